using System;

#pragma warning disable IDE1006
namespace DraneRex.PORD
{
    /// <summary>
    /// Предзаказ от клиента, передаваемый на сервер приложений (CreateProcessPORD)
    /// </summary>
    [Serializable]
    public class CallemexResultPORD
    {
        /// <summary>
        /// All values are fixed at construction because the properties are get-only.
        /// </summary>
        public CallemexResultPORD(int locID, string guid, DateTime orderTime, DateTime startTime, DateTime endTime, string userLogin,
            bool isOrderForwarding, bool isRemain, CallemexSpecPORD[] specification)
        {
            LocID = locID;
            Guid = guid;
            OrderTime = orderTime;
            StartTime = startTime;
            EndTime = endTime;
            UserLogin = userLogin;
            IsOrderForwarding = isOrderForwarding;
            IsRemain = isRemain;
            Specification = specification;
        }

        public int LocID { get; }
        public string Guid { get; }
        public DateTime OrderTime { get; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
        public string UserLogin { get; }
        public bool IsOrderForwarding { get; }
        public bool IsRemain { get; }
        /// <summary>
        /// The array is stored as passed, so later changes to the caller's array show through here.
        /// </summary>
        public CallemexSpecPORD[] Specification { get; }
    }
}
