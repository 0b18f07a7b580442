/*
 * Records one scan event as a serializable object: the barcode read, its article and subarticle,
 * the quantity the barcode stands for, the quantity recorded by the scan, the scan time, a mark,
 * and the document key and position the scan belongs to. Values are set only by the constructor
 * and read through getters. The fields are not readonly, but nothing in the class writes them
 * after construction.
 */
using System;

namespace DraneRex.SWPI
{
    [Serializable]
    public class CallemexLogSWPI
    {
        private string _barcode;
        private string _article;
        private string _subarticle;
        /// <summary>
        /// Two quantities are kept side by side, the barcode's own quantity and the scanned one, so
        /// they can differ for the same entry.
        /// </summary>
        private decimal _quantityBarcode;
        private decimal _quantityScan;
        private DateTime _dateScan;
        private string _mark;
        /// <summary>
        /// Links the entry to a document by its string key and to a line within that document by
        /// the integer position below.
        /// </summary>
        private string _docPK;
        private int _posPK;

        public CallemexLogSWPI(string barcode, string article, string subarticle, decimal quantityBarcode, decimal quantityScan, DateTime dateScan, string mark, string docPK, int posPK)
        {
            _barcode = barcode;
            _article = article;
            _subarticle = subarticle;
            _quantityBarcode = quantityBarcode;
            _quantityScan = quantityScan;
            _dateScan = dateScan;
            _mark = mark;
            _docPK = docPK;
            _posPK = posPK;
        }

        public string Barcode
        {
            get { return _barcode; }
        }

        public string Article
        {
            get { return _article; }
        }

        public string SubArticle
        {
            get { return _subarticle; }
        }

        public decimal QuantityBarcode
        {
            get { return _quantityBarcode; }
        }

        public decimal QuantityScan
        {
            get { return _quantityScan; }
        }

        public DateTime DateScan
        {
            get { return _dateScan; }
        }

        public string Mark
        {
            get { return _mark; }
        }

        public string DocPK
        {
            get { return _docPK; }
        }

        public int PosPK
        {
            get { return _posPK; }
        }
    }
}
