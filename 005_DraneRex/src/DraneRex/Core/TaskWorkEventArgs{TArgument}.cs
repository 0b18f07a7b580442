using System;
using System.Threading;
using DraneRex.Interfaces;

namespace DraneRex.Core
{
    /// <summary>
    /// Аргументы задания: Interrogate и Sleep прерывают задание, когда его отменили (Abort).
    /// </summary>
    public class TaskWorkEventArgs<TArgument> : EventArgs, ITaskBreaker
    {
        protected readonly TaskWorkerBase _worker;

        public TArgument Argument { get; }
        public object Result { get; set; }
        public bool Cancel { get; set; }

        public TaskWorkEventArgs(TaskWorkerBase worker, TArgument argument)
        {
            _worker = worker;
            Argument = argument;
        }

        public void Interrogate()
        {
            // Thrown on both Abort and CancelAsync; TaskWorkerBase reports it as cancellation, not
            // as an error.
            if (_worker.AbortPending || _worker.CancellationPending)
                throw new OperationCanceledException();
        }

        public void Sleep(int millisecondsTimeout)
        {
            Sleep(TimeSpan.FromMilliseconds(millisecondsTimeout));
        }

        public void Sleep(TimeSpan timeout)
        {
            var end = DateTime.UtcNow + timeout;
            // Sleeps in slices of at most 50 ms, so an abort is noticed within about 50 ms instead
            // of after the whole timeout.
            for (var left = timeout; left > TimeSpan.Zero; left = end - DateTime.UtcNow)
            {
                Interrogate();
                Thread.Sleep(left < TimeSpan.FromMilliseconds(50) ? left : TimeSpan.FromMilliseconds(50));
            }
            // Also covers a zero or negative timeout, where the loop never runs, and a cancel
            // during the last slice.
            Interrogate();
        }
    }
}
