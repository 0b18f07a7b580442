using System;

using DraneRex.Objects;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Документ результирующий инвентаризации ИРЗЧ
    /// </summary>
    [Serializable]
    public class CallemexResultIWFR
    {
        /// <summary>
        /// Fields keep the values passed in, and Specification hands out the array held here rather
        /// than a copy.
        /// </summary>
        private int _locID;
        private string _guid;
        private DateTime _startTime;
        private DateTime _endTime;
        private string _userLogin;

        private readonly string _docID;

        private CallemexLogIWFR[] _specification;

        /// <summary>
        /// Результирующий документ инвентаризации ИРЗЧ
        /// </summary>
        /// <param name="locID">Код местоположения</param>
        /// <param name="guid">Код процесса</param>
        /// <param name="startTime">Время запуска процесса</param>
        /// <param name="endTime">Время записи результата</param>
        /// <param name="userLogin">Пользователь</param>
        /// <param name="docID">Код документа</param>
        /// <param name="specification">Спецификация</param>
        public CallemexResultIWFR(int locID, string guid, DateTime startTime, DateTime endTime, 
            string userLogin, string docID, CallemexLogIWFR[] specification)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;

            _specification = specification;

            _docID = docID;


        }

        /// <summary>
        /// Код местоположения
        /// </summary>
        public int LocID { get { return _locID; } }

        /// <summary>
        /// Код процесса считывания
        /// </summary>
        public string Guid {  get { return _guid; } }

        /// <summary>
        /// Время запуска процесса считывания
        /// </summary>
        public DateTime StartTime {  get { return _startTime; } }

        /// <summary>
        /// Время записи результата
        /// </summary>
        public DateTime EndTime {  get { return _endTime; } }

        /// <summary>
        /// Пользователь  
        /// </summary>
        public string UserLogin {  get { return _userLogin; } }

        /// <summary>
        /// Код документа
        /// </summary>
        public string DocID { get { return _docID; } }

        /// <summary>
        /// Спецификация документа
        /// </summary>
        public CallemexLogIWFR[] Specification { get { return _specification; } }
    }
}
