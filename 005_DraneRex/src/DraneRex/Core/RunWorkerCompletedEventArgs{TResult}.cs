using System;

namespace DraneRex.Core
{
    /// <summary>
    /// Итог задания: результат, ошибка или отмена
    /// </summary>
    public class RunWorkerCompletedEventArgs<TResult> : EventArgs
    {
        public TResult Result { get; }
        public Exception Error { get; }
        public bool Cancelled { get; }

        public RunWorkerCompletedEventArgs(TResult result, Exception error, bool cancelled)
        {
            Result = result;
            Error = error;
            Cancelled = cancelled;
        }
    }
}
