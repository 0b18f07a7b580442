/*
 * Android renderer for OKCancelDatePicker that builds its own date dialog, with OK and cancel
 * buttons wired to OnOk and OnCancel. The attached element is cached in _element, and each button
 * handler writes back to it: the picked date, loss of focus, the UserCancelled flag, and finally
 * OnPickerClosed.
 */
using Android.App;
using Android.Content;
using DraneRex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::DraneRex.Controls.OKCancelDatePicker), typeof(global::DraneRex.Renderer.OKCancelDatePickerRenderer))]

namespace DraneRex.Renderer;

public class OKCancelDatePickerRenderer : DatePickerRenderer
{
    protected OKCancelDatePicker _element;

    public OKCancelDatePickerRenderer(Context context) : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
    {
        base.OnElementChanged(e);
        if (e.OldElement != null)
        {
            _element = null;
        }
        if (e.NewElement != null)
        {
            _element = e.NewElement as OKCancelDatePicker;
        }
    }

    /// <summary>
    /// The button captions come from platform string resources. The date-set callback also stores
    /// the date and clears IsFocused through SetValueFromRenderer, because IsFocused is a read-only
    /// bindable property.
    /// </summary>
    protected override DatePickerDialog CreateDatePickerDialog(int year, int month, int day)
    {
        DatePickerDialog dialog = new DatePickerDialog(base.Context, delegate (object o, DatePickerDialog.DateSetEventArgs e)
        {
            _element.Date = e.Date;
            ((IElementController)_element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }, year, month, day);
        dialog.SetButton(-1, base.Context.Resources.GetString(17039370), OnOk);
        dialog.SetButton(-2, base.Context.Resources.GetString(17039360), OnCancel);
        return dialog;
    }

    private void OnCancel(object sender, DialogClickEventArgs e)
    {
        ((VisualElement)_element).Unfocus();
        _element.UserCancelled = true;
        _element?.OnPickerClosed();
    }

    /// <summary>
    /// The date is read straight from the dialog's DatePicker, and UserCancelled is set before
    /// OnPickerClosed, so listeners see the final date and flag.
    /// </summary>
    private void OnOk(object sender, DialogClickEventArgs e)
    {
        _element.Date = ((DatePickerDialog)sender).DatePicker.DateTime;
        ((VisualElement)_element).Unfocus();
        _element.UserCancelled = false;
        _element?.OnPickerClosed();
    }
}
