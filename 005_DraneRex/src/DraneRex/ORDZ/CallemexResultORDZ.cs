using System;

#pragma warning disable IDE1006 // Naming Styles
namespace DraneRex.ORDZ
{
    /// <summary>
    /// Заказ, передаваемый на сервер приложений (CreateProcessORDZ)
    /// </summary>
    [Serializable]
    public class CallemexResultORDZ
    {
        /// <summary>
        /// Both arrays are stored by reference, so later changes to them show through the getters.
        /// </summary>
        public CallemexResultORDZ(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, string commentary,
            string[] docIDs, CallemexLogORDZ[] specification)
        {
            LocID = locID;
            Guid = guid;
            StartTime = startTime;
            EndTime = endTime;
            UserLogin = userLogin;
            Commentary = commentary;
            DocIDs = docIDs;
            Specification = specification;
        }

        public int LocID { get; }
        /// <summary>
        /// The job's GUID; the server is first asked for a process by this value before a new one
        /// is created.
        /// </summary>
        public string Guid { get; }
        /// <summary>
        /// DateTime.MinValue when the job was never started.
        /// </summary>
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public string UserLogin { get; }
        public string Commentary { get; }
        /// <summary>
        /// Соглашения о поставках, по которым загружены товары
        /// </summary>
        public string[] DocIDs { get; }
        public CallemexLogORDZ[] Specification { get; }
    }
}
