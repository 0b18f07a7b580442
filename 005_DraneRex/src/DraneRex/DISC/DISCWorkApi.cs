/*
 * Serializable data carriers: a card filter, a reason in read-only and settable forms, a result
 * holding a session's location, guid, times, user and log entries, and the log entry with article,
 * quantities, old and new prices, printed count, reason and barcode. Each serializable type takes
 * all its values in the constructor and offers only getters, so its fields are not reassigned
 * after construction. Array properties return the stored array itself, so changes to its elements
 * stay visible through the object.
 */
using System;

namespace DraneRex.DISC
{
    [Serializable]
    public class CallemexCardDISCFilter
    {
        readonly int _locID;
        readonly string _barcode;
        /// <summary>
        /// Unlike the other fields this one is not readonly, but nothing in the class writes it
        /// after the constructor.
        /// </summary>
        bool _onlyPositiveRemain;
        readonly int _jobBase;
        readonly int[] _jobBaseIDs;
        readonly string _planogrammaID;

        /// <summary>
        /// No argument is checked; null strings or a null array are stored and returned as given.
        /// </summary>
        public CallemexCardDISCFilter(int locID, string barcode, bool onlyPositiveRemain, int jobBase, int[] jobBaseIDs, string planogrammaID)
        {
            _locID = locID;
            _barcode = barcode;
            _onlyPositiveRemain = onlyPositiveRemain;
            _jobBase = jobBase;
            _jobBaseIDs = jobBaseIDs;
            _planogrammaID = planogrammaID;
        }

        public int LocID { get { return _locID; } }
        public string BarCode { get { return _barcode; } }
        public bool OnlyPositiveRemain { get { return _onlyPositiveRemain; } }
        public int JobBase { get { return _jobBase; } }
        /// <summary>
        /// Returns the array passed to the constructor, not a copy.
        /// </summary>
        public int[] JobBaseIDs { get { return _jobBaseIDs; } }
        public string PlanogrammaID { get { return _planogrammaID; } }
    }

    /// <summary>
    /// Serializable reason with read-only properties; Callemex_DiscReason below is the settable form of
    /// the same two fields.
    /// </summary>
    [Serializable]
    public class CallemexDiscReason
    {
        int _id;
        string _reason;

        public CallemexDiscReason(int id, string reason)
        {
            _id = id;
            _reason = reason;
        }
        public int Id { get { return _id; } }
        public string Reason { get { return _reason; } }
    }

    public class Callemex_DiscReason
    {
        public int Id { get; set; }
        public string Reason { get; set; }
    }


    /// <summary>
    /// Groups one session's log entries with where, when and by whom they were made; StartTime and
    /// EndTime are stored as given, with no check of their order.
    /// </summary>
    [Serializable]
    public class CallemexDISCResult
    {
        int _locID;
        string _guid;

        DateTime _startTime;
        DateTime _endTime;
        string _userLogin;

        CallemexLogDISC[] _specification;

        public CallemexDISCResult(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin, CallemexLogDISC[] specification)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _specification = specification;
        }

        public int LocID { get { return _locID; } }
        public string Guid { get { return _guid; } }

        public DateTime StartTime { get { return _startTime; } }
        public DateTime EndTime { get { return _endTime; } }
        public string UserLogin { get { return _userLogin; } }

        /// <summary>
        /// The same array given to the constructor; it may be null or empty.
        /// </summary>
        public CallemexLogDISC[] Specification { get { return _specification; } }
    }

    [Serializable]
    public class CallemexLogDISC
    {
        DateTime _dateScan;
        string _article;
        decimal _quantityBarcode;
        decimal _quantityScan;

        decimal _oldPrice;
        string _discArticle;
        decimal _newPrice;

        int _printedQuantity;
        string _reason;
        string _discBarcode;

        /// <summary>
        /// The parameter order differs from the field order: dateScan is the fourth argument, after
        /// the two quantities, so positional calls must follow this list.
        /// </summary>
        public CallemexLogDISC(string article, decimal quantityBarcode, decimal quantityScan, DateTime dateScan, decimal oldPrice, string discArticle, decimal newPrice, int printedQuantity, string reason, string discBarcode)
        {
            _article = article;
            _quantityBarcode = quantityBarcode;
            _quantityScan = quantityScan;
            _dateScan = dateScan;
            _oldPrice = oldPrice;
            _discArticle = discArticle;
            _newPrice = newPrice;
            _printedQuantity = printedQuantity;
            _reason = reason;
            _discBarcode = discBarcode;
        }

        public string Article { get { return _article; } }
        public decimal QuantityBarcode { get { return _quantityBarcode; } }
        public decimal QuantityScan { get { return _quantityScan; } }

        public DateTime DateScan { get { return _dateScan; } }
        public decimal OldPrice { get { return _oldPrice; } }
        public string DiscArticle { get { return _discArticle; } }
        public decimal NewPrice { get { return _newPrice; } }
        public int PrintedQuantity { get { return _printedQuantity; } }
        public string Reason { get { return _reason; } }
        public string DiscBarcode { get { return _discBarcode; } }
    }
}
