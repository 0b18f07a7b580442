/*
 * Shows a row of text with optional remaining-stock and hall-level labels. The one-argument
 * SetText hides both quantity labels. The three-argument form shows them, coloured by stock state,
 * and falls back to the one-argument form when the model's version check for "1.55" fails.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LayoutCtrl : ContentView
    {
        public LayoutCtrl()
        {
            InitializeComponent();
            // The background is read once, at construction.
            BackgroundColor = BaseControl.BackGroundColor;
        }

        public void SetText(string info)
        {
            TextInfo.Text = info;
            // Hiding the quantity labels lets the three-argument overload reuse this method as its
            // fallback.
            RemainInfo.IsVisible = false;
            ShowLevelInfo.IsVisible = false;
        }

        public void SetBackgroudRowColor(Color color)
        {
            TextInfo.BackgroundColor = color;
        }

        public void SetText(string info, decimal remain, decimal showlevel)
        {
            if (!MainActivity.Instance.MainModel.IsValidSupermagVersion("1.55"))
            {
                SetText(info);
                return;
            }

            TextInfo.Text = info;
            RemainInfo.Text = "Остаток: " + remain;
            ShowLevelInfo.Text = "Зал: " + showlevel;
            RemainInfo.IsVisible = true;
            ShowLevelInfo.IsVisible = true;
            // The checks run in order: remain at 0 or below is red even if showlevel is larger;
            // otherwise a hall level above stock, e.g. remain 3 and showlevel 5, is orange;
            // anything else uses the default text colour.
            if (remain <= 0)
            {
                RemainInfo.TextColor = Color.Red;
                ShowLevelInfo.TextColor = Color.Red;
            } else if (showlevel > remain)
            {
                RemainInfo.TextColor = Color.Orange;
                ShowLevelInfo.TextColor = Color.Orange;
            }
            else
            {
                RemainInfo.TextColor = BaseControl.TextColor;
                ShowLevelInfo.TextColor = BaseControl.TextColor;
            }

        }
    }
}
