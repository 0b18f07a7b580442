using System;
using System.ComponentModel;

namespace DraneRex.Core
{
    /// <summary>
    /// Базовый рабочий объект задания: BackgroundWorker с прерыванием. Abort отменяет задание, а
    /// прерывание, брошенное из Interrogate, завершает его как отменённое, а не как ошибку.
    /// </summary>
    public class TaskWorkerBase : BackgroundWorker
    {
        /// <summary>
        /// Static and shared by every worker.
        /// </summary>
        public static IntPtr GlobalImpersonationToken;
        public static readonly IContainer NullContainer = new Container();

        public bool WasDisposed { get; private set; }
        public bool AbortPending { get; private set; }
        public bool DisposingAfterComplete { get; set; }

        public TaskWorkerBase()
        {
            // Both are required: without them BackgroundWorker throws on ReportProgress and
            // CancelAsync.
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        public void Abort()
        {
            // The flag is set even when idle and is never cleared, so any later Interrogate on
            // this worker throws.
            AbortPending = true;
            if (IsBusy)
                CancelAsync();
        }

        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            // Turns the exception from Interrogate into a plain cancellation; the result is
            // dropped.
            if (e.Error is OperationCanceledException)
                e = new RunWorkerCompletedEventArgs(null, null, true);
            try
            {
                base.OnRunWorkerCompleted(e);
            }
            finally
            {
                // In finally, so a throwing completion handler still gets the worker disposed.
                if (DisposingAfterComplete)
                    Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            WasDisposed = true;
            base.Dispose(disposing);
        }
    }
}
