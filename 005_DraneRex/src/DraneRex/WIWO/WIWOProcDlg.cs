using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Dialogs;
using DraneRex.Scanner;
using DraneRex.Core;
using DraneRex.Controls;

namespace DraneRex.WIWO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WIWOProcDlg : TabbedPage, IInputQuantityDlg
    {
        #region Fields

        /// <summary>
        /// Parent dialog; Exit refreshes it unless the count was deleted, then always asks it to
        /// close this dialog.
        /// </summary>
        WIWOContinueDlg _parent;
        WIWOProcModel _model;
        IScanner _scanner;

        InputQuantityDlg _inputQuantityDlg;

        #endregion

        public event EventHandler<string> Scan;

        #region Properties

        public WIWOProcPageLog LogPage { get { return PageLog; } }
        public WIWOProcPageScan ScanPage { get { return PageScan; } }

        public bool IsNeedReloadSpec { get; set; }

        public MainModel MainModel { get { return _model.WIWOModel.MainModel; } }


        public InputQuantityDlg InputQuantityDlg { get { return _inputQuantityDlg; } set { _inputQuantityDlg = value; } }
        #endregion


        /// <summary>
        /// Order matters: InitializeComponent must run before the pages are used, and the model is
        /// built with PageLog. Every page gets its model before EnableDisable and the
        /// ended-count checks read it.
        /// </summary>
        public WIWOProcDlg(WIWOContinueDlg parent, WIWOModel model)
        {
            _parent = parent;
            InitializeComponent();

            _model = new WIWOProcModel(model, PageLog);

            this.BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageSpec.SetModel(_model);
            PageEnd.SetModel(_model);

            // OnScan is subscribed before the event is handed to GetScanner, so the scanner's
            // first reading already reaches this dialog. Exit undoes both steps.
            Scan += OnScan;
            _scanner = MainModel.GetScanner(Scan);
            if (_scanner != null)
            {
                _scanner.Open();
            }

            IsNeedReloadSpec = true;

            CurrentPageChanged += OnCurrentPageChanged;

            EnableDisable();

            // An ended count takes no more scans, so the scan tab is dropped and the log is filled
            // right away.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(ScanPage);
                LogPage.ReloadLog();
            }

            _inputQuantityDlg = null;
        }

        /// <summary>
        /// Leaving the scan tab while it still holds unsaved scan data asks whether to add it to
        /// the log. If the input is rejected, the user is sent back to the scan tab instead of
        /// losing it.
        /// </summary>
        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            if (this.CurrentPage != PageScan && _model.IsFillScanPage)
            {
                MessageBox.Show(string.Format("Добавить в журнал просканированный товар \"{0}\" ?", _model.BarCodeEBText), "Внимание!", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                {
                    if (ev == DialogResult.Yes)
                    {
                        if (PageScan.TryInput())
                        {
                            ReloadPages();
                        }
                        else
                        {
                            this.CurrentPage = PageScan;
                        }
                    }
                    else
                    {
                        ReloadPages();

                        _model.IsFillScanPage = false;
                        PageScan.ShowHideItems();
                    }
                });
            }
            else
            {
                ReloadPages();
            }
        }

        /// <summary>
        /// Only the tab now in view is reloaded; other tabs reload when they are shown.
        /// </summary>
        private void ReloadPages()
        {
            if (this.CurrentPage == PageSpec)
            {
                PageSpec.ReloadSpec();
            }
            else if (this.CurrentPage == PageLog)
            {
                PageLog.ReloadLog();
            }
        }

        /// <summary>
        /// Обработчик события сканирования
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnScan(object sender, string e)
        {
            // Scans that arrive while a quantity input dialog is open are ignored.
            if (InputQuantityDlg == null)
            {
                // The scanner is paused while a barcode is handled and turned back on at the end.
                // It is turned on again before any confirmation box is answered.
                if (_scanner != null)
                {
                    _scanner.Activate(false);
                }

                // Null input becomes an empty string, and trailing newlines, spaces and NUL
                // characters left by the scanner are trimmed.
                string barcode = SafeString.AvoidNull(e)
                    .Trim(new char[] { '\n', ' ', '\0' });

                decimal? poq = null;
                int? eo = null;

                // The recognizer may rewrite the barcode, for example by removing an embedded
                // price. The price and the other output are not used here, and an empty result
                // means nothing is searched.
                barcode = BarcodeRecognizer.IsBarcodeWithPrice(barcode, out poq, out eo);

                if (!string.IsNullOrEmpty(barcode))
                {
                    string mes = string.Format("Найти товар со штрихкодом {0}", barcode);
                    // On the spec or log tab the user chooses between finding the item on that tab
                    // and a normal scan. On any other tab the barcode goes straight to the scan
                    // page.
                    if (this.CurrentPage == PageSpec)
                    {
                        /// При активной форме списка спецификации
                        mes += " в спецификации?";
                        MessageBox.Show(mes, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                            {
                                FindInSpec(barcode);
                            }
                            else
                            {
                                PageScan.OnScan(barcode, OnGetBCData);
                            }
                        });
                    }
                    else if (this.CurrentPage == PageLog)
                    {
                        /// При активной форме журнала
                        mes += " в журнале?";
                        MessageBox.Show(mes, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                            {
                                FindInLog(barcode);
                            }
                            else
                            {
                                PageScan.OnScan(barcode, OnGetBCData);
                            }
                        });
                    }
                    else
                    {
                        PageScan.OnScan(barcode, OnGetBCData);
                    }
                }

                if (_scanner != null)
                {
                    _scanner.Activate(true);
                }
            }
        }

        /// <summary>
        /// Обработчик получения данных для ШК
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGetBCData(object sender, Tuple<bool, string> e)
        {
            if (e.Item1)
            {
                FillScanned();
            }
            else
            {
                _model.IsFillScanPage = false;
                PageScan.ShowHideItems();
            }
        }

        /// <summary>
        /// Поиск товара в спецификации
        /// </summary>
        /// <param name="b"></param>
        private void FindInSpec(string b)
        {
            this.SelectedItem = PageSpec;

            PageSpec.FindInSpec(b);
        }

        /// <summary>
        /// Поиск в журнале
        /// </summary>
        /// <param name="b"></param>
        private void FindInLog(string b)
        {
            this.SelectedItem = PageLog;

            PageLog.FindInLogEAN(b);
        }

        /// <summary>
        /// Перемещение на страницу ввода данных
        /// </summary>
        private void FillScanned()
        {
            this.SelectedItem = PageScan;

            PageScan.FIllData();
        }

        #region Exit

        public void Exit()
        {
            Exit(false);
        }

        /// <summary>
        /// isDeleted true means the count was deleted. The parent is not refreshed, and the
        /// active dialog is closed as well. The scanner is released once; a second Exit skips that
        /// part.
        /// </summary>
        public void Exit(bool isDeleted)
        {
            if (_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }

            if (!isDeleted)
            {
                _parent.Refresh();
            }
            _parent.CloseProcDlg();

            if (isDeleted)
            {
                _model.WIWOModel.CloseContinueDlg();
            }
        }

        /// <summary>
        /// Обработчик нажатия аппаратной клавиши назад
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            Exit();

            return true;
        }
        #endregion

        public void EnableDisable()
        {
            PageLog.EnableDisable();
            PageEnd.EnableDisable();
        }
    }
}
