/*
 * Filter panel made of a toggle and a "location from" text box. Either control raises
 * `FilterChanged`, and `HeaderStr` sums up the current settings as text. Without the right flag,
 * the filter is forced off and locked.
 */
using DraneRex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.IWFR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWFRFilterIW : ContentView
    {
        public event EventHandler FilterChanged;

        public bool IsOn
        {
            get
            {
                return this.IsByIW.IsToggled;
            }
            set
            {
                this.IsByIW.IsToggled = value;
            }
        }
        public string LocFrom
        {
            get
            {
                return this.LocFromEB.Text;
            }
            set
            {
                this.LocFromEB.Text = value;
            }
        }
        public IWFRFilterIW(string locFrom, bool isOn, bool isRight)
        {
            InitializeComponent();
            LocFrom = locFrom;
            IsOn = isOn;
            // Without the right flag, the `isOn` value passed in is overridden and the whole view
            // is disabled.
            if (!isRight)
            {
                IsOn = false;
                this.IsByIW.IsEnabled = false;
                this.IsEnabled = false;
            }
        }

        void OnSelectDoc(object sender, EventArgs e)
        {
            if (FilterChanged != null)
            {
                FilterChanged(this, e);
            }
        }

        /// <summary>
        /// Returns "выключен" when off; when on with `LocFrom` "A1" it returns "все" followed by a
        /// line naming "A1".
        /// </summary>
        public string HeaderStr
        {
            get
            {
                string result = String.Empty;
                if (!this.IsByIW.IsToggled)
                {
                    return "выключен";
                }
                result = "все";
                if (!String.IsNullOrEmpty(this.LocFrom))
                {
                    result += String.Format("\nМесто хранения накладной содержит: \"{0}\";", this.LocFrom);
                }
                return result;
            }
        }

        void OnChangeLocFrom(object sender, EventArgs e)
        {
            if (FilterChanged != null)
            {
                FilterChanged(this, e);
            }
        }
    }
}
