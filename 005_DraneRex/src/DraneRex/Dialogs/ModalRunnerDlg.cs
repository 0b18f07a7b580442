/*
 * Shows a non-cancelable busy dialog with a spinning indicator and keeps the screen on while it is
 * open. The constructor builds and shows the dialog straight away. Assigning Task then wires the
 * Cancel button to ask for confirmation and abort that task. CloselDialog dismisses the dialog and
 * disposes the component container under a lock. A dialog with no button and an empty caption uses
 * a compact, transparent layout that holds only the spinner.
 */
using Android.App;
using Android.Graphics;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Core;
using Xamarin.Forms.Platform.Android;

namespace DraneRex.Dialogs {
    public class ModalRunnerDlg {
        private AlertDialog _dialog;
        private TaskWorkerBase _task;
        /// <summary>
        /// Serialises CloselDialog, so the cancel path and another caller cannot both dismiss and
        /// dispose.
        /// </summary>
        private object _lockObject;
        /// <summary>
        /// Exposed for callers to register components. It is disposed and set to null on close,
        /// after which Container returns null.
        /// </summary>
        private System.ComponentModel.Container _container;
        private Android.Widget.Button _btCancel;
        private Android.Widget.TextView _textOp;

        public ModalRunnerDlg(string caption, bool isShowButton) {
            _container = new System.ComponentModel.Container();
            _lockObject = new object();
            _task = null;
            CreateProgressDlg(caption, isShowButton);
        }

        public ModalRunnerDlg(string caption) : this(caption, true)
        {
        }

        public System.ComponentModel.Container Container {
            get { return _container; }
        }

        /// <summary>
        /// The click handler reads _task at click time, so it acts on the latest assigned task.
        /// _btCancel is null only in the compact layout, where no handler is attached.
        /// </summary>
        public TaskWorkerBase Task {
            get { return _task; }
            set {
                _task = value;
                if (_btCancel != null)
                {
                    _btCancel.Click += (a, b) => {
                        MessageBox.Show("Вы действительно хотите прервать выполнение задачи?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) => {
                            if (ev1 == DialogResult.Yes)
                            {
                                if (_task != null)
                                {
                                    // The task is aborted before the dialog closes; answering No
                                    // leaves both the task and the dialog as they are.
                                    _task.Abort();
                                }
                                CloselDialog();
                            }
                        });
                    };
                }
            }
        }

        private void CreateProgressDlg(string caption, bool isShowButton)
        {
            // Compact mode needs both conditions. For example, (null, false) picks CusModalRunner
            // with a transparent background, while ("Loading", false) still uses the full layout
            // with a hidden button.
            bool withoutInfo = !isShowButton && string.IsNullOrEmpty(caption);
            var baseControl = MainActivity.BaseControl;
            Android.Views.View dialogView = Android.Views.LayoutInflater.From(MainActivity.Instance).Inflate(withoutInfo ? DraneRex.Resource.Layout.CusModalRunner : DraneRex.Resource.Layout.CustomModalRunner, null);
            if (withoutInfo)
            {
                dialogView.SetBackgroundColor(Color.Transparent);
            }
            else
            {
                dialogView.SetBackgroundColor(BaseControl.MainColor.ToAndroid());
            }

            ProgressBar progress;
            int progresssize;
            if (!withoutInfo)
            {
                _btCancel = dialogView.FindViewById<Android.Widget.Button>(DraneRex.Resource.Id.btCancel);

                if (isShowButton)
                {
                    baseControl.SetAndroidButtonAtributes(_btCancel, true, false);
                    int sizeBt = baseControl.GetPxSize(baseControl.MinSizeButton);
                    _btCancel.LayoutParameters.Height = sizeBt;
                }
                else
                {
                    // The button stays assigned while invisible, so the Task setter still attaches
                    // its handler to it.
                    _btCancel.Visibility = Android.Views.ViewStates.Invisible;
                }

                _textOp = dialogView.FindViewById<Android.Widget.TextView>(DraneRex.Resource.Id.textOp);
                _textOp.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)(baseControl.MinSizeEdit * 0.6));
                _textOp.SetTextColor(BaseControl.TextColor.ToAndroid());
                _textOp.Text = caption;
            }

            progress = dialogView.FindViewById<ProgressBar>(DraneRex.Resource.Id.pbBusy);
            // BlendModeColorFilter exists from API 29; older versions use the PorterDuff overload.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 29)
            {
                progress.IndeterminateDrawable.SetColorFilter(new Android.Graphics.BlendModeColorFilter(Color.OliveDrab, Android.Graphics.BlendMode.SrcIn));
            }
            else
            {
                progress.IndeterminateDrawable.SetColorFilter(Color.OliveDrab, Android.Graphics.PorterDuff.Mode.SrcIn);
            }

            // The spinner's side is a quarter of the smaller screen dimension. For example, a 360
            // by 640 screen gives quarters of 90 and 160 after GetPxSize, so 90 is used.
            int wsm = baseControl.GetPxSize(baseControl.ScreenWidth / 4d);
            int hsm = baseControl.GetPxSize(baseControl.ScreenHeight / 4d);
            progresssize = (wsm <= hsm) ? wsm : hsm;
            progress.LayoutParameters.Width = progresssize;
            progress.LayoutParameters.Height = progresssize;

            // выводим диалог
            AlertDialog.Builder builder = new AlertDialog.Builder(MainActivity.Instance);
            _dialog = builder.Create();
            _dialog.SetCancelable(false);
            _dialog.SetCanceledOnTouchOutside(false);
            _dialog.Show();
            _dialog.SetContentView(dialogView);
            // Keeps the screen awake for as long as the dialog window is shown.
            _dialog.Window.SetFlags(Android.Views.WindowManagerFlags.KeepScreenOn, Android.Views.WindowManagerFlags.KeepScreenOn);

            if (withoutInfo)
            {
                // -2 is WRAP_CONTENT, so the transparent window is as wide as the spinner and only
                // as tall as its content.
                _dialog.Window.SetLayout(progresssize, -2);
                _dialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
            }
        }

        /// <summary>
        /// Meant for the full layout only, since _textOp is assigned only there.
        /// </summary>
        public void SetOperation(string caption) {
            _textOp.Text = caption;
        }

        /// <summary>
        /// After the first call both fields are null, so repeated calls do nothing.
        /// </summary>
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
    }
}
