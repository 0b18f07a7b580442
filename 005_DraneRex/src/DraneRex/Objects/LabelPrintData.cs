/*
 * Bundles a barcode, an article text and a scan time into one mutable record, all set by the
 * constructor.
 */
using System;

namespace DraneRex.Objects
{
    public class LabelPrintData
    {
        public string Barcode { get; set; }
        public string Article { get; set; }
        public DateTime TimeScan { get; set; }
        public LabelPrintData(string barcode, string article, DateTime timeScan)
        {
            Barcode = barcode;
            Article = article;
            TimeScan = timeScan;
        }
    }
}
