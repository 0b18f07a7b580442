using System;
using System.Runtime.ExceptionServices;

namespace DraneRex.Core
{
    /// <summary>
    /// Итог задания: результат, ошибка или отмена
    /// </summary>
    public class RunWorkerCompletedEventArgs<TResult> : EventArgs
    {
        private readonly TResult _result;

        /// <summary>
        /// Результат задания; при ошибке задания бросает её, при отмене - InvalidOperationException
        /// </summary>
        public TResult Result
        {
            get
            {
                if (Error != null)
                    ExceptionDispatchInfo.Capture(Error).Throw();
                if (Cancelled)
                    throw new InvalidOperationException("Задание отменено");
                return _result;
            }
        }
        public Exception Error { get; }
        public bool Cancelled { get; }

        public RunWorkerCompletedEventArgs(TResult result, Exception error, bool cancelled)
        {
            _result = result;
            Error = error;
            Cancelled = cancelled;
        }
    }
}
