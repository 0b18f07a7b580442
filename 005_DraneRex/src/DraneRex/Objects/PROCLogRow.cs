using System;
using System.ComponentModel;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Строка журнала сканирования процесса; основа строк журналов процессов.
    /// </summary>
    public class PROCLogRow : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int NumRow { get; set; }
        public string Barcode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public string ShortName { get; set; }
        public decimal QuantityBarcode { get; set; }
        public decimal QuantityReading { get; set; }
        public string Comment { get; set; }
        public DateTime TimeScan { get; set; }
        public bool IsPersist { get; set; }
        public bool IsShowCheck { get; set; }
        public int MasurementId { get; set; }
        public decimal Price { get; set; }
        public DateTime TimeFitness { get; set; }
        public string DocPK { get; set; }
        public int IdPK { get; set; }
        public bool IsMarked { get; set; }
        public string Mark { get; set; }
        public bool IsOSU { get; set; }
        public bool IsAlcohol { get; set; }
        public bool IsNonMarkRemain { get; set; }
        public string AlcoMark { get; set; }
        public bool IsWeight { get; set; }
        public bool IsMarketingPrice { get; set; }
        public int CardType { get; set; }
        public bool IsCurrent { get; set; }

        private bool _isSelect;
        public bool IsSelect
        {
            get { return _isSelect; }
            set { _isSelect = value; OnPropertyChanged(nameof(IsSelect)); }
        }

        /// <summary>
        /// A row counts as added by packing list when DocPK is not empty.
        /// </summary>
        public bool IsByPK => !string.IsNullOrEmpty(DocPK);
        public string DocPKBC => DocPK;
        public string DateTimeOutStr => ServiceFunc.DateTimeToStr(TimeScan);
        public decimal QuantityDoc { get; set; }

        /// <summary>
        /// Setting any value only re-reads the computed text (after the quantity changed).
        /// </summary>
        public string QuantityReadingStr
        {
            // Example: QuantityBarcode 6 and QuantityReading 2 show as 12.
            get { return ServiceFunc.ToQuantityStr(QuantityBarcode * QuantityReading); }
            set { OnPropertyChanged(nameof(QuantityReadingStr)); }
        }
        public virtual string Title
        {
            // Rows without an article are shown as an unknown barcode.
            get { return string.IsNullOrEmpty(Article) ? "Неизвестный штрихкод" : Article + " " + ShortName; }
            set { OnPropertyChanged(nameof(Title)); }
        }
        public virtual Color BackColorNotSelect => BaseControl.EditColor;
        public virtual Color BackColor
        {
            // Colour follows IsCurrent only; the setter ignores its value and just refreshes
            // bindings.
            get { return IsCurrent ? BaseControl.BackGroundColor : BackColorNotSelect; }
            set { OnPropertyChanged(nameof(BackColor)); }
        }

        public PROCLogRow() { }

        /// <summary>
        /// AlcoMark, IsWeight, IsMarketingPrice, CardType, KITU and QuantityDoc keep their
        /// defaults.
        /// </summary>
        public PROCLogRow(int numRow, string barcode, string article, string subarticle, string shortName, decimal quantityBarcode,
            decimal quantityReading, string comment, DateTime timeScan, bool isPersist, bool isShowCheck, int measurementId, decimal price,
            DateTime timeFitness, string docPK, int idPK, bool isMarked, string markCode, bool isOSU, bool isAlcohol, bool isNonMarkRemain)
        {
            NumRow = numRow; Barcode = barcode; Article = article; SubArticle = subarticle; ShortName = shortName;
            QuantityBarcode = quantityBarcode; QuantityReading = quantityReading; Comment = comment; TimeScan = timeScan;
            IsPersist = isPersist; IsShowCheck = isShowCheck; MasurementId = measurementId; Price = price; TimeFitness = timeFitness;
            DocPK = docPK; IdPK = idPK; IsMarked = isMarked; Mark = markCode; IsOSU = isOSU; IsAlcohol = isAlcohol; IsNonMarkRemain = isNonMarkRemain;
        }

        public virtual void Empty()
        {
            NumRow = 0; Barcode = Article = SubArticle = ShortName = Comment = Mark = AlcoMark = DocPK = string.Empty;
            // QuantityBarcode one and QuantityReading zero make the row's total zero. IsCurrent,
            // IsSelect, QuantityDoc and KITU are not reset.
            QuantityBarcode = decimal.One; QuantityReading = decimal.Zero; Price = decimal.Zero; IdPK = 0; MasurementId = 0; CardType = 0;
            TimeScan = DateTime.MinValue; TimeFitness = DateTime.MinValue;
            IsPersist = IsShowCheck = IsMarked = IsOSU = IsAlcohol = IsNonMarkRemain = IsWeight = IsMarketingPrice = false;
        }

        /// <summary>
        /// Only BackColor is announced, since it is the only member that depends on IsCurrent.
        /// </summary>
        public void ChangeCurrent()
        {
            IsCurrent = !IsCurrent;
            OnPropertyChanged(nameof(BackColor));
        }

        public virtual bool FindRow(string text)
        {
            // A row matches when its barcode, article or name contains the text.
            return ServiceFunc.FindSubStrInStr(Barcode, text, false) || ServiceFunc.FindSubStrInStr(Article, text, false) ||
                ServiceFunc.FindSubStrInStr(ShortName, text, false);
        }

        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        /// <summary>
        /// Код упаковки (КИТУ), которой строка добавлена в журнал
        /// </summary>
        public string KITU { get; set; }

        /// <summary>
        /// Картинка признака маркировки
        /// </summary>
        public virtual string MarkImage => "Mark.png";
    }
}
