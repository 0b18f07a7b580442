/*
 * A settings page with two toggles, loaded from user settings, whose OK saves them and passes both
 * values once to the caller's callback, while Back sends null instead. The second toggle depends
 * on the first and is hidden on older versions. A hardware Enter key acts as OK while the page is
 * shown. A separate view model holds three radio options keyed 0 to 2, and the selected index
 * gates a derived flag.
 */
using Android.Views;
using DraneRex.Controls;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ALCC
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class ALCCIsByTTNDlg : ContentPage
  {
    private bool _isByTTN;
    private bool _isByOR;
    private EventHandler<bool[]> _onOkHandler;

    public ALCCIsByTTNDlg(MainModel model, EventHandler<bool[]> onOkHandler)
    {
      _onOkHandler = onOkHandler;
      InitializeComponent();
      DraneRex.Core.UserSettings.ALCC.GetTTNSettings(out _isByTTN, out _isByOR);
      this.IsByTTN.IsToggled = _isByTTN;
      this.IsByOR.IsToggled = _isByOR;
      // On versions below 1.39 the second option is forced off and hidden, so OnOk saves it as
      // false even if the stored value was true.
      if (!model.IsValidSupermagVersion("1.39"))
      {
        this.IsByOR.IsToggled = false;
        this.IsByOR.IsVisible = false;
      }
      // Applies the first toggle's rule to the values just loaded.
      EnableDisable();
    }

    private void OnOK(object sender, EventArgs e)
    {
      OnOk();
    }

    private void OnOk()
    {
      _isByTTN = this.IsByTTN.IsToggled;
      _isByOR = this.IsByOR.IsToggled;
      DraneRex.Core.UserSettings.ALCC.SetTTNSettings(_isByTTN, _isByOR);

      if (_onOkHandler != null)
      {
        // The array is ordered as [first toggle, second toggle].
        _onOkHandler(null, new bool[] { _isByTTN, _isByOR });
        // Cleared so a second OK, such as the button followed by Enter, does not call back twice.
        _onOkHandler = null;
      }
    }

    private void OnIsByTTN(object sender, EventArgs e)
    {
      EnableDisable();
    }

    private void EnableDisable()
    {
      // With the first toggle off, the second is disabled and switched off, so (false, true) is
      // never saved.
      this.IsByOR.IsEnabled = this.IsByTTN.IsToggled;
      if (!this.IsByTTN.IsToggled)
        this.IsByOR.IsToggled = false;
    }

    protected override bool OnBackButtonPressed()
    {
      // A null array tells the caller nothing was confirmed, and settings stay unsaved. Returning
      // true suppresses the default back navigation.
      _onOkHandler?.Invoke(null, null);
      return true;
    }

    protected override void OnAppearing()
    {
      base.OnAppearing();

      if (MainActivity.Instance.IsHardwareKeys)
        this.btOK.Focus();

      // Removed again in OnDisappearing, so only the visible page reacts to keys.
      MainActivity.Instance._KeyDownHandler += OnKeyDown;
    }

    protected override void OnDisappearing()
    {
      base.OnDisappearing();

      MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }

    public void OnKeyDown(object sender, Keycode keyCode)
    {
      switch (keyCode)
      {
        case Keycode.Enter:
          if (MainActivity.Instance.IsHardwareKeys)
            OnOk();
          break;
      }
    }
  }

  public class ALCCIsByUTMModel : INotifyPropertyChanged
  {
    private Dictionary<int, RadioButtonData> _optionsList;
    private int _selectedIndex;

    public event PropertyChangedEventHandler PropertyChanged;

    public Dictionary<int, RadioButtonData> OptionsList
    {
      get => _optionsList;
      set
      {
        _optionsList = value;
        NotifyPropertyChanged("OptionsList");
      }
    }

    public int SelectedIndex
    {
      get => _selectedIndex;
      set
      {
        // Skips notifications when the value is unchanged.
        if (value == _selectedIndex)
          return;

        _selectedIndex = value;
        NotifyPropertyChanged(nameof(SelectedIndex));
        // The flag is derived from the index, so it is raised as well.
        NotifyPropertyChanged(nameof(IsIncludeOnlyValidEnable));
      }
    }

    /// <summary>
    /// Index 0 gives false; indices 1 and 2 give true.
    /// </summary>
    public bool IsIncludeOnlyValidEnable => _selectedIndex != 0;

    public ALCCIsByUTMModel()
    {
      _optionsList = new Dictionary<int, RadioButtonData>();
      _selectedIndex = 0;
      LoadData();
    }

    public void NotifyPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke((object) this, new PropertyChangedEventArgs(propertyName));
    }

    private void LoadData()
    {
      // The keys match the SelectedIndex values, which start at 0.
      OptionsList.Add(0, new RadioButtonData("не проверять", true, MainActivity.BaseControl.MinSizeButton));
      OptionsList.Add(1, new RadioButtonData("проверять только марки нового образца", true, MainActivity.BaseControl.MinSizeButton));
      OptionsList.Add(2, new RadioButtonData("проверять все марки", true, MainActivity.BaseControl.MinSizeButton));
    }
  }
}
