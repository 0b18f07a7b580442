/*
 * Android renderer registered for every Xamarin.Forms Entry that restyles the native edit box and
 * manages the soft keyboard. On first attachment it sets padding, tint, cursor and a text color
 * that depends on the enabled state, then subscribes to focus, click and property-changing events.
 * Those handlers and OnElementPropertyChanged all lead to ShowHideVirtKeyboard, which reads
 * MainActivity.Instance.IsVirtKeyboard to decide whether the soft keyboard may appear. A
 * HideKeyboard property change hides the keyboard after a short delay.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text.Method;
using Android.Views.InputMethods;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Entry = Xamarin.Forms.Entry;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::Xamarin.Forms.Entry), typeof(global::DraneRex.Renderer.EntryRendererEx))]

namespace DraneRex.Renderer;

public class EntryRendererEx : EntryRenderer
{
    public EntryRendererEx(Context context) : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
    {
        base.OnElementChanged(e);
        // Setup runs only when a native control and an element exist and no earlier element was
        // attached, so a renderer moved to another element skips the styling and subscriptions
        // below.
        if (base.Control != null && base.Element != null && e.OldElement == null)
        {
            if (e.OldElement == null)
            {
                ((AView)(object)base.Control).SetPadding(10, 10, 10, 3);
                Android.Graphics.Color color = ((Xamarin.Forms.Color)BaseControl.EditColor).ToAndroid();
                // BackgroundTintList needs API 21; older devices get the same color through a
                // SrcAtop color filter on the background drawable.
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    ((AView)(object)base.Control).BackgroundTintList = ColorStateList.ValueOf(color);
                }
                else
                {
                    ((AView)(object)base.Control).Background.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
                }
                // Below API 29, SetTextCursorDrawable is unavailable, so the TextView cursor
                // drawable resource field is set to 0 through JNI instead.
                if ((int)Build.VERSION.SdkInt >= 29)
                {
                    ((TextView)(object)base.Control).SetTextCursorDrawable(null);
                }
                else
                {
                    IntPtr klass = JNIEnv.FindClass(typeof(TextView));
                    IntPtr fieldID = JNIEnv.GetFieldID(klass, "mCursorDrawableRes", "I");
                    JNIEnv.SetField(((Java.Lang.Object)(object)base.Control).Handle, fieldID, 0);
                }
            }
            // Disabled entries paint their text in BaseControl.BackGroundColor and enabled ones in
            // BaseControl.TextColor; OnElementPropertyChanged repeats this choice when IsEnabled
            // changes.
            if (!((VisualElement)base.Element).IsEnabled)
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.BackGroundColor).ToAndroid());
            }
            else
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.TextColor).ToAndroid());
            }
            ((AView)(object)base.Control).FocusChange += Control_FocusChange;
            ((AView)(object)base.Control).Click += Control_Click;
            if (e.NewElement != null)
            {
                ((BindableObject)e.NewElement).PropertyChanging += OnPropertyChanging;
            }
            if (e.OldElement != null)
            {
                ((BindableObject)e.OldElement).PropertyChanging -= OnPropertyChanging;
            }
            if (base.Control != null)
            {
                EntryEx entryEx = base.Element as EntryEx;
                // Quantity entries accept only digits, comma and period, so either decimal
                // separator can be typed.
                if (entryEx != null && entryEx.IsDecQtyCtrl)
                {
                    ((TextView)(object)base.Control).KeyListener = DigitsKeyListener.GetInstance("1234567890,.");
                }
            }
        }
    }

    /// <summary>
    /// PropertyChanging fires before the new value is stored, so the keyboard state is adjusted as
    /// focus, width, enabled state or text is about to change. Cursor or selection changes instead
    /// force the soft keyboard open, but only when virtual keyboard use is on and the element is
    /// enabled and visible.
    /// </summary>
    private void OnPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs propertyChangingEventArgs)
    {
        if (base.Control != null)
        {
            if (propertyChangingEventArgs.PropertyName == VisualElement.IsFocusedProperty.PropertyName || propertyChangingEventArgs.PropertyName == VisualElement.WidthProperty.PropertyName || propertyChangingEventArgs.PropertyName == VisualElement.IsEnabledProperty.PropertyName || propertyChangingEventArgs.PropertyName == Entry.TextProperty.PropertyName)
            {
                ShowHideVirtKeyboard();
                return;
            }
            if (propertyChangingEventArgs.PropertyName == Entry.CursorPositionProperty.PropertyName || propertyChangingEventArgs.PropertyName == Entry.SelectionLengthProperty.PropertyName)
            {
                Entry element = base.Element;
                if (MainActivity.Instance.IsVirtKeyboard && element != null && ((VisualElement)element).IsEnabled && ((VisualElement)element).IsVisible)
                {
                    ((InputMethodManager)base.Context.GetSystemService("input_method")).ShowSoftInput((AView)(object)base.Control, ShowFlags.Forced);
                    ((TextView)(object)base.Control).ShowSoftInputOnFocus = true;
                }
            }
        }
    }

    /// <summary>
    /// With virtual keyboard use off, the keyboard is hidden and showing it on focus is turned off.
    /// With it on, showing on focus is turned back on only for an enabled, visible element; the
    /// keyboard is not hidden in that case.
    /// </summary>
    private void ShowHideVirtKeyboard()
    {
        if (base.Control != null)
        {
            if (!MainActivity.Instance.IsVirtKeyboard)
            {
                InputMethodManager inputMethodManager = (InputMethodManager)base.Context.GetSystemService("input_method");
                if (inputMethodManager != null)
                {
                    inputMethodManager.HideSoftInputFromWindow(((AView)(object)base.Control).WindowToken, HideSoftInputFlags.None);
                    ((TextView)(object)base.Control).ShowSoftInputOnFocus = false;
                }
            }
            else
            {
                Entry element = base.Element;
                if (element != null && ((VisualElement)element).IsEnabled && ((VisualElement)element).IsVisible)
                {
                    ((TextView)(object)base.Control).ShowSoftInputOnFocus = true;
                }
            }
        }
    }

    protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        base.OnElementPropertyChanged(sender, e);
        // Text changes re-run the keyboard check, and IsEnabled changes refresh the text color the
        // same way OnElementChanged sets it.
        if (e.PropertyName.Equals(Entry.TextProperty.PropertyName) && base.Control != null)
        {
            ShowHideVirtKeyboard();
        }
        if (e.PropertyName.Equals("IsEnabled") && base.Control != null)
        {
            if (!((VisualElement)base.Element).IsEnabled)
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.BackGroundColor).ToAndroid());
            }
            else
            {
                ((TextView)(object)base.Control).SetTextColor(((Xamarin.Forms.Color)BaseControl.TextColor).ToAndroid());
            }
        }
        if (base.Control == null)
        {
            return;
        }
        Entry element = base.Element;
        if (!(e.PropertyName == "HideKeyboard"))
        {
            return;
        }
        // Hiding is posted 100 ms later through a Handler on the current thread's looper, and any
        // exception while hiding is swallowed.
        new Handler().PostDelayed(delegate
        {
            try
            {
                ((InputMethodManager)((Context)Forms.Context).GetSystemService("input_method")).HideSoftInputFromWindow(((AView)(object)base.Control).WindowToken, HideSoftInputFlags.None);
                ((TextView)(object)base.Control).ShowSoftInputOnFocus = false;
            }
            catch
            {
            }
        }, 100L);
    }

    private void Control_Click(object sender, EventArgs e)
    {
        // Clicking an entry that already has focus moves the caret to the end of its text;
        // Control_FocusChange does the same when focus is gained.
        if (((AView)(object)base.Control).HasFocus)
        {
            ((EditText)(object)base.Control).SetSelection(((TextView)(object)base.Control).Text.Length);
        }
        ShowHideVirtKeyboard();
    }

    private void Control_FocusChange(object sender, AView.FocusChangeEventArgs e)
    {
        if (e.HasFocus)
        {
            ((EditText)(object)base.Control).SetSelection(((TextView)(object)base.Control).Text.Length);
        }
        ShowHideVirtKeyboard();
    }

    /// <summary>
    /// Hides the keyboard and turns off showing it on focus, ignoring any exception.
    /// </summary>
    private void HideVirtKeyboard()
    {
        try
        {
            ((InputMethodManager)base.Context.GetSystemService("input_method")).HideSoftInputFromWindow(((AView)(object)base.Control).WindowToken, HideSoftInputFlags.None);
            ((TextView)(object)base.Control).ShowSoftInputOnFocus = false;
        }
        catch
        {
        }
    }
}
