/*
 * Holds one goods row for a VELRELIA list and the display values derived from it, plus small
 * carrier types for barcode rows and search results. Stored fields such as RemainCurrent,
 * SubArticle and Barcodes feed computed getters for text, colours and layout sizes, and the size
 * getters read screen metrics from MainActivity.BaseControl on each call. Selection goes through
 * IsSelected, whose setter assigns BackColor so that bound views get a BackColor change notice and
 * read the colour again.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using DraneRex.Controls;
using DraneRex.Core;
using System.Collections.Generic;

namespace DraneRex.VELRELIA
{
    public class VELRELIAGoodRow : INotifyPropertyChanged
    {
        #region Вернет строк(и), описывающую остаток
        public string RemainCurrentStr
        {
            get
            {
                // The text is formatted by ServiceFunc.ToQuantityStr on every read, but setting
                // RemainCurrent raises no change notice.
                return ServiceFunc.ToQuantityStr(RemainCurrent);
            }
        }
        #region  Вернет цвет остатка
        public Color RemainCodeColor
        {
            get
            {
                // Zero counts as a normal remainder and gives DarkOliveGreen; only negative values
                // such as -1.5 give Orange.
                if (RemainCurrent >= 0)
                    return Color.DarkOliveGreen;
                else
                    return Color.Orange;
            }
        }
        #endregion
        #endregion

        // Выбран
        private bool _selected = false;
        public bool IsSelected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // The assigned colour is not stored. The assignment only raises the BackColor
                // notice, and the getter then picks the colour from _selected.
                BackColor = BaseControl.EditColor;
            }
        }

        public int NumRow { get; set; }
        public int NumRowMin
        {
            get
            {
                // With two or more barcodes the row number moves back by Barcodes.Count - 1, so
                // NumRow 10 with 3 barcodes gives 8. A null list, or one with fewer than two
                // entries, leaves NumRow unchanged.
                return Barcodes is null || Barcodes.Count < 2 ? NumRow : NumRow + (-Barcodes.Count + 1);
            }
        }
        // Идентификатор группы (родителя)
        public int IDClass { get; set; }
        // Номер записи
        public string Tree { get; set; }
        // Артикул
        public string Article { get; set; }
        // Подартикул
        public string SubArticle { get; set; }
        // Краткое наименование
        public string ShortName { get; set; }

        // Признак невесового товара
        public bool IsNotScale
        {
            get
            {
                // A row whose SubArticle is null or empty counts as a non-weighed good.
                return string.IsNullOrEmpty(SubArticle);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string prop = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        // Остаток в заданной единице измерения
        public decimal RemainCurrent { get; set; }
        public virtual string Title
        {
            get
            {
                // SubArticle passes through ServiceFunc.FormatSubArticleString and is then joined
                // to ShortName with one space.
                return $"{ShortName} {ServiceFunc.FormatSubArticleString(SubArticle)}";
            }
        }

        public Color BarCodeColor
        {
            get
            {
                return Color.DarkOliveGreen;
            }
        }
        public Color BackColor
        {
            get
            {
                // Selected rows use BaseControl.BackGroundColor; other rows use RowColor, which is
                // BaseControl.EditColor.
                return IsSelected ? BaseControl.BackGroundColor : RowColor;
            }
            set
            {
                OnPropertyChanged("BackColor");
            }
        }

        Color RowColor { get { return BaseControl.EditColor; } }

        public int TextLayoutHeight
        {
            get
            {
                // Convert.ToInt32 rounds to the nearest integer, so a TextHeight of 20 gives 46.
                return Convert.ToInt32(MainActivity.BaseControl.TextHeight * 2.3);
            }
        }
        public int QuantityesLayoutWidth
        {
            get
            {
                // Takes 48% of the screen width: 720 gives 345.6, which rounds to 346.
                return Convert.ToInt32(MainActivity.BaseControl.ScreenWidth * 0.48);
            }
        }
        // Цена
        public decimal Price { get; set; }
        // Страна
        public string Country { get; set; }
        // Единица измерения
        public string Measurement { get; set; }
        // Единица измерения - идентификатор
        public int MasurementId { get; set; }
        // Штрихкоды товара
        public List<string> Barcodes { get; set; } = new List<string>();
        // Штрихкод
        public string Barcode { get; set; }
        // Содержит штрихкод Barcode (если isfull, то проверяем полное соответствие)
        public bool IsContainBC(string barcode, bool isfull)
        {
            // Returns on the first match, and an empty Barcodes list gives false. With isfull the
            // entry must equal barcode exactly; otherwise ServiceFunc.FindSubStrInStr decides the
            // partial match.
            foreach (string BC in this.Barcodes)
            {
                if (BC == barcode && isfull )
                    return true;
                else if (!isfull && ServiceFunc.FindSubStrInStr(BC, barcode, true))
                    return true;
            }
            return false;
        }

        public VELRELIAGoodRow Copy()
        {
            // Price, Country, Measurement, MasurementId, Barcode and the barcodes are not copied.
            // The copy starts with its own empty Barcodes list from the field initializer.
            VELRELIAGoodRow _copy = new VELRELIAGoodRow()
            {
                IDClass = this.IDClass,
                Tree = this.Tree,
                Article = this.Article,
                SubArticle = this.SubArticle,
                ShortName = this.ShortName,
                RemainCurrent = this.RemainCurrent,
                NumRow = this.NumRow
            };
            return _copy;
        }
    }


    public class VELRELIABarcodeRow
    {
        // Артикул
        public string Article { get; set; }
        // Штрихкод
        public string Barcode { get; set; }
    }

    /// <summary>
    /// Its Barcode hides the inherited one, so code that holds the object as a VELRELIAGoodRow
    /// reads the base property instead.
    /// </summary>
    public class VELRELIAGoodRowBC : VELRELIAGoodRow
    {

        // Штрихкод
        public string Barcode { get; set; }
    }

    public class VELRELIAGoodRowFind
    {
        // Штрихкод
        public string Barcode { get; set; }
        // Порядковый номер в списке 
        public int NumRow { get; set; }
        // Артикул
        public string Article{ get; set; }
        // Подартикул
        public string SubArticle { get; set; }
        // Товар найден?
        public bool IsFinded { get; set; }
    }

}
