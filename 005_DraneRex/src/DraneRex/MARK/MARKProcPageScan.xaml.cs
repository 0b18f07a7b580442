using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Dialogs;

namespace DraneRex.MARK
{
    /// <summary>
    /// Сканирование кодов КИЗ; ответ сервиса маркировки - на странице, отказ - сообщением
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKProcPageScan : ContentPage
    {
        private MARKProcModel _model;

        public MARKProcDlg ParentDlg => (MARKProcDlg)Parent;

        public MARKProcPageScan()
        {
            InitializeComponent();
        }

        public void SetModel(MARKProcModel model)
        {
            _model = model;
            // The count is read from the DB, so it includes codes from earlier sessions.
            SumQtyLB.Text = "Кодов в журнале: " + _model.GetCountLogRow();
        }

        public void OnScan(string bCode)
        {
            BarCodeEB.Text = bCode;
            _model.OnScan(bCode, (sndr, res) =>
            {
                CheckLB.Text = res.Item2;
                // Current belongs to the added row only when res.Item1 is true.
                ArticleLB.Text = res.Item1 ? _model.Current.Title : string.Empty;
                SumQtyLB.Text = "Кодов в журнале: " + _model.GetCountLogRow();
                ParentDlg.IsNeedReloadSpec = true;
                // Only refusals with text get a message. A refusal without text shows nothing, and
                // a success shows its text on the page.
                if (!res.Item1 && !string.IsNullOrEmpty(res.Item2))
                    MessageBox.Show(res.Item2 + "\n" + bCode, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            });
        }

        private void OnInput(object sender, EventArgs e)
        {
            string bCode = BarCodeEB.Text?.Trim();
            if (string.IsNullOrEmpty(bCode))
            {
                MessageBox.Show("Введите код маркировки!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Manual input goes through the parent dialog, so it is trimmed and ignored the same
            // way as a scan.
            ParentDlg.OnScan(this, bCode);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            ParentDlg.Exit();
        }
    }
}
