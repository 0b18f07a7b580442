/*
 * Android renderer that shows a RadioButtonEx as a native radio button and keeps the two in sync.
 * On attachment it creates the native button if needed, copies the text, checked and enabled
 * state, and subscribes to the element's PropertyChanged. Taps flow back through CheckedChange
 * into Element.Checked, while element changes flow out through ElementOnPropertyChanged.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using DraneRex.Controls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::DraneRex.Controls.RadioButtonEx), typeof(global::DraneRex.Renderer.RadioButtonRenderer))]

namespace DraneRex.Renderer;

public class RadioButtonRenderer : ViewRenderer<RadioButtonEx, Android.Widget.RadioButton>
{
    public RadioButtonRenderer(Context context)
        : base(context)
    {
    }

    protected override void OnElementChanged(ElementChangedEventArgs<RadioButtonEx> e)
    {
        base.OnElementChanged(e);
        // Unsubscribing from the old element stops a detached element from still driving this
        // native control.
        if (e.OldElement != null)
            e.OldElement.PropertyChanged -= ElementOnPropertyChanged;
        if (e.NewElement == null)
            return;
        if (Control == null)
            CreateRadioButton(Context, e.NewElement.HeightRequest);
        Control.Text = e.NewElement.Text;
        Control.Checked = e.NewElement.Checked;
        Control.Enabled = e.NewElement.Enabled;
        e.NewElement.PropertyChanged += ElementOnPropertyChanged;
    }

    private void CreateRadioButton(Context context)
    {
        CreateRadioButton(context, 0.0);
    }

    /// <summary>
    /// Text color comes from BaseControl.TextColor and the sp text size from
    /// MainActivity.BaseControl.TextHeight. A height of zero or less falls back to MinSizeEdit, and
    /// either height is converted by GetPxSize before SetHeight.
    /// </summary>
    private void CreateRadioButton(Context context, double height)
    {
        BaseControl baseControl = MainActivity.BaseControl;
        Android.Widget.RadioButton rbSendOnlyBarcodeScan = new Android.Widget.RadioButton(base.Context);
        rbSendOnlyBarcodeScan.SetTextColor(((Xamarin.Forms.Color)BaseControl.TextColor).ToAndroid());
        rbSendOnlyBarcodeScan.SetTextSize(ComplexUnitType.Sp, (float)baseControl.TextHeight);
        rbSendOnlyBarcodeScan.CheckedChange += radButton_CheckedChange;
        if (height <= 0.0)
        {
            ((TextView)rbSendOnlyBarcodeScan).SetHeight(baseControl.GetPxSize(baseControl.MinSizeEdit));
        }
        else
        {
            ((TextView)rbSendOnlyBarcodeScan).SetHeight(baseControl.GetPxSize(height));
        }
        SetNativeControl(rbSendOnlyBarcodeScan);
    }

    /// <summary>
    /// Writing Element.Checked raises PropertyChanged, which sets Control.Checked to the same
    /// value; Android's CompoundButton raises CheckedChange only when the state actually changes,
    /// so the round trip stops there.
    /// </summary>
    private void radButton_CheckedChange(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
    {
        base.Element.Checked = e.IsChecked;
    }

    /// <summary>
    /// TextSizeIndex is mapped to an sp size through GetTextSizeByIndex; property names not listed
    /// here are ignored.
    /// </summary>
    private void ElementOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        string propertyName;
        switch (propertyName = e.PropertyName)
        {
            case "Checked":
                ((CompoundButton)base.Control).Checked = base.Element.Checked;
                break;
            case "Text":
                ((TextView)(object)base.Control).Text = base.Element.Text;
                break;
            case "TextSizeIndex":
                ((TextView)(object)base.Control).SetTextSize(ComplexUnitType.Sp, (float)MainActivity.BaseControl.GetTextSizeByIndex(base.Element.TextSizeIndex));
                break;
            case "Enabled":
                ((Android.Views.View)(object)base.Control).Enabled = base.Element.Enabled;
                break;
        }
    }
}
