using System;
using System.Collections.Generic;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Выбор базы загрузки товаров для контроля цен
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRSettingsDlg : ContentPage
    {
        /// <summary>
        /// The order must match the radio keys 0–4. An index here equals TypeLoading.SelectedIndex.
        /// </summary>
        static readonly SmJobBase[] Bases = { SmJobBase.All, SmJobBase.ByClassifs, SmJobBase.ByMatrixClassifs, SmJobBase.ByInventoryZones, SmJobBase.ByPGUnits };
        PCTRModelCreate _model;

        public PCTRSettingsDlg(PCTRModelCreate model)
        {
            _model = model;
            InitializeComponent();

            SmJobBase loadBase = UserSettings.PCTR.GetLoadSettings(out bool isLoadImage, out bool isControlRemain);
            TypeLoading.ItemsSource = new Dictionary<int, RadioButtonData>
            {
                { 0, new RadioButtonData("все товары", true, 0) },
                { 1, new RadioButtonData("по группам товаров", true, 0) },
                { 2, new RadioButtonData("по номенклатурам", true, 0) },
                { 3, new RadioButtonData("по зонам инвентаризации", true, 0) },
                { 4, new RadioButtonData("по элементам планограммы", true, 0) }
            };
            // A saved base missing from Bases gives -1, and Math.Max then falls back to "все
            // товары".
            TypeLoading.SelectedIndex = Math.Max(0, Array.IndexOf(Bases, loadBase));
            IsLoadImage.IsToggled = isLoadImage;
            IsControlRemain.IsToggled = isControlRemain;
        }

        void OnOK(object sender, EventArgs e) => OnOK();

        void OnOK()
        {
            // With nothing selected, OK does nothing.
            if (TypeLoading.SelectedIndex < 0)
                return;
            SmJobBase loadBase = Bases[TypeLoading.SelectedIndex];
            // Settings are saved first, so the next time the dialog opens it shows this choice.
            UserSettings.PCTR.SetLoadSettings(loadBase, IsLoadImage.IsToggled, IsControlRemain.IsToggled);
            _model.OnSelectSettings(loadBase, IsLoadImage.IsToggled, IsControlRemain.IsToggled);
        }

        void OnCancel(object sender, EventArgs e) => _model.CloseSettingsDlg();

        /// <summary>
        /// Back works the same as Cancel.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            _model.CloseSettingsDlg();
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();
            // The handler is attached on appearing and removed on disappearing. Enter therefore
            // acts only while this page is shown, and the two calls must stay paired.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter means OK only on devices with hardware keys.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK();
        }
    }
}
