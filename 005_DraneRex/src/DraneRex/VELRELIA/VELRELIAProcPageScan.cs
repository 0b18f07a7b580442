using System;
using DraneRex.Dialogs;
using DraneRex.Scanner;

namespace DraneRex.VELRELIA
{
    /// <summary>
    /// Справка о товаре по штрихкоду: the reference page that also takes the scanner's barcodes; a barcode read before
    /// is shown from the local database, another one is asked of the server
    /// </summary>
    public class VELRELIAProcPageScan : VELRELIAProcPageInfo
    {
        private VELRELIAProcModel _model;
        private IScanner _scanner;

        public new void SetModel(VELRELIAProcModel model)
        {
            _model = model;
            base.SetModel(model);
            ReloadInfo();
            _scanner = model.MainModel.GetScanner(OnScan);
            _scanner?.Open();
        }

        private void OnScan(object sender, string barcode)
        {
            VELRELIAGoodRow row = _model.FindGoodDB(barcode);
            if (row != null)
            {
                ShowGood(row);
                return;
            }
            _model.VELRELIAModel.GetCardSRV(barcode, (sndr, card) =>
            {
                if (card == null)
                    MessageBox.Show(string.Format("Товар со штрихкодом (артикулом) \"{0}\" не найден!", barcode), "Внимание!",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    ShowGood(_model.FindGoodDB(barcode));
            });
        }

        private void ShowGood(VELRELIAGoodRow row)
        {
            ParentDlg.GoodsPage.CurrentItem = row;
            ParentDlg.CurrentPage = this;
            ReloadInfo();
        }

        /// <summary>
        /// Releases the scanner when the process closes
        /// </summary>
        public void Exit()
        {
            if (_scanner != null)
            {
                _scanner.Close();
                _scanner = null;
            }
        }
    }
}
