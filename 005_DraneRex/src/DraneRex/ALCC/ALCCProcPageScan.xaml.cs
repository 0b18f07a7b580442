using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Dialogs;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Сканирование: EAN товара, затем марка (по ТТН с однозначными алкокодами - только марка)
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcPageScan : ContentPage
    {
        private ALCCProcModel _model;

        public ALCCProcDlg ParentDlg => (ALCCProcDlg)Parent;

        public ALCCProcPageScan()
        {
            InitializeComponent();
        }

        public void SetModel(ALCCProcModel model)
        {
            _model = model;
            ShowHideItems();
        }

        public void OnScan(string bCode)
        {
            // The entry shows the code as read before the model handles it.
            BarCodeEB.Text = bCode;
            _model.OnScan(bCode, (sndr, message) =>
            {
                ShowHideItems();
                // An empty message means the scan needs no warning.
                if (!string.IsNullOrEmpty(message))
                    MessageBox.Show(message, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Set even when a warning was shown.
                ParentDlg.IsNeedReloadSpec = true;
            });
        }

        private void OnInput(object sender, EventArgs e)
        {
            string bCode = BarCodeEB.Text?.Trim();
            if (string.IsNullOrEmpty(bCode))
            {
                MessageBox.Show("Введите штрихкод или код марки!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Routed through the parent dialog rather than this page's OnScan.
            ParentDlg.OnScan(this, bCode);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }

        public void ShowHideItems()
        {
            ALCCLogRow cur = _model.Current;
            // Current is read only once the scan page is filled; the second line appears only when
            // there is an alcocode.
            ArticleLB.Text = _model.IsFillScanPage ? cur.Title + (string.IsNullOrEmpty(cur.AlcCode) ? string.Empty : "\n" + cur.AlcCodeStr) : string.Empty;
            // A filled article, or a TTN with unique alcocodes, asks for the mark; otherwise the
            // EAN comes first.
            InfoLB.Text = _model.IsFillScanPage ? "Отсканируйте код алкогольной марки" : (_model.ProcData.IsByTTN && _model.ProcData.IsTTNUniqueArtAlccode
                ? "Отсканируйте код алкогольной марки" : "Отсканируйте EAN код товара");
            SumQtyLB.Text = "Марок в журнале: " + _model.GetCountLogRow();
        }
    }
}
