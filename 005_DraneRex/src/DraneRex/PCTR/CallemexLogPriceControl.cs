using System;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Строка журнала контроля цен для передачи на сервер
    /// </summary>
    [Serializable()]
    public class CallemexLogPriceControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the values passed here always
        /// win. Fields are set only here.
        /// </summary>
        public CallemexLogPriceControl(string barcode, int priceCategory, DateTime dateScan)
        {
            _barcode = barcode;
            _priceCategory = priceCategory;
            _dateScan = dateScan;
        }

        private string _barcode = null;
        private int _priceCategory = default(int);
        private DateTime _dateScan = default(DateTime);

        public string Barcode { get { return _barcode; } }
        public int PriceCategory { get { return _priceCategory; } }
        public DateTime DateScan { get { return _dateScan; } }
    }
}
