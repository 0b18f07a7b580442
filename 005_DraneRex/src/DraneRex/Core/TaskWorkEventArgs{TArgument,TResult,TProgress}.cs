using DraneRex.Interfaces;

namespace DraneRex.Core
{
    /// <summary>
    /// Аргументы задания с результатом и ходом выполнения
    /// </summary>
    public class TaskWorkEventArgs<TArgument, TResult, TProgress> : TaskWorkEventArgs<TArgument, TResult>, ITaskNotification<TProgress>
    {
        /// <summary>
        /// Progress reports go through the worker, so handlers run where the worker raises
        /// ProgressChanged.
        /// </summary>
        public TaskWorkEventArgs(TaskWorkerBase worker, TArgument argument) : base(worker, argument)
        {
        }

        public void ReportProgress(TProgress userState)
        {
            // A cancelled job throws here instead of posting more progress. The percent is always
            // 0; only userState carries data.
            Interrogate();
            _worker.ReportProgress(0, userState);
        }

        public void SynchroNotification(TProgress data)
        {
            ReportProgress(data);
        }
    }
}
