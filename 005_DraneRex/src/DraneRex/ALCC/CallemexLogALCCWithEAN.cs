using System;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Строка журнала подсчёта алкоголя для сервера: товар (EAN, артикул), алкокод и марка
    /// </summary>
    [Serializable]
    public class CallemexLogALCCWithEAN
    {
        public CallemexLogALCCWithEAN(string barcode, string article, string alcCode, string markCode, DateTime dateScan)
        {
            Barcode = barcode;
            Article = article;
            AlcCode = alcCode;
            MarkCode = markCode;
            DateScan = dateScan;
        }

        public string Barcode { get; }
        public string Article { get; }
        public string AlcCode { get; }
        public string MarkCode { get; }
        public DateTime DateScan { get; }
    }
}
