using System;

namespace DraneRex.ORSH
{
    /// <summary>
    /// One scan record of a shipment, built in GetResultLog from a STLogORSH row: QuantityReading
    /// becomes QuantityScan, TimeScan DateScan, IdPK PosPK and Mark MarkCode.
    /// </summary>
    [Serializable]
    public class CallemexLogORSH
    {
        /// <summary>
        /// Values are stored as given without checks; the fields are set only here.
        /// </summary>
        public CallemexLogORSH(string barcode, string article, string subarticle,
            decimal quantityBarcode, decimal quantityScan, DateTime dateScan,
            string docPK, int posPK, string markCode
            )
        {
            _barcode = barcode;
            _article = article;
            _subarticle = subarticle;
            _quantityBarcode = quantityBarcode;
            _quantityScan = quantityScan;
            _dateScan = dateScan;
            _docPK = docPK;
            _posPK = posPK;
            _markCode = markCode;
        }

        private string _barcode;
        public string Barcode
        {
            get { return _barcode; }
        }

        private string _article;
        public string Article
        {
            get { return _article; }
        }

        private string _subarticle;
        public string SubArticle
        {
            get { return _subarticle; }
        }

        /// <summary>
        /// Количество по штрихкоду
        /// </summary>
        private decimal _quantityBarcode;
        public decimal QuantityBarcode
        {
            get { return _quantityBarcode; }
        }

        /// <summary>
        /// отсканированное количество (зависит от позиции в бланке)
        /// </summary>
        private decimal _quantityScan;
        public decimal QuantityScan
        {
            get { return _quantityScan; }
        }

        private DateTime _dateScan;
        public DateTime DateScan
        {
            get { return _dateScan; }
        }

        /// <summary>
        /// DocPK and PosPK come from the log's DocPK and IdPK columns.
        /// </summary>
        private string _docPK;
        public string DocPK
        {
            get { return _docPK; }
        }


        private int _posPK;
        public int PosPK
        {
            get { return _posPK; }
        }

        /// <summary>
        /// Filled for marked goods, where the scan is tied to a mark code.
        /// </summary>
        private string _markCode;
        public string MarkCode
        {
            get { return _markCode; }
        }

    }
}
