/*
 * Hosts the order-processing screen as a tabbed page whose goods, specification and end tabs share
 * one ORDZProcModel. The page owns the barcode scanner. Each scan is cleaned, split from any
 * embedded price, and sent to the goods tab. On the specification tab the user is asked first
 * whether to search the specification instead. Exit closes the scanner and returns control to the
 * parent dialog, which closes this page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Core;
using DraneRex.Scanner;
using DraneRex.Objects;
using DraneRex.Dialogs;
using System.Threading;
using System;
using DraneRex.Controls;

namespace DraneRex.ORDZ
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORDZProcDlg : TabbedPage
    {
        /// <summary>
        /// Continue dialog that is refreshed and told to close this page on exit.
        /// </summary>
        private ORDZContinueDlg _parent;
        
        /// <summary>
        /// One model instance given to all three tabs so they see the same state.
        /// </summary>
        private ORDZProcModel _model;
        private IScanner _scanner;

        public MainModel MainModel
        {
            get
            {
                return _model.ORDZModel.MainModel;
            }
        }

        public event EventHandler<String> Scan;

        public ORDZProcPageGoods GoodsPage
        {
            get
            {
                return PageGoods;
            }
        }

        public ORDZProcPageSpec SpecPage
        {
            get
            {
                return PageSpec;
            }
        }

        /// <summary>
        /// InitializeComponent must run before the tab fields are used. The scanner is bound to the
        /// Scan event and opened only if one is available.
        /// </summary>
        public ORDZProcDlg(ORDZContinueDlg parent, ORDZModel model)
        {
            _parent = parent;
            InitializeComponent();
            _model = new ORDZProcModel(model);
            this.BarBackgroundColor = BaseControl.BackGroundColor;
            
            PageGoods.SetModel(_model);
            PageEnd.SetModel(_model);
            PageSpec.SetModel(_model);

            Scan += OnScan;
            CurrentPageChanged += OnCurrentPageChanged;
            _scanner = this.MainModel.GetScanner(Scan);
            if (_scanner != null)
                _scanner.Open();

            EnableDisable();
        }

        /// <summary>
        /// The scanner is turned off while the scan is handled and for a 500 ms pause, then turned
        /// on again. The barcode is trimmed of newlines, spaces and null characters, and
        /// IsBarcodeWithPrice returns the barcode part; the weight and transaction number are not
        /// used here.
        /// </summary>
        public void OnScan(object sender, String e)
        {
            if (_scanner != null)
                _scanner.Activate(false);
            Thread.Sleep(500);

            String barcode = e;
            barcode = SafeString.AvoidNull(barcode).Trim(new char[] { '\n', ' ', '\0'});
            Decimal? weight;
            int? TransNumber;
            barcode = BarcodeRecognizer.IsBarcodeWithPrice(barcode, out weight, out TransNumber);
            
            bool isSpec = false;

            if (!String.IsNullOrEmpty(barcode))
            {
                var mess = String.Format("Найти товар со штрихкодом {0}", barcode);
                // Only on the specification tab is the user asked: Yes searches the specification,
                // No sends the barcode to the goods tab as usual.
                if (CurrentPage == this.PageSpec)
                {
                    mess += " в спецификации?";   
                    isSpec = true;
                }
                
                if (isSpec)
                {
                    MessageBox.Show(
                        mess, "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev)=>
                    {
                        if (ev == DialogResult.Yes)
                        {
                            FindInSpec(barcode);
                        }
                        else
                            PageGoods.OnScan(barcode);
                    });
                }
                else
                {
                    PageGoods.OnScan(barcode);
                }
            }
            if(_scanner != null)
                _scanner.Activate(true);
        }

        /// <summary>
        /// Switches to the specification tab before searching its list.
        /// </summary>
        private void FindInSpec(String b)
        {
            this.SelectedItem = this.PageSpec;
            PageSpec.FindInSpecList(b);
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
        /// The scanner is closed and unsubscribed once. A normal exit refreshes the parent. A
        /// deleted job skips the refresh and also closes the continue dialog after this page is
        /// closed.
        /// </summary>
        public void Exit(Boolean isDeleted)
        {
            if(_scanner != null)
            {
                _scanner.Close();
                Scan -= OnScan;
                _scanner = null;
            }
            if(!isDeleted)
            {
                _parent.Refresh();    
            }
            _parent.CloseProcDlg();
            if(isDeleted)
            {
                _model.ORDZModel.CloseContinueDlg();
            }
        }

        public void EnableDisable()
        {
            PageEnd.EnableDisable();
        }

        /// <summary>
        /// Returning true stops the default back navigation; Exit does the closing.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Exit();
            return true;
        }

        /// <summary>
        /// The specification list is reloaded every time its tab becomes current.
        /// </summary>
        private void OnCurrentPageChanged(object sender, EventArgs e)
        {
            if(CurrentPage == PageSpec)
            {
                PageSpec.ReloadSpecList();
            }
        }
    }
}
