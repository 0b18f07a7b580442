using System;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Проводка инвентаризации ИРЗЧ (Md_LogIWFR)
    /// </summary>
    [Serializable]
    public class CallemexLogIWFR
    {
        private string _barcode;
        private string _article;
        private string _subarticle;
        private decimal _quantityBarcode;
        private decimal _quantityScan;
        private DateTime _dateScan;
        private string _docPK;
        private int _posPK;
        private string _markCode;

        /// <summary>
        /// Проводка инвентаризации ИРЗЧ
        /// </summary>
        /// <param name="barcode">Штрихкод</param>
        /// <param name="article">Код артикула</param>
        /// <param name="subarticle">Код субартикула</param>
        /// <param name="quantityBarcode">Кол-во по штрихкоду</param>
        /// <param name="quantityScan">Кол-во фактич.</param>
        /// <param name="dateScan">Дата сканирования</param>
        /// <param name="docPK">Код документа партии</param>
        /// <param name="posPK">Номер позиции</param>
        /// <param name="markCode">Код маркировки</param>
        public CallemexLogIWFR(string barcode, string article, string subarticle,
                decimal quantityBarcode, decimal quantityScan, DateTime dateScan,
                string docPK, int posPK, string markCode)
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

        /// <summary>
        /// Штрихкод
        /// </summary>
        public string Barcode { get { return _barcode; } }

        /// <summary>
        /// Код артикула
        /// </summary>
        public string Article { get { return _article; } }

        /// <summary>
        /// Код субартикула
        /// </summary>
        public string SubArticle { get { return _subarticle; } }

        /// <summary>
        /// Кол-во по штрихкоду
        /// </summary>
        public decimal QuantityBarcode { get { return _quantityBarcode; } }

        /// <summary>
        /// Кол-во фактич.
        /// </summary>
        public decimal QuantityScan { get { return _quantityScan; } }

        /// <summary>
        /// Дата сканирования
        /// </summary>
        public DateTime DateScan { get { return _dateScan; } }

        /// <summary>
        /// Код документа партии
        /// </summary>
        public string DocPK { get { return _docPK; } }

        /// <summary>
        /// Номер позиции
        /// </summary>
        public int PosPK { get { return _posPK; } }

        /// <summary>
        /// Код маркировки
        /// </summary>
        public string MarkCode {  get { return _markCode; } }
    }
}
