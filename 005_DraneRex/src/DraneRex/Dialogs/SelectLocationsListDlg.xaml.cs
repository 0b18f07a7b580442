using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Choice of a store location of the chosen database; the handler gets it, or null on back.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectLocationsListDlg : ContentPage
    {
        private EventHandler<Callemex_Location> _onSelectHandler;

        public SelectLocationsListDlg(List<LoginLocationRecord> locations, EventHandler<Callemex_Location> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            // Each item's Value holds the LocationId, which is read back by the cast in OnSelect.
            Locations.Items = new ObservableCollection<ListItem>(locations.Select(l => new ListItem(l.LocationId, l.LocationName)));
        }

        private void OnSelect(object sender, EventArgs e)
        {
            ListItem item = Locations.SelectedItem;
            // Without a selected row the button does nothing.
            if (item != null)
                Return(new Callemex_Location { ID = (int)item.Value, Name = item.Description });
        }

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            return true;
        }

        private void Return(Callemex_Location location)
        {
            var handler = _onSelectHandler;
            // The handler is cleared first, so only the first result is reported.
            _onSelectHandler = null;
            handler?.Invoke(this, location);
        }
    }
}
