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

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVProcDlg : TabbedPage, IInputQuantityDlg
    {
        #region Fields

        /// <summary>
        /// Parent dialog; Exit refreshes it unless the job was deleted, then always asks it to
        /// close this dialog.
        /// </summary>
        ORCVContinueDlg _parent;
        ORCVProcModel _model;
        IScanner _scanner;

        InputQuantityDlg _inputQuantityDlg;
        ORCVSelectQuantityDlg _inputQuantityORCVDlg;
        QuantityKituDlg _qtyKituDlg;

        #endregion

        public event EventHandler<string> Scan;

        #region Properties

        public ORCVProcPageSpec SpecPage { get { return PageSpec; } }
        public ORCVProcPageLog LogPage { get { return PageLog; } }
        public ORCVProcPageScan ScanPage { get { return PageScan; } }
        public PKPage PKPage { get { return PagePK; } }
        public ORCVProcPageIns InsPage { get { return PageIns; } }

        public bool IsNeedReloadSpec { get; set; }

        public MainModel MainModel { get { return _model.ORCVModel.MainModel; } }
        public ORCVProcModel ORCVProcModel { get { return _model; } }

        private Callemex_ORCVJob ProcData { get { return _model.ProcData; } }

        public InputQuantityDlg InputQuantityDlg { get { return _inputQuantityDlg; } set { _inputQuantityDlg = value; } }
        public ORCVSelectQuantityDlg InputQuantityORCVDlg { get { return _inputQuantityORCVDlg; } set { _inputQuantityORCVDlg = value; } }
        public QuantityKituDlg QtyKituDlg { get { return _qtyKituDlg; } set { _qtyKituDlg = value; } }
        #endregion


        /// <summary>
        /// Order matters: InitializeComponent must run before the pages are used, and the model is
        /// built with PageLog. Every page gets its model before EnableDisable and the
        /// ended-receipt checks read it.
        /// </summary>
        public ORCVProcDlg(ORCVContinueDlg parent, ORCVModel model)
        {
            _parent = parent;
            InitializeComponent();

            _model = new ORCVProcModel(model, PageLog);

            this.BarBackgroundColor = BaseControl.BackGroundColor;

            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageSpec.SetModel(_model);
            PageEnd.SetModel(_model);
            PageIns.SetModel(_model);
            PagePK.SetData(MainModel, _model.ORCVModel.ProcData.GUID, "ORCV", OnDeletePK);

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

            // An ended receipt takes no more scans, so the scan tab is dropped, the log is filled
            // right away and packing lists can no longer be deleted.
            if (model.ProcData.IsEnded)
            {
                Children.Remove(ScanPage);
                LogPage.ReloadLog();
                PagePK.DisableDelete();
            }

            _inputQuantityDlg = null;
            _inputQuantityORCVDlg = null;

            ReloadPKPage();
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
                        PageScan.TryInput((sndr1, isAdded) =>
                        {
                            if (isAdded)
                            {
                                ReloadPages();
                            }
                            else
                            {
                                this.CurrentPage = PageScan;
                            }
                        });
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
            if (InputQuantityDlg == null && InputQuantityORCVDlg == null && QtyKituDlg == null)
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
            // Item1 false means the scan produced nothing to enter, so the scan page state is
            // cleared. Item1 true with an empty Item2 means item data is ready to fill. Otherwise
            // the scan went into a packing list, so the packing list tab is shown and reloaded.
            if (e.Item1 == true)
            {
                if (string.IsNullOrEmpty(e.Item2))
                {
                    FillScanned();
                }
                else
                {
                    if (!Children.Contains(PKPage))
                    {
                        // Index 2 puts the packing list tab after Scan and Log, its place in the
                        // XAML. This holds only while the scan tab is present.
                        Children.Insert(2, PKPage);
                    }
                    PKPage.ReloadData();

                    _model.IsFillScanPage = false;
                    PageScan.ShowHideItems();
                }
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

        /// <summary>
        /// Перемещение на страницу ввода данных товара
        /// </summary>
        public void ToPageScan()
        {
            this.CurrentPage = PageScan;
        }

        /// <summary>
        /// Является ли штрихкод весовым
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns></returns>
        public bool IsWeight(string barcode)
        {
            return MainModel.IsWeight(barcode);
        }

        #region Exit

        public void Exit()
        {
            Exit(false);
        }

        /// <summary>
        /// isDeleted true means the receipt was deleted. The parent is not refreshed, and the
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
                _model.ORCVModel.CloseContinueJobDlg(true);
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

        /// <summary>
        /// The packing list tab is shown only while the receipt has packing lists in the database.
        /// It is removed when the last one is gone.
        /// </summary>
        public void ReloadPKPage()
        {
            if (MainModel.IsPersistPKInProc(_model.ORCVModel.ProcData.GUID, "ORCV"))
            {
                if (!Children.Contains(PKPage))
                {
                    Children.Insert(2, PKPage);
                }
                PKPage.ReloadData();
            }
            else
            {
                if (Children.Contains(PKPage))
                {
                    Children.Remove(PKPage);
                }
            }
        }

        /// <summary>
        /// Обработчик удаления УЛа
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="pk"></param>
        public void OnDeletePK(object obj, string pk)
        {            
            _model.DeletePKDB(pk);

            ReloadPKPage();

            LogPage.ParentDlg.IsNeedReloadSpec = true;
            LogPage.ReloadLog();
        }
    }
}
