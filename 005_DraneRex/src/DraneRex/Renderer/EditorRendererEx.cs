/*
 * Replaces the default Android renderer for every Xamarin.Forms Editor. It colours text by enabled
 * state and controls the soft keyboard through MainActivity.Instance.IsVirtKeyboard. When that
 * flag is off, ShowHideVirtKeyboard hides the keyboard and blocks it on focus. When it is on, it
 * lets the keyboard open on focus again for an enabled, visible editor. The click and focus
 * handlers also move the caret to the end of the text before checking the keyboard.
 */
using Android.Content;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.Editor), typeof(global::DraneRex.Renderer.EditorRendererEx))]

namespace DraneRex.Renderer
{
    public class EditorRendererEx : EditorRenderer
    {
        public EditorRendererEx(Context context) : base(context)
        {

        }
        private void OnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs propertyChangingEventArgs)
        {
            // Focus, width, enabled state and text changes are the triggers that make the keyboard
            // rule run again.
            if (propertyChangingEventArgs.PropertyName == VisualElement.IsFocusedProperty.PropertyName ||
               propertyChangingEventArgs.PropertyName == VisualElement.WidthProperty.PropertyName ||
               propertyChangingEventArgs.PropertyName == VisualElement.IsEnabledProperty.PropertyName ||
               propertyChangingEventArgs.PropertyName == Editor.TextProperty.PropertyName)
            {
                ShowHideVirtKeyboard();
            }
        }
        void ShowHideVirtKeyboard()
        {
            if (Control == null) return;
            if (!MainActivity.Instance.IsVirtKeyboard)
            {
                HideKeyboard();
            }
            else
            {
                Editor entry = Element;
                // The keyboard is allowed back only for an editor that the user can see and edit.
                if (entry != null && entry.IsEnabled == true && entry.IsVisible)
                {
                    Control.ShowSoftInputOnFocus = true;
                }
            }
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName.Equals("IsEnabled") && Control != null)
            {
                if (Element.IsEnabled == false)
                {
                    // A disabled editor draws its text in the shared background colour instead of
                    // the normal text colour.
                    Control.SetTextColor(DraneRex.Controls.BaseControl.BackGroundColor.ToAndroid());
                }
                else Control.SetTextColor(DraneRex.Controls.BaseControl.TextColor.ToAndroid());
            }
        }
        private void Control_Click(object sender,System.EventArgs e)
        {
            if (Control.HasFocus)
            {
                // Placing the caret at Text.Length puts it after the last character, for example
                // at position 5 for "hello".
                Control.SetSelection(Control.Text.Length);
            }
            ShowHideVirtKeyboard();
        }
        private void Control_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                Control.SetSelection(Control.Text.Length);
            }
            ShowHideVirtKeyboard();
        }
        void ElementOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Control != null)
            {
                var element = Element;
                // "HideKeyboard" is a property name the element side can raise to ask for the
                // keyboard to close.
                if (e.PropertyName == "HideKeyboard")
                {
                    HideKeyboard();
                }
            }
        }
        private void HideKeyboard()
        {
            // The hide runs 100 ms later on a Handler made on the calling thread, after the focus
            // or click work has finished; any error in it is swallowed, so a failed hide is
            // silent.
            new Handler().PostDelayed(new Runnable(() =>
            {
                try
                {
                    InputMethodManager inputMethodManager = (InputMethodManager)Context.GetSystemService(Android.Content.Context.InputMethodService);
                    inputMethodManager.HideSoftInputFromWindow(Control.WindowToken, HideSoftInputFlags.None);
                    // Clearing ShowSoftInputOnFocus stops later taps or focus from opening the
                    // keyboard until ShowHideVirtKeyboard sets it again.
                    Control.ShowSoftInputOnFocus = false;
                }
                catch { }
            }), 100);
        }

    }
}
