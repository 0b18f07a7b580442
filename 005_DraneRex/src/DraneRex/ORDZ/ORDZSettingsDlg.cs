/*
 * Lets the user choose the base on which a job is loaded and passes that choice on.
 * ORDZSettingsModel holds the radio-button options and the selected index, and converts between
 * that index and an SmJobBase value. The page builds the model, preselects the saved choice and
 * binds to it. On OK, or on Enter with hardware keys, it stores the choice in UserSettings and
 * hands it to ORDZModelCreate.
 */
using System.ComponentModel;
using System;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.ORDZ
{
    public class ORDZSettingsModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private System.Collections.Generic.Dictionary<int, RadioButtonData> _optionsList;
        private int _selectedIndex;
        private ORDZModelCreate _model;

        /// <summary>
        /// Reads through _model on every access, so _model must be assigned before LoadData runs.
        /// </summary>
        private MainModel MainModel { get { return _model.GetModel(); } }

        public System.Collections.Generic.Dictionary<int, RadioButtonData> OptionsList
        {
            get { return _optionsList;}
            set {
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set {
                // Skipping equal values means no PropertyChanged event is raised when nothing
                // changed.
                if (value == _selectedIndex)
                    return;
                _selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
            }
        }

        public SmJobBase LoadBase
        {
            get {
                // Index 0..4 maps in order to the five specific bases. Any other index, including
                // the initial -1, gives All.
                if (_selectedIndex == 0)
                    return SmJobBase.ByClassifs;
                if (_selectedIndex == 1)
                    return SmJobBase.ByMatrixClassifs;
                if (_selectedIndex == 2)
                    return SmJobBase.ByInventoryZones;
                if (_selectedIndex == 3)
                    return SmJobBase.ByPGUnits;
                if (_selectedIndex == 4)
                    return SmJobBase.ByDocsCQ;
                return SmJobBase.All;
            }
            set {
                // All, Invalid and any other unlisted value fall back to index 0, so loading a
                // saved All preselects ByClassifs.
                switch (value)
                {
                    case SmJobBase.ByClassifs: SelectedIndex = 0; break;
                    case SmJobBase.ByMatrixClassifs: SelectedIndex = 1; break;
                    case SmJobBase.ByInventoryZones: SelectedIndex = 2; break;
                    case SmJobBase.ByPGUnits: SelectedIndex = 3; break;
                    case SmJobBase.ByDocsCQ: SelectedIndex = 4; break;
                    default: SelectedIndex = 0; break;
                }
            }
        }

        public ORDZSettingsModel(ORDZModelCreate model)
        {
            _optionsList = new System.Collections.Generic.Dictionary<int, RadioButtonData>();
            // Starting at -1 means the first LoadBase assignment always differs and always raises
            // a SelectedIndex change.
            _selectedIndex = -1;
            _model = model;
            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        void LoadData()
        {
            // Keys here run from 1 to 5, while SelectedIndex and LoadBase use 0 to 4.
            OptionsList.Add(1, new RadioButtonData("по группам товаров", true));
            OptionsList.Add(2, new RadioButtonData("по номенклатурам", true));
            OptionsList.Add(3, new RadioButtonData("по зонам инвентаризации", true));
            OptionsList.Add(4, new RadioButtonData("по элементам планограммы", true));
            // The fifth option appears only when MainModel accepts version "1.45"; otherwise just
            // four are listed.
            if (MainModel.IsValidSupermagVersion("1.45"))
                OptionsList.Add(5, new RadioButtonData("по соглашениям о поставках", true));
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORDZSettingsDlg : ContentPage
    {
        private ORDZSettingsModel _settingsModel;
        private ORDZModelCreate _model;

        public ORDZSettingsDlg(ORDZModelCreate model)
        {
            _model = model;
            // Runs before anything uses the XAML controls, such as btSelect in OnAppearing.
            InitializeComponent();

            var loadBase = UserSettings.ORDZ.GetLoadSettings();
            _settingsModel = new ORDZSettingsModel(model);
            // Sets the saved choice before BindingContext is assigned, so the bound controls start
            // with it.
            _settingsModel.LoadBase = loadBase;
            BindingContext = _settingsModel;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {
            var loadBase = _settingsModel.LoadBase;

            // Nothing is saved or forwarded for Invalid.
            if (loadBase != SmJobBase.Invalid)
            {
                UserSettings.ORDZ.SetLoadSettings(loadBase);
                _model.OnSelectProcSettings(loadBase);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so closing is left to _model instead
            // of the default back navigation.
            _model.CloseSettingsDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();

            // Paired with the removal in OnDisappearing, so reopening the page does not stack
            // duplicate key handlers.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter acts as OK only on devices with hardware keys.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
    }
}
