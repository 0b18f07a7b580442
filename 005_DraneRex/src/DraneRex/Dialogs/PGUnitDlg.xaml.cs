using System;
using System.Linq;
using DraneRex.Interfaces;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// The zones of one planogram unit with the goods on them; the zone chosen on the page is marked
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PGUnitDlg : ContentPage
    {
        private EventHandler<string> _onCloseHandler;

        public PGUnitDlg(IShowPG showPG, int unitId, EventHandler<string> onCloseHandler)
        {
            _onCloseHandler = onCloseHandler;
            InitializeComponent();

            MainModel model = showPG.GetModel();
            // When the unit is not found, the header shows its id.
            CallemexPlanogrammaUnit1 unit = model.GetPGInfoDB()?.Units?.FirstOrDefault(u => u.Id == unitId);
            HeaderLB.Text = unit?.TitleStr ?? unitId.ToString();
            ZonesView.ItemsSource = model.GetUnitZones(unitId).Select(zone =>
            {
                bool isSelected;
                string title;
                showPG.GetZoneInfo(zone, out isSelected, out title);
                // A zone without an article shows its class group. Goods with no local card show
                // the bare article.
                string goods = string.IsNullOrEmpty(zone.Article) ? "группа " + zone.IdClass : model.GetBCDataDB(zone.Article)?.ShortName ?? zone.Article;
                return new ListItem(zone, title + ": " + goods) { Selected = isSelected };
            }).ToList();
        }

        private void OnClose(object sender, EventArgs e)
        {
            // The handler runs only once and always gets an empty string.
            if (_onCloseHandler != null)
            {
                _onCloseHandler(this, string.Empty);
                _onCloseHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Back behaves like the close button and does not leave the page by itself.
            OnClose(this, EventArgs.Empty);
            return true;
        }
    }
}
