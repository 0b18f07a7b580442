using System;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Server;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.MARK
{
    /// <summary>
    /// УПД по номеру: найти в списке полученных или создать подсчёт до его поступления (по дате и поставщику).
    /// Обработчик получает (false, номер) - найти в списке, (true, номер, дата, поставщик) - новый УПД, null - назад
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKAddDocUIDlg : ContentPage
    {
        private readonly MARKSelectDocDlg _parent;
        private EventHandler<Tuple<bool, string, DateTime, CallemexClient>> _onSelectHandler;

        public MARKAddDocUIDlg(MARKSelectDocDlg parent, EventHandler<Tuple<bool, string, DateTime, CallemexClient>> onSelectHandler)
        {
            _parent = parent;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            DocDate.Date = DateTime.Today;
            MainModel model = parent.MainModel;
            // Suppliers are loaded for the user's location. On error or cancel the picker stays
            // empty, and Create cannot pass the supplier check.
            ModalWorker.Run<int, object[]>("Чтение поставщиков", model.UserData.LocationId,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO("MarkCountMARKBO", "ReadSuppliers", new[] { typeof(CallemexClient[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    else if (!ev.Cancelled)
                        SupplierPK.ItemsSource = (CallemexClient[])ev.Result[0] ?? new CallemexClient[0];
                });
        }

        /// <summary>
        /// Null text counts as an empty number, and spaces are trimmed.
        /// </summary>
        private string DocNumber => DocEB.Text?.Trim() ?? string.Empty;

        private void OnFind(object sender, EventArgs e)
        {
            // The number must equal an ID in the parent's list exactly, with case counted. A list
            // that is not loaded means not found.
            if (_parent.DocRows == null || !_parent.DocRows.Any(x => x.ID == DocNumber))
            {
                MessageBox.Show($"УПД № {DocNumber} в списке не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // In a lookup result the supplier is always null; the date is passed as entered.
            Return(new Tuple<bool, string, DateTime, CallemexClient>(false, DocNumber, DocDate.Date, null));
        }

        private void OnCreate(object sender, EventArgs e)
        {
            // Creating requires both a number and a selected supplier.
            if (string.IsNullOrEmpty(DocNumber))
            {
                MessageBox.Show("Введите номер УПД", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!(SupplierPK.SelectedItem is CallemexClient client))
            {
                MessageBox.Show("Выберите поставщика", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Return(new Tuple<bool, string, DateTime, CallemexClient>(true, DocNumber, DocDate.Date, client));
        }

        private void Return(Tuple<bool, string, DateTime, CallemexClient> result)
        {
            // The handler is cleared before it is invoked, so only one result, or one back press,
            // is delivered.
            var handler = _onSelectHandler;
            _onSelectHandler = null;
            handler?.Invoke(this, result);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true cancels the platform's back navigation; the handler gets null
            // instead.
            Return(null);
            return true;
        }
    }
}
