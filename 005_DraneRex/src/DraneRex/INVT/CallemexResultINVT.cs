using System;

namespace DraneRex.INVT
{
    /// <summary>
    /// Инвентаризация, передаваемая на сервер: заголовок, база строгого списка и журнал
    /// </summary>
    [Serializable]
    public class CallemexResultINVT
    {
        /// <summary>
        /// Everything the server needs to create the inventory process, built once per send.
        /// </summary>
        public CallemexResultINVT(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin,
            bool isStrictList, int jobBase, string[] bases, CallemexLogINVT[] specification)
        {
            LocID = locID;
            // The server finds an already created process by this GUID.
            Guid = guid;
            StartTime = startTime;
            EndTime = endTime;
            UserLogin = userLogin;
            IsStrictList = isStrictList;
            JobBase = jobBase;
            Bases = bases;
            // Log rows in scan order.
            Specification = specification;
        }

        public int LocID { get; }
        public string Guid { get; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public string UserLogin { get; }
        public bool IsStrictList { get; }
        public int JobBase { get; }
        public string[] Bases { get; }
        public CallemexLogINVT[] Specification { get; }
    }
}
