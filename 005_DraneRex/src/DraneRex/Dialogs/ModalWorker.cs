using System;
using Xamarin.Forms;
using System.ComponentModel;
using DraneRex.Core;

using DraneRex;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Provides a way to run the control in a modal dialog. The background work you 
    /// execute using this class must not interact with the user-interface, including 
    /// parent or sibling controls, because it is executed on a different thread. Because 
    /// the controls are executed on a background thread, there is a chance that the thread 
    /// will finish executing before the dialog is displayed. In this mode, the background 
    /// operation might finish before the handlers that you passed to the Completed event were 
    /// attached. You do not have to worker about this situation, because the Completed event 
    /// is raised on the user-interface thread and that handling it in that way ensures that 
    /// the dialog is visible, that the handlers are attached, and that the completion handlers 
    /// are executed almost immediately.
    /// </summary>
    public static class ModalWorker
    {
        /// <summary>
        ///  Runs a modal dialog that displays progress of background work, and can cancel that 
        ///  work. If you are interested in the results of the operation, use the RunProgress() 
        ///  method.
        /// </summary>
        /// <typeparam name="TArgument"></typeparam>
        /// <param name="opreration"></param>
        /// <param name="argument"></param>
        /// <param name="doWorkHandler"></param>
        public static void Run<TArgument>(
            string opreration,
            TArgument argument,
            EventHandler<TaskWorkEventArgs<TArgument>> doWorkHandler)
        {
            var engine = new ModalWorkerEngine<TArgument>(doWorkHandler);
            engine.RunModal(opreration, argument);
        }

        /// <summary>
        /// Runs a modal dialog that displays progress of background work, can cancel that work and
        /// returns a result. The result or error is return to the completed handler. After the 
        /// we check whether the cancellation was triggered and if an exception occurred.
        /// </summary>
        /// <typeparam name="TArgument"></typeparam>
        /// <typeparam name="TResult"></typeparam>
        /// <param name="opreration"></param>
        /// <param name="argument"></param>
        /// <param name="runWorker"></param>
        /// <param name="runWorkerCompletedHandler"></param>
		public static void Run<TArgument, TResult>(
            string opreration,
            bool isShowButton,
			TArgument argument,
			EventHandler<TaskWorkEventArgs<TArgument, TResult>> runWorker,
			EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
        {
            var engine = new ModalWorkerEngine<TArgument, TResult>(runWorker, runWorkerCompletedHandler);
            // isShowButton decides whether the dialog offers a cancel button.
            engine.RunModal(opreration, isShowButton, argument);
        }

		/// <summary>
		/// Runs a modal dialog that displays progress of background work, can cancel that work and
		/// returns a result. The result or error is return to the completed handler. After the 
		/// we check whether the cancellation was triggered and if an exception occurred.
		/// </summary>
		/// <typeparam name="TArgument"></typeparam>
		/// <typeparam name="TResult"></typeparam>
		/// <param name="opreration"></param>
		/// <param name="argument"></param>
		/// <param name="runWorker"></param>
		/// <param name="runWorkerCompletedHandler"></param>
		public static void Run<TArgument, TResult>(
            string opreration,
            TArgument argument,
            EventHandler<TaskWorkEventArgs<TArgument, TResult>> runWorker,
            EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
        {
			// This overload always shows the cancel button.
			Run(opreration, true, argument, runWorker, runWorkerCompletedHandler);
		}


        /// <summary>
        /// This runs like Run, but the work receives a ModalWorkerProgress channel, and each report
        /// updates the dialog's operation text and its min, max and current values.
        /// </summary>
        public static void RunProgress<TArgument, TResult>(
            string opreration,
            TArgument argument,
            EventHandler<TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress>> runWorker,
            EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
        {
            var engine = new ModalWorkerEngineProgress<TArgument, TResult>(runWorker, runWorkerCompletedHandler);
            engine.RunModal(opreration, argument);
        }

        #region Private Class

        /// <summary>
        /// This engine owns the dialog from RunModal until completion and releases it in Dispose.
        /// </summary>
        private class ModalWorkerEngine<TArgument> : IDisposable
        {
            EventHandler<TaskWorkEventArgs<TArgument>> _doWorkHandler;
            EventHandler<RunWorkerCompletedEventArgs> _runWorkerCompletedHandler;
            ModalRunnerDlg _dialog;
            bool _cancelled;

			public void Dispose()
            {
                CloselDialog();
            }

			private void CloselDialog()
			{
				// This check makes closing idempotent: Dispose and the completion path can both
				// call it.
				if (null != _dialog)
				{
					_dialog.CloselDialog();
					_dialog = null;
				}
			}

			public ModalWorkerEngine(EventHandler<TaskWorkEventArgs<TArgument>> doWorkHandler)
            {
                // This engine has no result type, so no completion handler is ever given, and
                // completion only closes the dialog.
                _runWorkerCompletedHandler = null;

                // The work handler is required, so a null handler fails here before any dialog is
                // opened.
                if (doWorkHandler == null)
                    throw new ArgumentNullException("doWorkHandler");

                _doWorkHandler = doWorkHandler;
                _cancelled = false;

                _dialog = null;
            }

            public void RunModal(String opreration, TArgument argument)
            {
                // The flag is reset at the start of every run, so a reused engine does not report
                // the previous run's outcome.
                _cancelled = false;

                _dialog = new ModalRunnerDlg(opreration);
                // The dialog is created before the work starts because TaskWorker needs its
                // Container. The returned task is stored on the dialog.
                _dialog.Task = TaskWorker<TArgument>.Run(
                    _dialog.Container,
                    argument,
                    _doWorkHandler,
                    RunModal_Completed);
            }

            private void RunModal_Completed(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    // Closing the dialog comes before the caller's handler runs, so that handler
                    // runs with the modal dialog already gone and may open new UI.
                    Dispose();
                    if (null != _runWorkerCompletedHandler)
                        _runWorkerCompletedHandler(this, e);
                }
                finally
                {
                    // This sits in the finally block, so the cancel flag is recorded even if the
                    // caller's handler throws. With no handler, an error also counts as cancelled.
                    _cancelled = e.Cancelled;
                    if ((null == _runWorkerCompletedHandler) && (_cancelled == false))
                        _cancelled = (e.Error != null);
                }
            }
        }
        
        private class ModalWorkerEngine<TArgument, TResult> : IDisposable
        {
            EventHandler<TaskWorkEventArgs<TArgument, TResult>> _doWorkHandler;
            EventHandler<RunWorkerCompletedEventArgs<TResult>> _runWorkerCompletedHandler;
            bool _cancelled;

            ModalRunnerDlg _dialog;
            TResult _result;

            public TResult Result
            {
                get { return _result; }
            }

			public void Dispose()
			{
				CloselDialog();
			}

			//could be used to set the infalted layout title
			public void SetOperation(String operation)
			{
				if (null != _dialog)
                    _dialog.SetOperation(operation);
			}

			private void CloselDialog()
			{
				if (null != _dialog)
				{
					_dialog.CloselDialog();
					_dialog = null;
				}
			}

			public ModalWorkerEngine(
                EventHandler<TaskWorkEventArgs<TArgument, TResult>> doWorkHandler,
                EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
            {
                // The work handler is required, but the completion handler may be null. In that
                // case the outcome is kept in _cancelled and _result.
                if (doWorkHandler == null)
                    throw new ArgumentNullException("doWorkHandler");

                _doWorkHandler = doWorkHandler;
                _runWorkerCompletedHandler = runWorkerCompletedHandler;
                _cancelled = false;

                _dialog = null;
                _result = default(TResult);
            }

            public void RunModal(String opreration, bool isShowButton, TArgument argument)
            {
                // The flag is reset at the start of every run, so a reused engine does not report
                // the previous run's outcome.
                _cancelled = false;

                _dialog = new ModalRunnerDlg(opreration, isShowButton);
                // The dialog is created before the work starts because TaskWorker needs its
                // Container. The returned task is stored on the dialog.
                _dialog.Task = TaskWorker<TArgument, TResult>.Run(
                    _dialog.Container,
                    argument,
                    _doWorkHandler,
                    RunModal_Completed);
            }

            private void RunModal_Completed(object sender, RunWorkerCompletedEventArgs<TResult> e)
            {
                try
                {
                    Dispose();

                    if (null != _runWorkerCompletedHandler)
                        _runWorkerCompletedHandler(this, e);
                }
                finally
                {
                    // Closing here again covers the case where the caller's handler throws.
                    // CloselDialog nulls _dialog, so a second call does nothing.
                    Dispose();

                    // The result is kept only when no completion handler exists and the work
                    // neither was cancelled nor failed. In every other case it is reset to the
                    // default of TResult.
                    _cancelled = e.Cancelled;
                    if ((null == _runWorkerCompletedHandler) && (_cancelled == false))
                    {
                        _cancelled = (e.Error != null);
                        _result = e.Result;
                    }
                    else
                        _result = default(TResult);
                }
            }
        }

        /// <summary>
        /// This engine has the same lifecycle as ModalWorkerEngine, but it drives a progress
        /// dialog. It does not implement IDisposable, so Dispose is only called from the completion
        /// path.
        /// </summary>
        private class ModalWorkerEngineProgress<TArgument, TResult>
        {
            EventHandler<TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress>> _doWorkHandler;
            EventHandler<RunWorkerCompletedEventArgs<TResult>> _runWorkerCompletedHandler;
            bool _cancelled;

            ModalRunnerProgressDlg _dialog;
            TResult _result;

            public TResult Result
            {
                get { return _result; }
            }

            public void Dispose()
            {
                CloselDialog();
            }

            //could be used to set the infalted layout title
            public void SetOperation(String operation)
            {
                if (null != _dialog)
                    _dialog.SetOperation(operation);
            }

            private void CloselDialog()
            {
                if (null != _dialog)
                {
                    _dialog.CloselDialog();
                    _dialog = null;
                }
            }

            public ModalWorkerEngineProgress(
                EventHandler<TaskWorkEventArgs<TArgument, TResult, ModalWorkerProgress>> doWorkHandler,
                EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
            {
                // The work handler is required, but the completion handler may be null. In that
                // case the outcome is kept in _cancelled and _result.
                if (doWorkHandler == null)
                    throw new ArgumentNullException("doWorkHandler");

                _doWorkHandler = doWorkHandler;
                _runWorkerCompletedHandler = runWorkerCompletedHandler;
                _cancelled = false;

                _dialog = null;
                _result = default(TResult);
            }

            public void RunModal(String opreration, TArgument argument)
            {
                _cancelled = false;

                _dialog = new ModalRunnerProgressDlg(opreration);
                // Progress reports are routed to RunModal_Progress, which updates this dialog.
                _dialog.Task = TaskWorker<TArgument, TResult, ModalWorkerProgress>.Run(
                    _dialog.Container,
                    argument,
                    _doWorkHandler,
                    RunModal_Completed,
                    RunModal_Progress);
            }

            private void RunModal_Completed(object sender, RunWorkerCompletedEventArgs<TResult> e)
            {
                try
                {
                    Dispose();

                    if (null != _runWorkerCompletedHandler)
                        _runWorkerCompletedHandler(this, e);
                }
                finally
                {
                    // Closing here again covers the case where the caller's handler throws.
                    // CloselDialog nulls _dialog, so a second call does nothing.
                    Dispose();

                    // The result is kept only when no completion handler exists and the work
                    // neither was cancelled nor failed. In every other case it is reset to the
                    // default of TResult.
                    _cancelled = e.Cancelled;
                    if ((null == _runWorkerCompletedHandler) && (_cancelled == false))
                    {
                        _cancelled = (e.Error != null);
                        _result = e.Result;
                    }
                    else
                        _result = default(TResult);
                }
            }

            private void RunModal_Progress(object sender, ProgressChangedEventArgs<ModalWorkerProgress> e)
            {
                // A progress report with no UserState carries nothing to show, so it is dropped.
                if (null == e.UserState)
                    return;

                // Progress that arrives after completion has closed the dialog finds _dialog null
                // and is ignored.
                if (null == _dialog)
                    return;

                // The label is set before the bar, so the text and the range update from the same
                // report.
                _dialog.SetOperation(e.UserState.Operation);
                _dialog.SetValue(e.UserState.MinValue, e.UserState.MaxValue, e.UserState.CurValue);
            }
        }

        #endregion
    }
}
