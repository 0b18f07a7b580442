/*
 * Builds a custom Android alert dialog from a layout and styles it with BaseControl's colours and
 * sizes. The call returns at once, and the answer arrives later through selectEvent. The layout
 * has two buttons. For OK, only the second button is shown. For YesNo, the first means Yes and the
 * second means No. The dialog cannot be dismissed by the back key or an outside touch, so only a
 * button closes it. The shorter overloads pass -1 as the default index and null as the callback.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using DraneRex.Core;
using System;
using Xamarin.Forms.Platform.Android;
using static Android.Views.View;
using static DraneRex.Controls.BaseControl;
using static DraneRex.MainActivity;

namespace DraneRex.Dialogs {
    public static class MessageBox {
        /// <summary>
        /// defaultButtonIdx marks which button gets the highlighted style: 0 is the first, 1 is the
        /// second, and a negative value lets the buttons kind decide.
        /// </summary>
        public static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, int defaultButtonIdx,
            EventHandler<DialogResult> selectEvent)
        {
            var baseControl = DraneRex.MainActivity.BaseControl;
            // Any button press whose case is not matched below reports None.
            DialogResult dResult = DialogResult.None;
            Android.Views.View dialogView = LayoutInflater.From(MainActivity.Instance).Inflate(Resource.Layout.CustomMessageBox, null);
            dialogView.SetBackgroundColor(DraneRex.Controls.BaseControl.MainColor.ToAndroid());
            LinearLayout main = (LinearLayout)dialogView.FindViewById(Resource.Id.MainScreen);
            main.SetBackgroundColor(DraneRex.Controls.BaseControl.BackGroundColor.ToAndroid());

            TextView lbText = dialogView.FindViewById<TextView>(Resource.Id.lbText);
            lbText.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)baseControl.TextHeight);
            lbText.SetTextColor(DraneRex.Controls.BaseControl.TextColor.ToAndroid());
            lbText.Text = text;

            TextView lbCaption = dialogView.FindViewById<TextView>(Resource.Id.lbCaption);
            // The caption size is 60% of MinSizeEdit; for example, 40 gives 24 sp.
            lbCaption.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)(baseControl.MinSizeEdit * 0.6));
            lbCaption.SetTextColor(DraneRex.Controls.BaseControl.TextColor.ToAndroid());
            lbCaption.Text = caption;

            // With -1, YesNo highlights "Да" (index 0) and OK highlights "ОК" (index 1), the only
            // visible button. Any other buttons kind keeps the negative index, so neither button
            // is highlighted.
            if (defaultButtonIdx < 0)
            {
                if (buttons == MessageBoxButtons.YesNo)
                {
                    defaultButtonIdx = 0;
                }
                else if (buttons == MessageBoxButtons.OK)
                {
                    defaultButtonIdx = 1;
                }
            }

            Button btBt1 = dialogView.FindViewById<Button>(Resource.Id.btBt1);
            baseControl.SetAndroidButtonAtributes(btBt1, defaultButtonIdx == 0, false, true);
            Button btBt2 = dialogView.FindViewById<Button>(Resource.Id.btBt2);
            baseControl.SetAndroidButtonAtributes(btBt2, defaultButtonIdx == 1, false, true);

            int sizeBt = baseControl.GetPxSize(baseControl.MinSizeButton);
            btBt1.LayoutParameters.Height = sizeBt;
            btBt2.LayoutParameters.Height = sizeBt;

            if (buttons == MessageBoxButtons.OK) {
                // Invisible rather than Gone keeps the hidden button's space, so "ОК" stays in the
                // second slot.
                btBt1.Visibility = Android.Views.ViewStates.Invisible;
                btBt2.Text = "ОК";
            }
            else if (buttons == MessageBoxButtons.YesNo) {
                btBt1.Text = "Да";
                btBt2.Text = "Нет";
            }

            ImageView imageViewLogo = dialogView.FindViewById<ImageView>(Resource.Id.imageViewLogo);
            if (icon == MessageBoxIcon.Hand) {
                imageViewLogo.SetImageResource(Resource.Drawable.Stop);
                // The Hand icon also plays the error sound.
                ServiceFunc.PlayError();
            }
            else if (icon == MessageBoxIcon.Exclamation) {
                imageViewLogo.SetImageResource(Resource.Drawable.Exclamation);
            }
            else if (icon == MessageBoxIcon.Question) {
                imageViewLogo.SetImageResource(Resource.Drawable.Question);
            }
            else if (icon == MessageBoxIcon.Asterisk) {
                imageViewLogo.SetImageResource(Resource.Drawable.Info);
            }

            // выводим диалог
            AlertDialog.Builder builder = new AlertDialog.Builder(DraneRex.MainActivity.Instance);
            var alertDialog = builder.Create();
            alertDialog.SetCancelable(false);
            alertDialog.SetCanceledOnTouchOutside(false);
            alertDialog.Show();
            // The content view is set after Show, because AlertDialog installs its own layout when
            // first shown and would replace a view set earlier.
            alertDialog.SetContentView(dialogView);

            // Each click first dismisses the dialog and then calls selectEvent, so the callback
            // can open another dialog.
            btBt1.Click += (sender, e) => {
                if (buttons == MessageBoxButtons.YesNo) {
                    dResult = DialogResult.Yes;
                }
                alertDialog.Dismiss();
                if (selectEvent != null) {
                    selectEvent(null, dResult);
                }
            };

            btBt2.Click += (sender, e) => {
                if (buttons == MessageBoxButtons.OK) {
                    dResult = DialogResult.OK;
                }
                else if (buttons == MessageBoxButtons.YesNo) {
                    dResult = DialogResult.No;
                }

                alertDialog.Dismiss();
                if (selectEvent != null) {
                    selectEvent(null, dResult);
                }
            };
        }

        public static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, EventHandler<DialogResult> selectEvent) {
            Show(text, caption, buttons, icon, -1, selectEvent);
        }

        public static void Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            Show(text, caption, buttons, icon, null);
        }
    }
}
