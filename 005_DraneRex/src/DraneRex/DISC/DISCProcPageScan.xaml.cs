using System;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.DISC
{
    /// <summary>
    /// Сканирование уцениваемых товаров с выбранной причиной
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DISCProcPageScan : ContentPage
    {
        DISCProcModel _model;

        public DISCProcPageScan()
        {
            InitializeComponent();
            // Pressing Enter in the code field goes through the same path as a scan.
            BarCodeEB.EntryCtrl.Completed += OnInput;
        }

        public void SetModel(DISCProcModel model)
        {
            _model = model;
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            ListItem[] reasons = model.GetDiscReasons().Select(r => new ListItem(r.Id, r.Reason)).ToArray();
            ReasonsCB.SetVariants(reasons, "Выбор причины уценки");
            // A single reason is chosen in advance, so scanning can start without a choice.
            if (reasons.Length == 1)
                ReasonsCB.Value = reasons[0];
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
            // A scanned code is put into the field, so the field always shows the last code
            // handled.
            BarCodeEB.Text = barcode;
            // The lookup uses the article key, so a weight code is found by its key rather than by
            // its full text.
            string key = _model.MainModel.GetBCArticleKey(barcode);
            if (_model.MainModel.GetBCDataDB(key) == null)
            {
                // Данные неизвестных штрихкодов запрашиваются с сервера (весового - по его ключу)
                _model.GetArticleSRV(key, (sndr, isFound) => ShowScan(barcode));
                return;
            }
            ShowScan(barcode);
        }

        void ShowScan(string barcode)
        {
            // When no reason is chosen, Description is null and OnScan returns the reason error.
            string error = _model.OnScan(barcode, ReasonsCB.Value?.Description, out DISCLogRow row);
            if (error != null)
            {
                // The labels are cleared on an error, so the previous goods are not shown as if
                // scanned.
                ArticleLB.Text = PriceLB.Text = InfoLB.Text = string.Empty;
                DiscArticleCtrl.IsVisible = false;
                MessageBox.Show(error, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ArticleLB.Text = row.Title;
            PriceLB.Text = "Цена: " + ServiceFunc.ToPriceStr(row.Price);
            DiscArticleCtrl.ArticleData = new Callemex_DiscArticle { DiscArticle = row.DiscArticle, DiscName = row.DiscName, DiscPrice = row.NewPrice };
            DiscArticleCtrl.IsVisible = true;
            InfoLB.Text = $"Уценено: {ServiceFunc.ToQuantityStr(row.QuantityReading)} ({row.Reason})";
        }
    }
}
