/*
 * Android renderer that shows a CheckBoxEx as a native Android CheckBox and keeps the two in step
 * in both directions. OnElementChanged builds the native control once through CreateCheckBox,
 * copies Text and Checked into it, and moves the PropertyChanged subscription from the old element
 * to the new one. Taps on the native box write back to Element.Checked. Later element changes to
 * Checked, Text, TextColor, FontAttributes or TextSizeIndex are pushed to the control by
 * ElementOnPropertyChanged. Colours and the starting text size come from the shared BaseControl
 * settings.
 */
using Android.Content;
using Android.Content.Res;
using Android.Widget;
using DraneRex.Controls;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(global::DraneRex.Controls.CheckBoxEx), typeof(global::DraneRex.Renderer.CheckBoxRender))]

namespace DraneRex.Renderer
{
    class CheckBoxRender : ViewRenderer<CheckBoxEx, CheckBox>
    {
        public CheckBoxRender(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<CheckBoxEx> e)
        {
            base.OnElementChanged(e);
            // Unsubscribing the old element stops it from updating this renderer's control after
            // it has been replaced.
            if (e.OldElement != null)
                e.OldElement.PropertyChanged -= ElementOnPropertyChanged;
            if (e.NewElement == null)
                return;
            // The control is created only on the first attach and reused for any later element.
            if (Control == null)
                CreateCheckBox(Context);
            Control.Text = e.NewElement.Text;
            Control.Checked = e.NewElement.Checked;
            // Subscribing after the initial copy means the Text and Checked assignments above do
            // not go through the handler.
            e.NewElement.PropertyChanged += ElementOnPropertyChanged;
        }

        void CreateCheckBox(Context context)
        {
            var checkbox = new CheckBox(base.Context);

            checkbox.SetTextColor(BaseControl.TextColor.ToAndroid());
            checkbox.SetTextSize(Android.Util.ComplexUnitType.Dip, MainActivity.BaseControl.TextHeight);
            checkbox.CheckedChange += CheckButton_CheckedChange;
            // Android uses the first state set that matches, so a disabled box takes
            // BtDisableColor and an enabled one takes BackGroundColor; the negated StateEnabled id
            // means "not enabled".
            ColorStateList colors = new ColorStateList(
                new int[][]
                {
                    new int[] { -global::Android.Resource.Attribute.StateEnabled },
                    new int[] { global::Android.Resource.Attribute.StateEnabled}
                },
                new int[] { (int)BaseControl.BtDisableColor.ToAndroid(), (int)BaseControl.BackGroundColor.ToAndroid() });
           
            checkbox.ButtonTintList = colors;
            
            SetNativeControl(checkbox);
        }
        private void CheckButton_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Writing the element raises PropertyChanged, and the handler sets Control.Checked
            // back to the same value; Android's CompoundButton does not raise CheckedChange again
            // when the value is unchanged, so the round trip ends there.
            Element.Checked = e.IsChecked;
        }
        private void ElementOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(CheckBoxEx.Checked):
                    Control.Checked = Element.Checked;
                    break;
                case nameof(CheckBoxEx.Text):
                    Control.Text = Element.Text;
                    break;
                case nameof(CheckBoxEx.TextColor):
                    Control.SetTextColor(Element.TextColor.ToAndroid());
                    break;
                case nameof(CheckBoxEx.FontAttributes):
                    // Only Bold sets a typeface here; other FontAttributes values leave the
                    // control as it is.
                    if (Element.FontAttributes == Xamarin.Forms.FontAttributes.Bold)
                    {
                        Control.Typeface = Android.Graphics.Typeface.DefaultBold;
                    }
                    break;
                case nameof(CheckBoxEx.TextSizeIndex):
                    // The index is turned into a dip size by GetTextSizeByIndex, the same unit
                    // used when the box is created.
                    Control.SetTextSize(Android.Util.ComplexUnitType.Dip, MainActivity.BaseControl.GetTextSizeByIndex(Element.TextSizeIndex));
                    break;
                default:
                    break;
            }
        }
    }
}
