/*
 * Holds one transfer document as a read-only snapshot: its id, creation time, the destination and
 * source stores, and its specification lines as CallemexSpecIWTO objects. The constructor sets
 * every value once, and only getters expose them. The [Serializable] attribute lets the runtime
 * serialize instances by their fields.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;

namespace DraneRex.IWTO
{
    [Serializable]
    public class CallemexDocIWTO
    {
        private readonly string _id;

        public string Id
        {
            get { return _id; }
        }

        private readonly DateTime _createdAt;
        public DateTime CreatedAt
        {
            get { return _createdAt; }
        }

        private readonly int _locID; // id склада товара, на который будет сделано перемещение
        public int LocID
        {
            get { return _locID; }
        }

        private readonly string _locName; // название склада товара, на который будет сделано перемещение
        public string LocName
        {
            get { return _locName; }
        }

        private readonly int _locIDFrom; // id склада перемещения
        public int LocIDFrom
        {
            get { return _locIDFrom; }
        }

        private readonly string _locNameFrom; // название склада перемещения
        public string LocNameFrom
        {
            get { return _locNameFrom; }
        }

        /// <summary>
        /// This field is not readonly, but only the constructor assigns it. The array reference is
        /// kept as passed, not copied, so changes the caller makes to its elements show through
        /// Specification.
        /// </summary>
        CallemexSpecIWTO[] _specification;//specification
        public CallemexSpecIWTO[] Specification
        {
            get { return _specification; }
        }

        public CallemexDocIWTO(string id, DateTime createdAt, int locID, string locName,
            int locIDFrom, string locNameFrom,
            CallemexSpecIWTO[] specification)
        {
            _id = id;
            _createdAt = createdAt;
            _locID = locID;
            _locName = locName;
            _locIDFrom = locIDFrom;
            _locNameFrom = locNameFrom;
            _specification = specification;
        }
    }
}
