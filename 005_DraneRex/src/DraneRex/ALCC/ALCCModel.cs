/*
 * Holds the row models for the alcohol-count lists and the view model for the continue page.
 * ALCCLogRow is one scanned entry. ALCCSpecRow compares counted units per alcohol code with a TTN.
 * ALCCORRow compares scanned quantities with ordered and already received ones. Two plain data
 * holders carry barcode and name data. Row colours are worked out from the quantities each time
 * they are read. Their setters, and the IsSelected setters, store nothing and only raise
 * PropertyChanged so that bindings read the getters again. ALCCContinueModel reads everything it
 * shows from ALCCModel.ProcData.
 */
using System.ComponentModel;
using System.Drawing;
using DraneRex;
using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Essentials;
using Color = Xamarin.Forms.Color;

namespace DraneRex.ALCC
{
    //====================================================
    public class ALCCLogRow : PROCLogRow, INotifyPropertyChanged
    {
        /// <summary>
        /// Raw mark code; CodePDF417Str puts a label in front of it for display.
        /// </summary>
        public string CodePDF417 { get; set; }
        public string AlcCode { get; set; }
        public string QRCode { get; set; }
        public string UTMResult { get; set; }
        public bool IsPack { get; set; }
        public bool IsByOR { get; set; }
        public decimal QuantityDocOR { get; set; }
        public decimal QuantityQuantityDeviationOR { get; set; }
        public decimal QuantityReceivedOR { get; set; }

        /// <summary>
        /// QuantityLog and QuantityPack are added together in Title when IsByOR is set.
        /// </summary>
        public decimal QuantityLog { get; set; }
        public decimal QuantityPack { get; set; }
        public decimal QuantityWE { get; set; }

        /// <summary>
        /// Example: Article "123", ShortName "Wine", IsPack true, IsByOR true, QuantityLog 5,
        /// QuantityPack 2, QuantityDocOR 10 and QuantityReceivedOR 3 give the packaging prefix,
        /// "123   Wine", then lines with 7 and with 10\3. An empty Article gives the
        /// unknown-barcode text.
        /// </summary>
        public override string Title
        {
            get
            {
                string tStr = String.IsNullOrEmpty(Article) ? "Неизвестный штрихкод" : Article + "   " + ShortName;
                if (IsPack)
                {
                    tStr = "УПАКОВКА: " + tStr;
                }
                if (IsByOR)
                {
                    tStr += "\n всего кол. посчит: " + (QuantityLog  + QuantityPack).ToString();
                    tStr += "\n заказ\\уже пост: "+ QuantityDocOR.ToString() + @"\" + QuantityReceivedOR.ToString();
                }
                return tStr;
            }
            // The assigned value is discarded. Setting Title only tells bindings to read the
            // computed getter again.
            set { OnPropertyChanged("Title"); }
        }

        public string CodePDF417Str
        {
            get
            {
                return "Код марки: " + CodePDF417;
            }
        }

        public string AlcCodeStr
        {
            get
            {
                // An empty alcohol code gives empty text rather than a bare label.
                if (!String.IsNullOrEmpty(AlcCode))
                {
                    return "Алкокод: " + AlcCode;
                }
                return String.Empty;
            }
        }
        /// <summary>
        /// False when no alcohol code was captured.
        /// </summary>
        public bool IsEnableAlcCode
        {
            get
            {
                return !String.IsNullOrEmpty(AlcCode);
            }
        }

        public ALCCLogRow()
        {
            Empty();
        }

        /// <summary>
        /// Calls the base reset first, then clears the fields added here. IsByOR and QuantityWE are
        /// left as they are.
        /// </summary>
        public override void Empty()
        {
            base.Empty();
            CodePDF417 = String.Empty;
            AlcCode = String.Empty;
            QRCode = String.Empty;
            UTMResult = String.Empty;
            IsPack = false;

            QuantityDocOR = Decimal.Zero;
            QuantityQuantityDeviationOR = Decimal.Zero;
            QuantityReceivedOR = Decimal.Zero;

            QuantityLog = Decimal.Zero;
            QuantityPack = Decimal.Zero;
        }

        /// <summary>
        /// Only barcode, article, shortName, datetime and isShowCheck reach the base constructor.
        /// The other base arguments are fixed literals. This constructor does not call Empty, so
        /// the decimal quantities keep their default of zero.
        /// </summary>
        public ALCCLogRow(string barcode, string article, string shortName, DateTime datetime, string сodePDF417, string alcCode, string qrCode, bool isByOR, bool isShowCheck)
                    : base(0, barcode, article, "", shortName, 0, 0, String.Empty, datetime, true, isShowCheck, 1, Decimal.Zero, DateTime.MinValue, String.Empty, 0, false, String.Empty, false, true, false)
        {
            CodePDF417 = сodePDF417;
            AlcCode = alcCode;
            QRCode = qrCode;
            IsCurrent = false;
            IsPack = false;
            IsByOR = isByOR;            
        }

