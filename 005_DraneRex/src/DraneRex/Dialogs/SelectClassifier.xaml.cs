using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Interfaces;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Выбор классификаторов или матриц классификаторов, прочитанных с сервера; выбор (или null при отмене) уходит в ISelectBase
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectClassifier : ContentPage
    {
        private readonly ISelectBase _selectBase;
        private readonly bool _isMatrix;
        private readonly List<ListItem> _items;

        public SelectClassifier(ISelectBase selectBase, bool isMatrix)
        {
            _selectBase = selectBase;
            _isMatrix = isMatrix;
            InitializeComponent();
            HeaderLB.Text = isMatrix ? "Матрицы классификаторов" : "Классификаторы";
            // Nested classifiers are indented by their level
            _items = selectBase.GetModel().GetClassifsDB(isMatrix).Select(n => new ListItem(n, new string(' ', 2 * n.Level) + n.Text)).ToList();
            RowsView.ItemsSource = _items;
        }

        private void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListItem item = (ListItem)e.Item;
            // A tap toggles the mark, and the counter is recounted over all items.
            item.Selected = !item.Selected;
            SelectedLB.Text = "Выбрано: " + _items.Count(x => x.Selected);
        }

        private void OnOK(object sender, EventArgs e)
        {
            // OK with nothing marked passes an empty list; null is passed only on cancel.
            _selectBase.OnClassifSelect(_items.Where(x => x.Selected).Select(x => (ClassifierTreeNode)x.Value).ToList(), _isMatrix);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // The page does not pop itself; the result goes only to ISelectBase.
            _selectBase.OnClassifSelect(null, _isMatrix);
        }

        protected override bool OnBackButtonPressed()
        {
            // Back is handled as cancel and consumed.
            OnCancel(this, EventArgs.Empty);
            return true;
        }
    }
}
