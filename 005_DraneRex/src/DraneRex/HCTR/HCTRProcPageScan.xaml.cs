using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Сканирование товара: остаток и уровни выкладки с сервера, заказ, печать ценника
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRProcPageScan : ContentPage
    {
        HCTRRemainControl _remainControl;
        HCTRInputQuantityDlg _inputDlg;
        HCTRConfirmPrintDlg _printDlg;

        public HCTRProcModel ProcModel { get; private set; }

        public HCTRProcPageScan()
        {
            InitializeComponent();
            BarCodeEB.EntryCtrl.Completed += OnInput;
            _remainControl = new HCTRRemainControl(this);
            RemainLayout.Children.Add(_remainControl);
        }

        public void SetModel(HCTRProcModel model)
        {
            ProcModel = model;
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            btPrint.IsVisible = model.MainModel.IsRight(CallemexRights.HCTR_Print, "HCTR_Print");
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
            // Shown in the entry so scanned and typed codes look the same.
            BarCodeEB.Text = barcode;
            string error = ProcModel.OnScan(barcode);
            // An unknown barcode hides the stock panel and clears the item labels.
            RemainLayout.IsVisible = error == null;
            if (error != null)
            {
                ArticleLB.Text = PriceLB.Text = string.Empty;
                MessageBox.Show(error, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ArticleLB.Text = ProcModel.Current.Title;
            PriceLB.Text = "Цена: " + ServiceFunc.ToPriceStr(ProcModel.Current.Price);
            // Filled first from the local row, then again when the server figures arrive.
            _remainControl.FillData();
            GetRemainSRV((sndr, ev) => { });
        }

        /// <summary>
        /// Остатки текущего товара с сервера
        /// </summary>
        public void GetRemainSRV(EventHandler<bool> onDone)
        {
            if (ProcModel.Current == null)
                return;
            ProcModel.GetRemainSRV((sndr, ok) =>
            {
                if (ok)
                    _remainControl.FillData();
                onDone(sndr, ok);
            });
        }

        /// <summary>
        /// Ввод заказа текущего товара; обработчик получает заказанное количество
        /// </summary>
        public void OnOrder(EventHandler<decimal> onOrdered)
        {
            // Ignored with no scanned item or while the dialog is already open.
            if (ProcModel.Current == null || _inputDlg != null)
                return;
            _inputDlg = new HCTRInputQuantityDlg(ProcModel, ProcModel.Current, (sndr, ok) =>
            {
                Navigation.PopModalAsync();
                _inputDlg = null;
                // Reports the stored order quantity after the dialog closes, whether or not it was
                // confirmed.
                onOrdered(this, ProcModel.ForOrder);
            });
            Navigation.PushModalAsync(_inputDlg);
        }

        void OnPrint(object sender, EventArgs e)
        {
            if (ProcModel.Current == null)
            {
                MessageBox.Show("Отсканируйте товар", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A second tap while the confirmation is open is ignored.
            if (_printDlg != null)
                return;
            _printDlg = new HCTRConfirmPrintDlg(ProcModel.HCTRModel, (sndr, copies) =>
            {
                Navigation.PopModalAsync();
                _printDlg = null;
                // Zero copies means the user cancelled printing.
                if (copies > 0)
                    ProcModel.Print(ProcModel.Current, copies, (sndr1, res) =>
                        MessageBox.Show($"Напечатано {res[1]} ценников из {res[0]}", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk));
            });
            Navigation.PushModalAsync(_printDlg);
        }
    }
}
