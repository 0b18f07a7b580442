using System;
using Android.App;
using Android.OS;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms.Platform.Android;

namespace DraneRex
{
    [Activity(Label = "DraneRex", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        public static MainActivity Instance { get; private set; }

        /// <summary>
        /// Colours and sizes of the controls, taken from this terminal's screen.
        /// </summary>
        public static BaseControl BaseControl { get; private set; }

        /// <summary>
        /// Enter of a keyboard device submits the input.
        /// </summary>
        public static bool IsInputKeybDev { get; set; }

        /// <summary>
        /// The device identifier the licence key is issued for.
        /// </summary>
        public static string Mac => License.DeviceID;

        public MainModel MainModel { get; private set; }

        public bool IsHardwareKeys { get; set; } = true;

        public bool IsVirtKeyboard { get; set; }

        public bool IsMark { get; set; }

        public bool IsMarkMoving { get; set; }

        public bool IsFileWork => UserSettings.GetIsFileWork();

        /// <summary>
        /// Raised for each press of a hardware key.
        /// </summary>
        public event EventHandler<Keycode> _KeyDownHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Instance = this;
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            var metrics = Resources.DisplayMetrics;
            BaseControl = new BaseControl(metrics.WidthPixels, metrics.HeightPixels, metrics.Density);
            MainModel = new MainModel();
            LoadApplication(new App());
        }

        public override bool DispatchKeyEvent(KeyEvent e)
        {
            if (e.Action == KeyEventActions.Down && e.RepeatCount == 0)
            {
                _KeyDownHandler?.Invoke(this, e.KeyCode);
            }
            return base.DispatchKeyEvent(e);
        }
    }
}
