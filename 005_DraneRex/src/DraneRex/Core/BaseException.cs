using System;

namespace DraneRex.Core
{
    /// <summary>
    /// Ошибка приложения с текстом для пользователя
    /// </summary>
    public class BaseException : Exception
    {
        public BaseException(string message) : base(message)
        {
        }

        public BaseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
