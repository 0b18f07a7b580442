namespace DraneRex.Core
{
    /// <summary>
    /// Аргументы задания с результатом
    /// </summary>
    public class TaskWorkEventArgs<TArgument, TResult> : TaskWorkEventArgs<TArgument>
    {
        /// <summary>
        /// Hides the base Result; the worker copies this typed value, so a value set through the
        /// base type is lost.
        /// </summary>
        public new TResult Result { get; set; }

        public TaskWorkEventArgs(TaskWorkerBase worker, TArgument argument) : base(worker, argument)
        {
        }
    }
}
