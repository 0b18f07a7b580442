using System;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Документ инвентаризации ИРЗЧ (Md_DocIWFR)
    /// </summary>
    [Serializable]
    public class CallemexDocIWFR
    {
        private readonly string _id;
        private readonly DateTime _createdAt;

        private readonly int _locID;
        private readonly string _locName;

        private readonly int _locIDFrom;
        private readonly string _locNameFrom;

        private CallemexSpecIWFR[] _specification;
        /// <summary>
        /// Unlike the other fields, this one is replaced through the Marks setter after
        /// construction.
        /// </summary>
        private DraneRex.Objects.CallemexSpecTobacco[] _marks;

        /// <summary>
        /// Документ инвентаризации ИРЗЧ
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="createdAt">Дата создания</param>
        /// <param name="locID">Код местоположения</param>
        /// <param name="locName">Местоположение</param>
        /// <param name="locIDFrom">Код местоположения - источник</param>
        /// <param name="locNameFrom">Местоположение - источник</param>
        /// <param name="specification">Спецификация документа</param>
        /// <param name="marks">Спецификация марок</param>
        public CallemexDocIWFR(string id, DateTime createdAt,
            int locID, string locName,
            int locIDFrom, string locNameFrom,
            CallemexSpecIWFR[] specification, DraneRex.Objects.CallemexSpecTobacco[] marks)
        {
            _id = id;
            _createdAt = createdAt;
            _locID = locID;
            _locName = locName;
            _locIDFrom = locIDFrom;
            _locNameFrom = locNameFrom;
            _specification = specification;
            _marks = marks;
        }

        /// <summary>
        /// Код документа
        /// </summary>
        public string Id { get { return _id; } }

        /// <summary>
        /// Дата создания
        /// </summary>
        public DateTime CreatedAt { get { return _createdAt; } }

        /// <summary>
        /// Код местоположения
        /// </summary>
        public int LocID { get { return _locID; } }

        /// <summary>
        /// Имя местоположения
        /// </summary>
        public string LocName { get { return _locName; } }

        /// <summary>
        /// Код местоположения - источник
        /// </summary>
        public int LocIDFrom { get { return _locIDFrom; } }

        /// <summary>
        /// Имя местоположения - источник
        /// </summary>
        public string LocNameFrom {  get { return _locNameFrom; } }

        /// <summary>
        /// Спецификация документа
        /// </summary>
        public CallemexSpecIWFR[] Specification { get { return _specification; } }

        /// <summary>
        /// Спецификация по маркированным позициям
        /// </summary>
        public DraneRex.Objects.CallemexSpecTobacco[] Marks { get { return _marks; } set { _marks = value; } }
    }
}
