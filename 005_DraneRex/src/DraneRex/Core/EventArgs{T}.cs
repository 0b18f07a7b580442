using System;

namespace DraneRex
{
    /// <summary>
    /// Аргумент события с одним значением; значение приводится к нему неявно.
    /// Пространство имён DraneRex: Controls (ClassifTreeView) видит его без using.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public T Value { get; }

        public EventArgs(T value)
        {
            Value = value;
        }

        public static implicit operator EventArgs<T>(T value)
        {
            return new EventArgs<T>(value);
        }
    }
}
