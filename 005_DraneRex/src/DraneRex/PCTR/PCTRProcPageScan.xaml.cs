using System;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Страница сканирования ценников
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRProcPageScan : ContentPage
    {
        PCTRProcModel _model;

        public PCTRProcPageScan()
        {
            InitializeComponent();
            // Pressing Enter in the entry goes through the same path as a hardware scan.
            BarCodeEB.EntryCtrl.Completed += OnInput;
        }

        public void SetModel(PCTRProcModel model)
        {
            _model = model;
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            CategoryPK.ItemsSource = model.PriceCategoryes.Select(c => c.Category).ToList();
            // The index is -1 when CurrentCategory is null, and then nothing is selected.
            CategoryPK.SelectedIndex = model.PriceCategoryes.IndexOf(model.CurrentCategory);
        }

        void OnCategory(object sender, EventArgs e)
        {
            // This can fire before SetModel runs, or with -1 when the selection is cleared.
            if (_model != null && CategoryPK.SelectedIndex >= 0)
                _model.CurrentCategory = _model.PriceCategoryes[CategoryPK.SelectedIndex];
        }

        void OnInput(object sender, EventArgs e)
        {
            string barcode = BarCodeEB.Text?.Trim();
            if (string.IsNullOrEmpty(barcode))
            {
                MessageBox.Show("Введите штриховой код", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            OnScan(barcode);
        }

        public void OnScan(string barcode)
        {
            // The scanned code is put into the entry so the user sees what was read.
            BarCodeEB.Text = barcode;
            bool isAdded = _model.OnScan(barcode, out PCTRLogRow row);
            ArticleLB.Text = row.Title;
            // An empty Article means the barcode is unknown. Its name is shown in the error color
            // and no price is shown.
            ArticleLB.TextColor = string.IsNullOrEmpty(row.Article) ? BaseControl.ErrorColor : BaseControl.TextColor;
            PriceLB.Text = string.IsNullOrEmpty(row.Article) ? string.Empty : "Цена: " + ServiceFunc.ToPriceStr(row.Price);
            // false means the same item with this price category is already in the log.
            InfoLB.Text = isAdded ? "Добавлено в журнал: " + row.CategoryName : "Товар с этой категорией цены уже есть в журнале";
        }
    }
}