        /// <summary>
        /// Only values that the constructor takes are carried over. IsPack comes out false, and the
        /// quantities and UTMResult are not copied.
        /// </summary>
        public ALCCLogRow Copy()
        {
            ALCCLogRow tRow = new ALCCLogRow(Barcode, Article, ShortName, TimeScan, CodePDF417, AlcCode, QRCode, IsByOR, IsShowCheck);
            return tRow;
        }
    }
    //====================================================
    public class ALCCSpecRow: INotifyPropertyChanged
    {
        private bool _selected;
        public string AlcCode { get; set; }

        public int AlcCount { get; set; }
        public int UnitCount { get; set; }
        public string AlcName { get; set; }
        public int CountTTN { get; set; }
        public int CountTTNPDF { get; set; }
        public bool IsByTTN { get; set; }

        /// <summary>
        /// Example: AlcCount 10 and UnitCount 4 give 6. The result is negative if UnitCount exceeds
        /// AlcCount.
        /// </summary>
        public int PartCount
        {
            get
            {
                return AlcCount - UnitCount;
            }
        }

        /// <summary>
        /// Assigning TitleColor and BackColor only raises their change notices; the colours given
        /// are ignored by the setters.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _selected;
            }
            set
            {
                this._selected = value;
                this.TitleColor = BaseControl.BackGroundColor;
                this.BackColor = BaseControl.EditColor;
            }
        }

        public string Title
        {
            get
            {
                return AlcName;
            }
        }

        public bool IsPersistAlcCode
        {
            get
            {
                return !String.IsNullOrEmpty(AlcCode);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string prop = "")
        {
            // PropertyChanged is invoked only when a binding has subscribed, so raising a notice
            // before that does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        /// <summary>
        /// A selected row uses the shared background colour; otherwise the TTN comparison colour
        /// from RowColor is used.
        /// </summary>
        public Xamarin.Forms.Color BackColor
        {
            get
            {
                if (!IsSelected)
                {
                    return RowColor;
                }
                return BaseControl.BackGroundColor;
            }
            set
            {
                OnPropertyChanged("BackColor");
            }
        }

        /// <summary>
        /// Compared only when AlcCount is above zero and the row is by TTN; otherwise EditColor is
        /// used. Example with CountTTN 12: AlcCount 12 gives pale green, 14 gives pink (more
        /// counted than the TTN), and 10 gives gold.
        /// </summary>
        public Xamarin.Forms.Color RowColor
        {
            get
            {
                if (AlcCount > 0 && IsByTTN)
                {
                    if (AlcCount == CountTTN)
                    {
                        return Xamarin.Forms.Color.PaleGreen;
                    }
                    else if (AlcCount > CountTTN)
                    {
                        return Xamarin.Forms.Color.Pink;
                    }
                    return Xamarin.Forms.Color.Gold;
                }
                return BaseControl.EditColor;
            }
            // Raises BackColor, not RowColor, because BackColor is the property that reads
            // RowColor.
            set
            {
                OnPropertyChanged("BackColor");
            }
        }
        /// <summary>
        /// Always the shared background colour; the setter only notifies.
        /// </summary>
        public Xamarin.Forms.Color TitleColor
        {
            get
            {
                return BaseControl.BackGroundColor;
            }
            set
            {
                OnPropertyChanged("TitleColor");
            }
        }

        /// <summary>
        /// Display strings for the TTN totals and the counted quantities.
        /// </summary>
        public string TTNAllStr
        {
            get
            {
                return $"ТТН всего {CountTTN}";
            }
        }
        public string TTNUnStr
        {
            get
            {
                return $"ТТН шт. {CountTTNPDF}";
            }
        }
        public string QPartStr
        {
            get
            {
                return $"Парт.кол. {PartCount}";
            }
        }
        public string QUnitStr
        {
            get
            {
                return $"Шт.кол. {UnitCount}";
            }
        }
        public string QAllStr
        {
            get
            {
                return $"Итого {AlcCount}";
            }
        }

        public ALCCSpecRow() { }
    }
    
    //====================================================
    public class ALCCORRow : INotifyPropertyChanged
    {
        #region PROPERTIES

        private bool _selected;

        public int DisplayItem { get; set; }
        public string Article { get; set; }
        public string ShortName { get; set; }
        public decimal Quantity { get; set; }
        public decimal QuantityScan { get; set; }
        public decimal QuantityReceived { get; set; }
        public decimal QuantityDeviation { get; set; }
        public decimal QuantityWE { get; set; }

        public decimal MaxPrice { get; set; }
        public bool? WithDue { get; set; }
        public decimal Price { get; set; }
        public string AlcCode { get; set; }
        /// <summary>
        /// The BackColor assignment only raises its change notice, so the row colour is read again
        /// when selection changes.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _selected;
            }
            set
            {
                this._selected = value;
                this.BackColor = BaseControl.EditColor;
            }
        }

        /// <summary>
        /// A known article is shown in dark olive green and an unknown barcode in dark orange.
        /// </summary>
        public Xamarin.Forms.Color BarCodeColor
        {
            get
            {
                if (!String.IsNullOrEmpty(Article))
                {
                    return Xamarin.Forms.Color.DarkOliveGreen;
                }
                else
                {
                    return Xamarin.Forms.Color.DarkOrange;
                }
            }
        }

        #endregion

        public string QuantityStr
        {
            get
            {
                return Quantity.ToString();
            }
        }
        public string QuantityWEStr
        {
            get
            {
                return QuantityWE.ToString();
            }
        }
        public string QuantityRealStr
        {
            get
            {
                return QuantityScan.ToString();
            }
        }
        public string QuantityReceivedStr
        {
            get
            {
                return QuantityReceived.ToString();
            }
        }
        /// <summary>
        /// Example: Quantity 10, QuantityScan 3 and QuantityReceived 4 give "3". Over-scanning
        /// gives a negative number.
        /// </summary>
        public string QuantityNotReceivedStr
        {
            get
            {
                return (Quantity - QuantityScan - QuantityReceived).ToString();
            }
        }
        /// <summary>
        /// A zero deviation shows as empty text instead of "0".
        /// </summary>
        public string QuantityDeviationStr
        {
            get
            {
                if (QuantityDeviation != Decimal.Zero)
                {
                    return QuantityDeviation.ToString();
                }
                else
                {
                    return "";
                }

            }
        }
        /// <summary>
        /// Without an article, a fixed unknown-barcode text is shown instead of ShortName.
        /// </summary>
        public string Title
        {
            get
            {
                if (!String.IsNullOrEmpty(Article))
                {
                    return ShortName;
                }
                return "Неизвестный штрихкод";
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        public Xamarin.Forms.Color BackColor
        {
            get
            {
                if (!IsSelected)
                {
                    return RowColor;
                }

                return BaseControl.BackGroundColor;
            }
            set
            {
                OnPropertyChanged("BackColor");
            }
        }

        /// <summary>
        /// The remaining amount is Quantity minus QuantityReceived, and QuantityDeviation is the
        /// tolerance above it. Example with Quantity 10, QuantityReceived 4 and QuantityDeviation
        /// 2: scanning 6 gives pale green, 7 or 8 gives gold, 9 or more gives pink, and 5 or less
        /// gives EditColor.
        /// </summary>
        private Xamarin.Forms.Color RowColor
        {
            get
            {
                if (Quantity - QuantityReceived == QuantityScan)
                {
                    return Xamarin.Forms.Color.PaleGreen;
                }
                else if (Quantity - QuantityReceived < QuantityScan && (Quantity- QuantityReceived + QuantityDeviation) >= QuantityScan)
                {
                    return Xamarin.Forms.Color.Gold;
                }
                else if (Quantity - QuantityReceived + QuantityDeviation < QuantityScan)
                {
                    return Xamarin.Forms.Color.Pink;
                }
                return BaseControl.EditColor;
            }
        }
        /// <summary>
        /// Article is checked first and ShortName second. Either match returns true.
        /// </summary>
        public bool FindRow(string findStr)
        {
            if (ServiceFunc.FindSubStrInStr(Article, findStr, true))
            {
                return true;
            }
            else if (ServiceFunc.FindSubStrInStr(ShortName, findStr, true))
            {
                return true;
            }

            return false;
        }
    }
    //==========================================================================================
    public class Callemex_BarCodeDataALCC
    {
        /// <summary>
        /// Plain property holder with no logic of its own.
        /// </summary>
        public string BarCode { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }
        public decimal Quantity { get; set; }
        public string ShortName { get; set; }
        public decimal QuantityOR { get; set; }
        public decimal QuantityDeviation { get; set; }
        public decimal QuantityReceived { get; set; }
        public decimal QuantityWE { get; set; }
        public decimal MasurementId { get; set; }
    }
    //==========================================================================================
    public class Callemex_ArticleName
    {
        public string Article { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// Joined with one space, so an empty part leaves a leading or trailing space.
        /// </summary>
        public string FullData
        {
            get
            {
                return Article + " " + ShortName;
            }
        }
    }
    //====================================================
    public class ALCCContinueModel : PROCModelContinue
    {
        #region PROPERTIES
        //-----------------------------------
        private MainModel MainModel
        {
            get
            {
                // Shortcut to the main model held by the wrapped ALCCModel.
                return ALCCModel.MainModel;
            }
        }
        //-----------------------------------
        public string FSRARID
        {
            get
            {
                // IsFSRARID is true only when this value is non-empty.
                return ALCCModel.ProcData.FSRARID;
            }
        }
        //-------------------------------------
        public string DeliveryTimeStr
        {
            get
            {
                // A null or empty supply time is shown as the not-set text.
                string tStr = ALCCModel.ProcData.SupplyDateTimeStr;
                if (String.IsNullOrEmpty(tStr))
                {
                    return "Не задано";
                }
                return tStr;
            }
        }
        //-----------------------------------
        public bool IsFSRARID
        {
            get
            {
                return !String.IsNullOrEmpty(FSRARID);
            }
        }
        //-----------------------------------
        public bool IsByOR
        {
            get
            {
                return ALCCModel.ProcData.IsByOR;
            }
        }
        //-----------------------------------
        public string HeaderText
        {
            get
            {
                // Three cases. A GLIDTTN of zero or less asks to start a plain count. A positive
                // GLIDTTN with a TTN header puts the header's WbRegID in the question. A positive
                // GLIDTTN without a header asks in general terms about the EGAIS TTN.
                if (ALCCModel.ProcData.GLIDTTN <= 0)
                {
                    return "Приступить к подсчёту алкоголя?";
                }
                else if (ALCCModel.ProcData.TTNHeader != null)
                {
                    return $"Приступить к подсчёту алкоголя на основании ТТН № \"{ALCCModel.ProcData.TTNHeader.WbRegID}\" ?";
                }
                return $"Приступить к подсчёту алкоголя на основании ТТН ЕГАИС ?";
            }
        }

        //-----------------------------------
        public string ORData
        {
            get
            {
                // Empty unless the process runs by OR.
                if (!IsByOR) return String.Empty;
                return ALCCModel.ProcData.ORID;
            }
        }
        //-----------------------------------
        public string LabelText
        {
            get
            {                
                // Raising InfoColor here means every read of the label also makes bindings read
                // the colour again.
                OnPropertyChanged("InfoColor");
                string tStr = "При подсчете сначала просканировать (ввести вручную) EAN код товара, затем код алкогольной марки";
                // In TTN mode the method returns here, so the DataMatrix step below is never
                // added. With unique article/alcohol-code pairs only the mark is scanned.
                // Otherwise the ProcData message is added on a new line.
                if (ALCCModel.ProcData.IsByTTN)
                {
                    if (ALCCModel.ProcData.IsTTNUniqueArtAlccode)
                    {
                        return "При подсчете сканируется только код алкогольной марки";
                    }
                    else
                    {
                        tStr += "\n" + ALCCModel.ProcData.MsgTTNUniqueArtAlccode;
                        return tStr;
                    }
                }
                // The DataMatrix step is added only when QR input is on and there is no TTN
                // header.
                if (ALCCModel.ProcData.IsInputQr && ALCCModel.ProcData.TTNHeader == null)
                {
                    tStr += ", далее серию и номер акцизной марки (DataMatrix код).";            
                }
                return tStr;
            }
        }
        //-----------------------------------
        public Xamarin.Forms.Color InfoColor
        {
            get
            {
                // Orange marks the same case in which LabelText adds the ProcData warning message.
                if (ALCCModel.ProcData.IsByTTN && !ALCCModel.ProcData.IsTTNUniqueArtAlccode)
                {
                    return System.Drawing.Color.Orange;
                }
                return BaseControl.BtDisableColor;
            }
        }

        //-----------------------------------

        public ALCCModel ALCCModel { get; }
        #endregion
        //-----------------------------------
        public ALCCContinueModel(ALCCModel model) : base(model, model.ProcData)
        {
            // The get-only ALCCModel property is set once here. Both it and its ProcData are also
            // passed to the base class.
            ALCCModel = model;
        }
        //-----------------------------------
        public override void Refresh()
        {
            base.Refresh();
            // The base refresh runs first, and then InfoColor is raised separately.
            OnPropertyChanged("InfoColor");
        }
    }
    //====================================================
}
