/*
 * Lets the user pick how the goods list is filtered by remainder, with a lower and/or upper bound
 * for the range option, and saves the choice in UserSettings.VELRELIA. VELRELIAGoodsFilterModel
 * supplies the radio options keyed by its filter constants and starts from the saved index. The
 * dialog binds to the model and listens to its PropertyChanged, so the two bound fields are
 * enabled only while the range option is selected. The outcome goes to the constructor's callback:
 * true after saving, and false on Cancel or Back. While the page is shown, Enter on a hardware
 * keyboard acts as OK.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.VELRELIA
{
    public class VELRELIAGoodsFilterModel : INotifyPropertyChanged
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

        #region Варианты фильтра
        /// <summary>
        /// These values are both the keys of OptionsList and the SelectedIndex that is stored in
        /// UserSettings.
        /// </summary>
        public const int NOT_FILTER = 0;
        public const int NEGATIVE_REMAIN = 1;
        public const int POSITIVE_REMAIN = 2;
        public const int DIM_REMAIN = 3;
        #endregion

        #region Варианты фильтра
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
                // Notifies only on a real change, so setting the current value again does not
                // re-run the dialog's field enabling.
                if (value != _selectedIndex)
                {
                    _selectedIndex = value;
                    NotifyPropertyChanged("SelectedIndex");
                }
            }
        }
        #endregion

        public VELRELIAGoodsFilterModel()
        {
            _optionsList = new Dictionary<int, RadioButtonData>();
            LoadData();
            decimal? s, e;
            // Only the saved index is kept here; the dialog reads the saved bounds separately.
            SelectedIndex = UserSettings.VELRELIA.GetGoodsFilter(out s, out e);
        }

        #region Загрузить данные
        private void LoadData()
        {
            // Dictionary.Add throws on a duplicate key, so LoadData must run only once per model.
            OptionsList.Add(NOT_FILTER, new RadioButtonData("Не задан"));
            OptionsList.Add(NEGATIVE_REMAIN, new RadioButtonData("с отрицательным остатком"));
            OptionsList.Add(POSITIVE_REMAIN, new RadioButtonData("с неотрицательным остатком"));
            OptionsList.Add(DIM_REMAIN, new RadioButtonData("в диапазоне"));
        }
        #endregion
    }



    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VELRELIAGoodsFilterDlg : ContentPage
    {
        #region Данные для отображения в Checklist
        private VELRELIAGoodsFilterModel _filterModel;
        #endregion

        private EventHandler<bool> _onSelectHandler = null;

        public VELRELIAGoodsFilterDlg(EventHandler<bool> onSelectHandler)
        {
            _filterModel = new VELRELIAGoodsFilterModel();
            _filterModel.PropertyChanged += OnFilterChanged;

            InitializeComponent();
            // Must follow InitializeComponent, because EBFrom and EBTo exist only after it. The
            // saved index was set in the model's constructor before the subscription, so no event
            // has enabled the fields yet.
            OnFilterChanged();

            BindingContext = _filterModel;
            _onSelectHandler = onSelectHandler;

            decimal? from, to;
            UserSettings.VELRELIA.GetGoodsFilter(out from, out to);
            // Saved bounds are shown even when another option is selected; the fields are then
            // only disabled.
            if (from.HasValue)
                EBFrom.Text = from.ToString();
            if (to.HasValue)
                EBTo.Text = to.ToString();
        }

        private void OnOK(object sender, System.EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            decimal? fromValue = null, toValue = null;
            // Bounds are parsed only for the range option, and every other option is saved with
            // both bounds null.
            if (_filterModel.SelectedIndex == VELRELIAGoodsFilterModel.DIM_REMAIN)
            {
                decimal demValue;
                if (ServiceFunc.TryParseDecimal(EBFrom.Text.Trim(), false, true, out demValue))
                    fromValue = demValue;
                if (ServiceFunc.TryParseDecimal(EBTo.Text.Trim(), false, true, out demValue))
                    toValue = demValue;

                // One bound is enough: only "from" 5 saves 5 and null. If neither field parses,
                // nothing is saved and the callback is not called.
                if (fromValue == null && toValue == null)
                {
                    Dialogs.MessageBox.Show("Введите значения \"от\" и(или) \"до\"", "Внимание!",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Settings are written before the callback, so its receiver can already read the new
            // filter.
            UserSettings.VELRELIA.SetGoodsFilter(_filterModel.SelectedIndex, fromValue, toValue);
            _onSelectHandler(null, true);
        }

        private void OnCancel(object sender, System.EventArgs e)
        {
            _onSelectHandler(null, false);
        }

        #region Обработка нажатия аппаратной кнопки "Назад".
        protected override bool OnBackButtonPressed()
        {
            _onSelectHandler(null, false);
            // Returning true stops Xamarin.Forms from handling the Back press itself.
            return true;
        }
        #endregion

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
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
            // Enter runs the same range check as the OK button.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
        #endregion

        private void OnFilterChanged(object sender, PropertyChangedEventArgs e)
        {
            OnFilterChanged();
        }

        private void OnFilterChanged()
        {
            EBFrom.IsEnabled = _filterModel.SelectedIndex == VELRELIAGoodsFilterModel.DIM_REMAIN;
            EBTo.IsEnabled = _filterModel.SelectedIndex == VELRELIAGoodsFilterModel.DIM_REMAIN;
        }
    }
}
