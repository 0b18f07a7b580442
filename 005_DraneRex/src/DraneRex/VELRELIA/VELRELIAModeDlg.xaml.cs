/*
 * Asks whether goods are searched by classifier or by barcode and hands the chosen mode to a
 * callback. VELRELIAModeModel holds the two radio options keyed by MODE_CLASSIF and MODE_BARCODE,
 * plus the bound SelectedIndex. The dialog preselects the mode saved in the UserSettings.VELRELIA
 * load settings. OK passes SelectedIndex, while Cancel and Back pass -1, and the callback is
 * cleared after its first call, so each dialog reports at most once.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.VELRELIA
{
    public class VELRELIAModeModel : INotifyPropertyChanged
    {
        #region Реализация INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Варианты выбора
        public const int MODE_UNKNOWN = -1;
        public const int MODE_CLASSIF = 0;
        public const int MODE_BARCODE = 1;
        #endregion

        #region Варианты выбора
        private Dictionary<int, RadioButtonData> _optionsList;
        public Dictionary<int, RadioButtonData> OptionsList
        {
            get => _optionsList;
            set
            {
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }
        #endregion

        #region Выбранный вариант
        private int _selectedIndex;
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;
                    NotifyPropertyChanged("SelectedIndex");
                }
            }
        }
        #endregion

        public VELRELIAModeModel()
        {
            _optionsList = new Dictionary<int, RadioButtonData>();
            // MODE_UNKNOWN (-1) matches no option key, so no option counts as chosen until a mode
            // is assigned.
            _selectedIndex = MODE_UNKNOWN;
            LoadData();
        }

        #region Загрузить данные
        private void LoadData()
        {
            OptionsList.Add(MODE_CLASSIF, new RadioButtonData("Поиск по классификатору"));
            OptionsList.Add(MODE_BARCODE, new RadioButtonData("Поиск по штрихкоду"));
        }
        #endregion
    }



    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VELRELIAModeDlg : ContentPage
    {
        #region Данные для отображения в Checklist
        private VELRELIAModeModel _settingsModel;
        private int _mode = VELRELIAModeModel.MODE_UNKNOWN;
        #endregion

        private EventHandler<int> _onSelectHandler = null;

        public VELRELIAModeDlg(EventHandler<int> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;

            InitializeComponent();

            bool del, det, prp;
            // Only the mode is used from the load settings; the other three outputs are discarded.
            UserSettings.VELRELIA.GetLoadSettings(out _mode, out det, out prp, out del);

            _settingsModel = new VELRELIAModeModel();

            // Set before BindingContext, so the binding reads the saved mode when it attaches. A
            // stored -1 keeps the initial MODE_UNKNOWN and raises no notice.
            _settingsModel.SelectedIndex = _mode;
            BindingContext = _settingsModel;
        }

        private void OnOK(object sender, System.EventArgs e)
        {
            OnOK();
        }
        private void OnOK()
        {
            // Clearing the handler makes a second OK, Enter, Cancel or Back after the first result
            // do nothing.
            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, _settingsModel.SelectedIndex);
                _onSelectHandler = null;
            }
        }

        private void OnCancel(object sender, System.EventArgs e)
        {
            if (_onSelectHandler != null)
            {
                // -1 is the same value as MODE_UNKNOWN.
                _onSelectHandler(null, -1);
                _onSelectHandler = null;
            }
        }

        #region Обработка нажатия аппаратной кнопки "Назад".
        protected override bool OnBackButtonPressed()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, -1);
                _onSelectHandler = null;
            }
            // Returning true stops Xamarin.Forms from handling the Back press itself.
            return true;
        }
        #endregion

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if(MainActivity.Instance.IsHardwareKeys)
                this.btSelect.Focus();
            // The key handler is added here and removed in OnDisappearing, so it is attached only
            // while this page is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        #region Обработка нажатий аппаратных клавиш
        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter counts only when the device reports hardware keys, and it then gives the same
            // result as OK.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
        #endregion
    }
}
