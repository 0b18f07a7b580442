/*
 * Builds a numbered, formatted summary of how the assembled order differs from the original and
 * asks the user to confirm it. GetAgryStr compares the delivery date and time, then walks the spec
 * page's rows, adding a bold numbered marker and a description for each difference. While doing so
 * it totals the assembled value and writes it to SumLB as a side effect. OK reports true to the
 * caller's handler, and Back reports false once and then clears the handler.
 */
using System;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIAgreeDlg : ContentPage
    {
        public OCPIProcPageSpec _specPage;
        private EventHandler<bool> _onResultHandle;

        private BaseControl BaseControl => MainActivity.BaseControl;

        public Callemex_OCPIJob ProcData => _specPage.OCPIProcModel.ProcData;

        public OCPIAgreeDlg(OCPIProcPageSpec specPage, EventHandler<bool> onResultHandle)
        {
            _specPage = specPage;
            _onResultHandle = onResultHandle;
            InitializeComponent();
            HeaderText.Text = "Изменения комплектации заказа " + ProcData.DocID;
            AgryLB.FormattedText = GetAgryStr();
            btOK.Text = "Согласовано";
        }

        private void OnSizeChanged(object sender, EventArgs e) => btOK.WidthRequest = MainStack.Width / 2.0;

        /// <summary>
        /// Items are only added for real differences, so an unchanged order yields an empty string
        /// while SumLB still shows the total.
        /// </summary>
        private FormattedString GetAgryStr()
        {
            FormattedString agryStr = new FormattedString();
            int item = 1;
            if (ProcData.NewSupplyDate != ProcData.SupplyDate)
            {
                agryStr.Spans.Add(Item(ref item));
                agryStr.Spans.Add(new Span()
                {
                    Text = string.Format("Дата доставки комплектации {0} отлична от заказа {1} ", (object)ServiceFunc.DateToStr(ProcData.SupplyDate), (object)ServiceFunc.DateToStr(ProcData.NewSupplyDate)),
                    FontSize = BaseControl.TextHeight
                });
            }
            if (ProcData.NewSupplyTime != ProcData.SupplyTime)
            {
                agryStr.Spans.Add(Item(ref item));
                agryStr.Spans.Add(new Span()
                {
                    Text = string.Format("Время доставки комплектации {0} отлично от заказа {1} ", (object)ProcData.SupplyTimeStr, (object)ProcData.NewSupplyTimeStr),
                    FontSize = BaseControl.TextHeight
                });
            }
            decimal num1 = 0.0M;
            // The running total covers every row, including unavailable ones; with rows of 2 × 10
            // and 3 × 5 it ends at 35.
            foreach (OCPISpecRow specRow in _specPage.SpecRows)
            {
                decimal num2 = num1 + specRow.RealQuantity * specRow.Price;
                // The branch order matters: an unavailable row that was ordered is reported as
                // missing, a row with zero ordered quantity is reported as added, and only
                // otherwise is a quantity mismatch reported.
                if (!specRow.IsAvaliable && specRow.Quantity > 0M)
                {
                    agryStr.Spans.Add(Item(ref item));
                    agryStr.Spans.Add(new Span()
                    {
                        Text = string.Format("Отсутствует товар {0} {1}. ({2})", (object)specRow.Article, (object)specRow.ShortName, (object)specRow.Quantity),
                        FontSize = BaseControl.TextHeight
                    });
                }
                else if (specRow.Quantity == 0M)
                {
                    agryStr.Spans.Add(Item(ref item));
                    agryStr.Spans.Add(new Span()
                    {
                        Text = string.Format("Добавлен товар {0} {1}. ({2})", (object)specRow.Article, (object)specRow.ShortName, (object)specRow.RealQuantity),
                        FontSize = BaseControl.TextHeight
                    });
                }
                else if (specRow.Quantity != specRow.RealQuantity)
                {
                    // Placeholders are used out of argument order: {3} is the comparison word, {4}
                    // the assembled and {2} the ordered quantity, so ordered 5 and assembled 3
                    // reads "меньше … (3 из 5)".
                    string str = "меньше";
                    if (specRow.Quantity < specRow.RealQuantity)
                        str = "больше";
                    agryStr.Spans.Add(Item(ref item));
                    agryStr.Spans.Add(new Span()
                    {
                        Text = string.Format("Количество товара {0} {1} в комплектации {3}, чем в заказе ({4} из {2}).", (object)specRow.Article, (object)specRow.ShortName, (object)specRow.Quantity, (object)str, (object)specRow.RealQuantity),
                        FontSize = BaseControl.TextHeight
                    });
                }
                num1 = num2;
            }
            SumLB.Text = ServiceFunc.ToPriceStr(num1);
            return agryStr;
        }

        /// <summary>
        /// Returns the bold maroon number prefix for the next item and advances the shared counter
        /// through ref. The first item gets a leading space and later ones a line break, so item 1
        /// gives " 1. " and item 2 gives "\n\r2. ".
        /// </summary>
        private Span Item(ref int item)
        {
            string str = item > 1 ? "\n\r" : " ";
            string text = str + item + ". ";
            ++item;
            return new Span()
            {
                Text = text,
                FontAttributes = FontAttributes.Bold,
                ForegroundColor = Color.Maroon,
                FontSize = BaseControl.TextHeight
            };
        }

        /// <summary>
        /// Unlike the Back path, the handler is not cleared here, so repeated taps call it again.
        /// </summary>
        private void OnOK(object sender, EventArgs e) => _onResultHandle(null, true);

        protected override bool OnBackButtonPressed()
        {
            if (_onResultHandle != null)
            {
                _onResultHandle(null, false);
                _onResultHandle = (EventHandler<bool>)null;
            }
            return true;
        }
    }
}
