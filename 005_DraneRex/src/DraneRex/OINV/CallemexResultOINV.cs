using System;
using System.Collections.Generic;
using DraneRex.INVT;

namespace DraneRex.OINV
{
    /// <summary>
    /// Контроль остатков, передаваемый на сервер: заголовок, база, журнал и остатки товаров базы по артикулу
    /// </summary>
    [Serializable]
    public class CallemexResultOINV
    {
        /// <summary>
        /// All values are fixed at construction; the object exists only to be serialized for the
        /// server.
        /// </summary>
        public CallemexResultOINV(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, int jobBase, string[] bases,
            CallemexLogINVT[] specification, Dictionary<string, decimal> remains)
        {
            LocID = locID;
            Guid = guid;
            StartTime = startTime;
            EndTime = endTime;
            UserLogin = userLogin;
            JobBase = jobBase;
            Bases = bases;
            Specification = specification;
            Remains = remains;
        }

        public int LocID { get; }
        public string Guid { get; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public string UserLogin { get; }
        public int JobBase { get; }
        public string[] Bases { get; }
        public CallemexLogINVT[] Specification { get; }
        /// <summary>
        /// Keyed by article, so each article carries exactly one remain.
        /// </summary>
        public Dictionary<string, decimal> Remains { get; }
    }
}
