using System;
using System.ComponentModel;

namespace DraneRex.Core
{
    /// <summary>
    /// Рабочий объект задания без результата
    /// </summary>
    public class TaskWorker<TArgument> : TaskWorkerBase
    {
        public new event EventHandler<TaskWorkEventArgs<TArgument>> DoWork;

        /// <summary>
        /// The completion handler goes on the base event, so it receives the args after the
        /// cancellation conversion in TaskWorkerBase.
        /// </summary>
        public static TaskWorker<TArgument> Run(IContainer container, TArgument argument, EventHandler<TaskWorkEventArgs<TArgument>> doWorkHandler, EventHandler<RunWorkerCompletedEventArgs> runWorkerCompletedHandler)
        {
            if (doWorkHandler == null)
                throw new ArgumentNullException(nameof(doWorkHandler));
            var w = new TaskWorker<TArgument>();
            if (container != null && !ReferenceEquals(container, NullContainer))
                container.Add(w);
            w.DoWork += doWorkHandler;
            if (runWorkerCompletedHandler != null)
                w.RunWorkerCompleted += runWorkerCompletedHandler.Invoke;
            w.DisposingAfterComplete = true;
            w.RunWorkerAsync(argument);
            return w;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Neither path calls the base, so handlers on the base DoWork never run.
            if (WasDisposed || DoWork == null)
                return;
            var ea = new TaskWorkEventArgs<TArgument>(this, (TArgument)e.Argument);
            DoWork(this, ea);
            e.Result = ea.Result;
        }
    }
}
