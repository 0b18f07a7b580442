using System;
using System.ComponentModel;

namespace DraneRex.Core
{
    /// <summary>
    /// Рабочий объект задания с результатом
    /// </summary>
    public class TaskWorker<TArgument, TResult> : TaskWorkerBase
    {
        /// <summary>
        /// These hide the base events: OnDoWork never calls the base, so handlers on the base
        /// DoWork never run.
        /// </summary>
        public new event EventHandler<TaskWorkEventArgs<TArgument, TResult>> DoWork;
        public new event EventHandler<RunWorkerCompletedEventArgs<TResult>> RunWorkerCompleted;

        public static TaskWorker<TArgument, TResult> Run(IContainer container, TArgument argument, EventHandler<TaskWorkEventArgs<TArgument, TResult>> doWorkHandler, EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler)
        {
            if (doWorkHandler == null)
                throw new ArgumentNullException(nameof(doWorkHandler));
            var w = new TaskWorker<TArgument, TResult>();
            // NullContainer means no owner; a real container takes ownership and disposes the
            // worker with itself.
            if (container != null && !ReferenceEquals(container, NullContainer))
                container.Add(w);
            w.DoWork += doWorkHandler;
            if (runWorkerCompletedHandler != null)
                w.RunWorkerCompleted += runWorkerCompletedHandler;
            // Set before starting, so the worker disposes itself once completion handlers have
            // run.
            w.DisposingAfterComplete = true;
            w.RunWorkerAsync(argument);
            return w;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // A disposed worker or one with no handler leaves the result null.
            if (WasDisposed || DoWork == null)
                return;
            var ea = new TaskWorkEventArgs<TArgument, TResult>(this, (TArgument)e.Argument);
            DoWork(this, ea);
            e.Result = ea.Result;
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            // A cancellation is recognised by either the flag or the exception from Interrogate.
            bool cancelled = e.Cancelled || e.Error is OperationCanceledException;
            Exception error = cancelled ? null : e.Error;
            // The result is not read on cancel or error, because
            // RunWorkerCompletedEventArgs.Result throws in those cases.
            TResult result = cancelled || error != null ? default(TResult) : (TResult)e.Result;
            try
            {
                // Typed handlers run before base handlers and before the worker disposes itself.
                RunWorkerCompleted?.Invoke(this, new RunWorkerCompletedEventArgs<TResult>(result, error, cancelled));
            }
            finally
            {
                base.OnRunWorkerCompleted(e);
            }
        }
    }
}
