/*
 * Filter panel with a toggle that turns the filter on and an entry holding a text that the storage
 * location must contain. Toggling or editing raises FilterChanged, and HeaderStr builds a summary
 * of the current state.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.IWTO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWTOFilterSO : ContentView
    {
        public event EventHandler FilterChanged;
        public bool IsOn
        {
            get { return IsBySO.IsToggled; }
            set { IsBySO.IsToggled = value; }
        }

        public string LocTo
        {
            get { return LocToEB.Text; }
            set { LocToEB.Text = value; }
        }

        public IWTOFilterSO(string locTo, bool isOn, bool isRight)
        {
            InitializeComponent();
            LocTo = locTo;
            IsOn = isOn;
            // Without the right, the filter is forced off and the whole view is disabled, whatever
            // isOn was passed.
            if (!isRight)
            {
                IsOn = false;
                IsBySO.IsEnabled = false;
                IsEnabled = false;
            }
        }

        void OnSelectDoc(object sender, EventArgs e)
        {
            FilterChanged?.Invoke(this, e);
        }

        public string HeaderStr
        {
            get
            {
                var res = string.Empty;

                // When off, the fixed off text is returned. When on, a non-empty LocTo adds a
                // second line quoting it, e.g. LocTo "A1" gives "все" followed by a line ending in
                // "A1".
                if (!IsBySO.IsToggled)
                    return "выключен";

                res = "все";

                if (!string.IsNullOrEmpty(LocTo))
                {
                    res += $"\nМесто хранения складского требования содержит: \"{LocTo}\";";
                }

                return res;
            }
        }

        void OnChangeLocTo(object sender, EventArgs e)
        {
            FilterChanged?.Invoke(this, e);
        }
    }
}
