using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Выбор соглашений о поставках: касание строки отмечает соглашение или снимает отметку, OK передаёт отмеченные
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectDocumentsCQDlg : ContentPage
    {
        private readonly List<CallemexDocCQ> _selected = new List<CallemexDocCQ>();
        private EventHandler<IEnumerable<CallemexDocCQ>> _onSelect;

        public SelectDocumentsCQDlg(CallemexDocCQ[] docs, EventHandler<IEnumerable<CallemexDocCQ>> onSelect)
        {
            _onSelect = onSelect;
            InitializeComponent();
            DocsView.ItemsSource = docs;
            ShowSelected();
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var doc = (CallemexDocCQ)e.Item;
            // Remove returns false for an unmarked document, so one tap toggles the mark;
            // documents keep the order in which they were tapped.
            if (!_selected.Remove(doc))
                _selected.Add(doc);
            ShowSelected();
        }

        private void ShowSelected()
        {
            // IDs are listed in tap order.
            SelectedLB.Text = "Выбрано: " + (_selected.Count == 0 ? "нет" : string.Join(", ", _selected.Select(d => d.ID)));
        }

        private void OnOK(object sender, EventArgs e)
        {
            // OK with nothing marked shows a warning and keeps the page open.
            if (_selected.Count == 0)
            {
                MessageBox.Show("Не выбрано ни одного соглашения о поставках.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var handler = _onSelect;
            _onSelect = null;
            // The array is a copy, so later taps do not change what the handler received.
            handler?.Invoke(this, _selected.ToArray());
        }

        private void OnCancel(object sender, EventArgs e)
        {
            OnBackButtonPressed();
        }

        protected override bool OnBackButtonPressed()
        {
            // On cancel or back the handler is never called and the page pops itself, at most
            // once. After OK the handler is null, so back does nothing.
            if (_onSelect != null)
            {
                _onSelect = null;
                Navigation.PopModalAsync();
            }
            return true;
        }
    }
}
