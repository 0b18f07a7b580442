/*
 * Shows a non-cancelable dialog with a determinate progress bar and an "N из M" counter while a
 * TaskWorkerBase runs, and keeps the screen on. The header, the operation line and the counter all
 * start with the caption. The Cancel button is always present. Assigning Task hooks it to a Yes/No
 * confirmation that aborts the task and closes the dialog. SetOperation replaces the operation
 * line, and SetValue moves the bar and rewrites the counter.
 */
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Core;
using System;
using Xamarin.Forms.Platform.Android;

namespace DraneRex.Dialogs {
    public class ModalRunnerProgressDlg {
        private AlertDialog _dialog;
        private TaskWorkerBase _task;
        private object _lockObject;
        private System.ComponentModel.Container _container;
        private Android.Widget.TextView _header;
        private Android.Widget.TextView _textOp;
        private Android.Widget.TextView _progressVal;
        private Android.Widget.Button _btCancel;
        private ProgressBar _pb;

        public ModalRunnerProgressDlg(string caption) {
            _container = new System.ComponentModel.Container();
            _lockObject = new object();
            _task = null;
            CreateProgressDlg(caption);
        }

        public System.ComponentModel.Container Container {
            get { return _container; }
        }

        public TaskWorkerBase Task {
            get { return _task; }
            set {
                _task = value;
                // _btCancel is always looked up in CreateProgressDlg, so it is used without a null
                // check. The handler reads _task when clicked.
                _btCancel.Click += (a, b) => {
                    MessageBox.Show("Вы действительно хотите прервать выполнение задачи?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) => {
                        if (ev1 == DialogResult.Yes) {
                            if (_task != null) {
                                _task.Abort();
                            }

                            CloselDialog();
                        }
                    });
                };
            }
        }

        private void CreateProgressDlg(string caption) {
            var baseControl = MainActivity.BaseControl;
            Android.Views.View dialogView = Android.Views.LayoutInflater.From(MainActivity.Instance).Inflate(DraneRex.Resource.Layout.CustomModalRunnerProgress, null);
            dialogView.SetBackgroundColor(BaseControl.MainColor.ToAndroid());

            _btCancel = dialogView.FindViewById<Android.Widget.Button>(DraneRex.Resource.Id.btCancel);
            baseControl.SetAndroidButtonAtributes(_btCancel, true, false);
            int sizeBt = baseControl.GetPxSize(baseControl.MinSizeButton);
            _btCancel.LayoutParameters.Height = sizeBt;

            _header = dialogView.FindViewById<Android.Widget.TextView>(DraneRex.Resource.Id.header);
            // The header is 60% of MinSizeEdit, while the operation and counter lines use
            // TextHeight.
            _header.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)(baseControl.MinSizeEdit * 0.6));
            _header.SetTextColor(BaseControl.TextColor.ToAndroid());
            _header.Text = caption;

            _textOp = dialogView.FindViewById<Android.Widget.TextView>(DraneRex.Resource.Id.textOp);
            _textOp.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)baseControl.TextHeight);
            _textOp.SetTextColor(BaseControl.TextColor.ToAndroid());
            _textOp.Text = caption;

            _pb = dialogView.FindViewById<ProgressBar>(DraneRex.Resource.Id.pbBusy);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
            {
                _pb.IndeterminateDrawable.SetColorFilter(new Android.Graphics.BlendModeColorFilter(Color.OliveDrab, Android.Graphics.BlendMode.SrcIn));
            }
            else
            {
                _pb.IndeterminateDrawable.SetColorFilter(Color.OliveDrab, Android.Graphics.PorterDuff.Mode.SrcIn);
            }
            // The OliveDrab filter tints only the indeterminate drawable. Determinate progress is
            // drawn in the background colour.
            _pb.ProgressTintList = ColorStateList.ValueOf(BaseControl.BackGroundColor.ToAndroid());

            _progressVal = dialogView.FindViewById<Android.Widget.TextView>(DraneRex.Resource.Id.ProgressValue);
            _progressVal.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)baseControl.TextHeight);
            _progressVal.SetTextColor(BaseControl.TextColor.ToAndroid());
            _progressVal.Text = caption;

            // выводим диалог
            AlertDialog.Builder builder = new AlertDialog.Builder(MainActivity.Instance);
            _dialog = builder.Create();
            _dialog.SetCancelable(false);
            _dialog.SetCanceledOnTouchOutside(false);
            _dialog.Show();
            _dialog.SetContentView(dialogView);
            _dialog.Window.SetFlags(Android.Views.WindowManagerFlags.KeepScreenOn, Android.Views.WindowManagerFlags.KeepScreenOn);
        }

        public void SetOperation(string caption) {
            _textOp.Text = caption;
        }

        public void CloselDialog() {
            lock (_lockObject) {
                if (_dialog != null) {
                    _dialog.Dismiss();
                    _dialog = null;
                }

                if (_container != null) {
                    _container.Dispose();
                    _container = null;
                }
            }
        }

        /// <summary>
        /// Only a minimum of 0 moves the bar. Equal bounds clear the counter and leave the bar
        /// alone, and a non-zero minimum changes nothing. For example, (0, 50, 20) sets Max to 50
        /// and Progress to 20 and shows "20 из 50", while (5, 50, 20) has no effect.
        /// </summary>
        public void SetValue(int minVal, int maxVal, int curval) {
            if (minVal == maxVal) {
                _progressVal.Text = string.Empty;
                return;
            }

            if (minVal == 0) {
                // Max is assigned only when it differs, so repeated updates with the same range
                // skip that write.
                if (_pb.Max != maxVal) {
                    _pb.Max = maxVal;
                }

                _pb.Progress = curval;
                _progressVal.Text = curval.ToString() + " из " + maxVal.ToString();
            }
        }
    }
}
