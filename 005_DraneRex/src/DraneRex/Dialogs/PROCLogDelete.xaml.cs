using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Выбор удаляемых записей журнала: 0 - текущая, 1 - отмеченные, 2 - весь журнал, -1 - отмена;
    /// вместе с выбором - упаковочные листы удаляемых записей.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PROCLogDelete : ContentPage
    {
        private readonly PROCLogRow _current;
        private readonly List<PROCLogRow> _selected;
        private EventHandler<Tuple<int, List<string>>> _onSelect;

        public PROCLogDelete(PROCLogRow current, IEnumerable<PROCLogRow> selected, EventHandler<Tuple<int, List<string>>> onSelect)
        {
            _current = current;
            // A null list becomes an empty one, so the Count check below and PKs never see null.
            _selected = selected?.ToList() ?? new List<PROCLogRow>();
            _onSelect = onSelect;
            InitializeComponent();
            btCurrent.IsEnabled = _current != null;
            btSelected.IsEnabled = _selected.Count > 0;
        }

        /// <summary>
        /// Only rows recorded by packing list give a key, and each DocPK appears once even when
        /// several selected rows share it.
        /// </summary>
        private static List<string> PKs(IEnumerable<PROCLogRow> rows) =>
            rows.Where(x => x.IsByPK).Select(x => x.DocPK).Distinct().ToList();

        /// <summary>
        /// The button is enabled only when a current row was passed in.
        /// </summary>
        private void OnCurrent(object sender, EventArgs e) => Return(0, PKs(new[] { _current }));

        private void OnSelected(object sender, EventArgs e) => Return(1, PKs(_selected));

        /// <summary>
        /// For the whole log and for cancel no list is built, so the handler gets null.
        /// </summary>
        private void OnAll(object sender, EventArgs e) => Return(2, null);

        private void OnCancel(object sender, EventArgs e) => Return(-1, null);

        protected override bool OnBackButtonPressed()
        {
            Return(-1, null);
            return true;
        }

        private void Return(int type, List<string> docsPK)
        {
            var handler = _onSelect;
            // The handler is cleared before the call, so only the first of the buttons or back is
            // reported.
            _onSelect = null;
            handler?.Invoke(this, new Tuple<int, List<string>>(type, docsPK));
        }
    }
}
