namespace DraneRex.Core
{
    /// <summary>
    /// Ошибка в логике программы (неверное использование класса)
    /// </summary>
    public class InternalException : BaseException
    {
        public InternalException(string message) : base(message)
        {
        }
    }
}
