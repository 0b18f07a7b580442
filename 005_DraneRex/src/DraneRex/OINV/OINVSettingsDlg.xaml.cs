using System;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OINV
{
    /// <summary>
    /// Выбор базы контроля остатков; null - отказ
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OINVSettingsDlg : ContentPage
    {
        private readonly OINVSettingsModel _model = new OINVSettingsModel { LoadBase = SmJobBase.ByClassifs };
        private EventHandler<SmJobBase?> _onSelect;

        public OINVSettingsDlg(EventHandler<SmJobBase?> onSelect)
        {
            _onSelect = onSelect;
            InitializeComponent();
            BindingContext = _model;
        }

        private void OnOK(object sender, EventArgs e) => Return(_model.LoadBase);

        protected override bool OnBackButtonPressed()
        {
            Return(null);
            // Returning true stops the default back navigation; the caller gets null and closes
            // the page.
            return true;
        }

        private void Return(SmJobBase? jobBase)
        {
            // The handler is cleared before it is called, so OK and Back report only once. Later
            // calls do nothing.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, jobBase);
        }
    }
}
