/*
 * A tabbed dialog for one OINV job: scan, log, spec, PK and end pages all share a single
 * OINVProcModel, which is built from the parent's OINVModel and the log page. The constructor gets
 * a scanner from MainModel and passes it the Scan event. Each scanned code goes through OnScan. On
 * the spec or log tab the user can search that tab for the code; otherwise the scan page handles
 * it, and its result reaches OnGetBCData. Leaving the scan tab while it holds unsaved scanned data
 * asks whether to add that data to the log. Exit releases the scanner and hands control back to
 * the parent OINVContinueDlg.
 */
using DraneRex.Controls;
using DraneRex.Dialogs;
using System;
using Xamarin.Forms;
using DraneRex.Scanner;
using Xamarin.Forms.Xaml;
using DraneRex.Objects;
using DraneRex.Core;
using System.Threading;

namespace DraneRex.OINV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OINVProcDlg : TabbedPage, IInputQuantityDlg
    {
        public OINVProcPageLog LogPage { get { return PageLog; } }
        public OINVProcPageScan ScanPage { get { return PageScan; } }
        /// <summary>
        /// Set to true at construction and again after a PK deletion.
        /// </summary>
        public bool IsNeedReloadSpec { get; set; }

        private OINVContinueDlg _parent;
        private OINVProcModel _model;

        public MainModel MainModel { get { return _model.OINVModel.MainModel; } }

        public PKPage PKPage { get { return PagePK; } }

        private InputQuantityDlg _inputQuantityDlg;
        /// <summary>
        /// While this is non-null, OnScan ignores every scan, so input cannot arrive while a
        /// quantity dialog is open.
        /// </summary>
        public InputQuantityDlg InputQuantityDlg { get { return _inputQuantityDlg; } set { _inputQuantityDlg = value; } }

        /// <summary>
        /// Handed to MainModel.GetScanner so the scanner can raise it, and OnScan is subscribed to
        /// it. Exit unsubscribes OnScan again.
        /// </summary>
        public event EventHandler<string> Scan;

        private IScanner _scanner;

        public OINVProcDlg(OINVContinueDlg parent, OINVModel model)
        {
            _parent = parent;
            InitializeComponent();
            // The model receives the log page itself, so the other pages share a model already
            // tied to that log.
            _model = new OINVProcModel(model, PageLog);
            BarBackgroundColor = BaseControl.BackGroundColor;
            PageScan.SetModel(_model);
            PageLog.SetModel(_model);
            PageSpec.SetModel(_model);
            PageEnd.SetModel(_model);
            
            // The PK page is keyed by the job ID and the "OINV" tag, and it calls OnDeletePK when
            // the user deletes an entry.
            PagePK.SetData(MainModel, _model.OINVModel.ProcData.JobID.ToString(), "OINV", OnDeletePK);

            Scan += OnScan;
            // GetScanner may return null, so every scanner call in this class is guarded.
            _scanner = MainModel.GetScanner(Scan);
            if (_scanner != null)
            {
                _scanner.Open();
            }
            IsNeedReloadSpec = true;
            CurrentPageChanged += OnCurrentPageChanged;
            EnableDisable();
            // A finished job cannot take new scans, so its scan tab is removed and the log is
            // loaded straight away.
            if (model.ProcData.IsEnded)
            { 
                Children.Remove(ScanPage);
                LogPage.ReloadLog();
            }
            _inputQuantityDlg = null;
        }

        void OnCurrentPageChanged(object sender, EventArgs e)
        {
            // Fires on every tab switch, including switches made in code through SelectedItem, but
            // only prompts when the scan page holds data that has not been added.
            if (CurrentPage != PageScan && _model.IsFillScanPage)
            {
                MessageBox.Show("Добавить в журнал просканированный товар \"" + _model.BarCodeEBText + "\" ?",
                                      "Внимание!",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                      (sndr, ev) =>
                                      {
                                          if (ev == DialogResult.Yes)
                                          {
                                              if (PageScan.TryInput())
                                              {
                                                  ReloadPages();
                                              }
                                              else
                                              {
                                                  // If the input fails, the user is sent back to the
                                                  // scan tab so the data can be corrected, and no
                                                  // reload happens.
                                                  CurrentPage = PageScan;
                                              }
                                          }
                                          else
                                          {
                                              // On "No" the scanned data is dropped: the flag is
                                              // cleared and the scan page hides the fields it had
                                              // filled.
                                              ReloadPages();
                                              _model.IsFillScanPage = false;
                                              PageScan.ShowHideItems();
                                          }
                                      }
                                      );
            }
            else
            {
                ReloadPages();
            }
        }

        public void ReloadPages()
        {
            // Only the spec and log tabs reload on activation. The other tabs keep what they show.
            if (CurrentPage == PageSpec)
            {
                PageSpec.ReloadSpec(true);
            }
            else if (CurrentPage == PageLog)
            {
                PageLog.ReloadLog();
            }
        }
        public void OnScan(object sender, string e)
        {
            if (InputQuantityDlg == null)
            {
                if (_scanner != null)
                {
                    // The scanner is paused and the thread blocks for 500 ms so that a second read
                    // cannot come in while this one is handled.
                    _scanner.Activate(false);
                }
                Thread.Sleep(500);
                // Strips line feeds, spaces and NUL characters from both ends, for example
                // "4601234\n" becomes "4601234".
                string barcode = e.AvoidNull().Trim('\n', ' ', '\0');
                decimal? price;
                int? intWeight;
                // The recognizer may return a different code from the one scanned. The price and
                // weight it outputs are not used further here.
                barcode = BarcodeRecognizer.IsBarcodeWithPrice(barcode, out price, out intWeight);
                // An empty result shows no prompt, but the scanner is still reactivated below.
                if (!string.IsNullOrEmpty(barcode))
                {
                    var msg = $"Найти товар со штрихкодом {barcode}";
                    if (CurrentPage == PageSpec)
                    {
                        msg += " в спецификации?";
                        MessageBox.Show(msg, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  (sndr, ev) =>
                                                  {
                                                      if (ev == DialogResult.Yes)
                                                      {
                                                          FindInSpec(barcode);
                                                      }
                                                      else
                                                      {
                                                          // Answering "No" to the search does not drop the
                                                          // scan: it goes to the scan page as on any other
                                                          // tab.
                                                          PageScan.OnScan(barcode, OnGetBCData);
                                                      }
                                                  });
                    }
                    else if (CurrentPage == PageLog)
                    {
                        msg += " в журнале?";
                        MessageBox.Show(msg, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  (sndr, ev) =>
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
        /// Item1 reports success. A non-empty Item2 means the code led to a PK entry, so the PK tab
        /// is shown instead of filling the scan page.
        /// </summary>
        private void OnGetBCData(object sender, Tuple<bool, string> e)
        {
            if (e.Item1)
            {
                if (!string.IsNullOrEmpty(e.Item2))
                {
                    if (!Children.Contains(PKPage))
                    {
                        // The PK tab is inserted at position 2 among the tabs, and only when it is
                        // missing, so it is never added twice.
                        Children.Insert(2, PKPage);
                    }
                    PKPage.ReloadData();
                    _model.IsFillScanPage = false;
                    PageScan.ShowHideItems();
                }
                else
                {
                    FillScanned();
                }
            }
            else
            {
                _model.IsFillScanPage = false;
                PageScan.ShowHideItems();
            }
        }

        private void FindInSpec(string b)
        {
            // Setting SelectedItem switches the tab, which also raises CurrentPageChanged and runs
            // OnCurrentPageChanged.
            SelectedItem = PageSpec;
            PageSpec.FindInSpec(b);
        }

        private void FindInLog(string b)
        {
             SelectedItem = PageLog;
             PageLog.FindInLog(b);
        }

        private void FillScanned()
        {
            SelectedItem = PageScan;
            PageScan.FIllData();
        }

        public bool IsWeight(string barcode)
        {
            return MainModel.IsWeight(barcode);
        }

        public void Exit()
        {
            Exit(false);
        }

        /// <summary>
        /// The scanner is closed before anything else. The parent is refreshed only for a job that
        /// still exists. After a deletion the continue dialog is also closed through the model.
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
                _model.OINVModel.CloseContinueDlg();
            }
        }

        public void EnableDisable()
        {
            PageLog.EnableDisable();
            PageEnd.EnableDisable();
        }

        protected override bool OnBackButtonPressed()
        {
            Exit();
            // Returning true consumes the hardware Back press, so Exit alone decides how the
            // dialog closes.
            return true;
        }

        public void OnDeletePK(object obj, string pk)
        {
            // After the delete the PK tab is rechecked and may disappear. The spec is flagged for
            // reload, and IsReloadLog is set before ReloadLog so that the log is rebuilt.
            _model.DeletePKDB(pk);
            ReloadPKPage();
            LogPage.ParentDlg.IsNeedReloadSpec = true;
            _model.IsReloadLog = true;
            LogPage.ReloadLog();
        }

        public void ReloadPKPage()
        {
            // The PK tab is present only while PK data exists for this job under the "OINV" tag.
            if (MainModel.IsPersistPKInProc(_model.OINVModel.ProcData.JobID.ToString(), "OINV"))
            {
                if (!Children.Contains(PKPage))
                {
                    Children.Insert(2, PKPage);
                }
                PKPage.ReloadData();
            }
            else if (Children.Contains(PKPage))
            {
                Children.Remove(PKPage);
            }
        }
    }
}
