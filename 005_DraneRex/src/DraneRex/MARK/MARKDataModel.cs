/*
 * Data classes for the mark-counting process. Three serializable classes (a card filter, one log
 * entry, and a result holding a job's log) expose only getters over fields set in their
 * constructors. Callemex_MARKJob extends Objects.Callemex_Job and derives its captions and info
 * text from DocID, DocType and IsCreateBeforeUI. Callemex_Spec is a specification row with display
 * strings.
 */
#region

using System;
using DraneRex.Dialogs;
using SQLite;
using Xamarin.Forms;

#endregion

namespace DraneRex.MARK
{
    /// <summary>
    /// Query parameters for cards, fixed at construction and exposed read-only.
    /// </summary>
    [Serializable]
    public class CallemexCardMARKFilter
    {
        private readonly int _locID;
        private readonly string _barcode;
        private bool _onlyPositiveRemain;
        private readonly int _jobBase;
        private readonly int[] _jobBaseIDs;
        private readonly string _planogrammaID;

        public CallemexCardMARKFilter(int locID, string barcode, bool onlyPositiveRemain, int jobBase, int[] jobBaseIDs,
            string planogrammaID)
        {
            _locID = locID;
            _barcode = barcode;
            _onlyPositiveRemain = onlyPositiveRemain;
            _jobBase = jobBase;
            _jobBaseIDs = jobBaseIDs;
            _planogrammaID = planogrammaID;
        }

        public int LocID => _locID;

        public string BarCode => _barcode;

        public bool OnlyPositiveRemain => _onlyPositiveRemain;

        public int JobBase => _jobBase;

        public int[] JobBaseIDs => _jobBaseIDs;

        public string PlanogrammaID => _planogrammaID;
    }

    /// <summary>
    /// Record of one scan, set entirely by its constructor, which keeps QuantityBarcode and
    /// QuantityScan as separate values.
    /// </summary>
    [Serializable]
    public class CallemexLogMARK
    {
        private DateTime _dateScan;
        private string _mark;
        private string _barcode;
        private string _article;
        private string _subarticle;
        private decimal _quantityBarcode;
        private decimal _quantityScan;
        private string _commentary;
        private string _kitu;
        private bool _isManualQty;

        public CallemexLogMARK(string barcode, string article, string subarticle, string mark, decimal quantityBarcode,
            decimal quantityScan,
            DateTime dateScan, string commentary, string kitu, bool isManualQty)
        {
            _barcode = barcode;
            _article = article;
            _subarticle = subarticle;
            _mark = mark;
            _quantityBarcode = quantityBarcode;
            _quantityScan = quantityScan;
            _dateScan = dateScan;
            _commentary = commentary;
            _kitu = kitu;
            _isManualQty = isManualQty;
        }

        public string Barcode => _barcode;

        public string Article => _article;

        public string SubArticle => _subarticle;

        public string Mark => _mark;

        public decimal QuantityBarcode => _quantityBarcode;

        public decimal QuantityScan => _quantityScan;

        public DateTime DateScan => _dateScan;

        public string Commentary => _commentary;

        public string Kitu => _kitu;

        public bool IsManualQty => _isManualQty;
    }

    /// <summary>
    /// Result of one job: location, GUID, start and end time, user login and the log. The array is
    /// stored and returned as the same reference.
    /// </summary>
    [Serializable]
    public class CallemexMARKResult
    {
        private int _locID;
        private string _guid;
        private DateTime _startTime;
        private DateTime _endTime;
        private string _userLogin;
        private CallemexLogMARK[] _log;

        public CallemexMARKResult(int locID, string guid, DateTime startTime, DateTime endTime, string userLogin,
            CallemexLogMARK[] log)
        {
            _locID = locID;
            _guid = guid;
            _startTime = startTime;
            _endTime = endTime;
            _userLogin = userLogin;
            _log = log;
        }

        public int LocID => _locID;

        public string Guid => _guid;

        public DateTime StartTime => _startTime;

        public DateTime EndTime => _endTime;

        public string UserLogin => _userLogin;

        public CallemexLogMARK[] Log => _log;
    }

    public class
        Callemex_MARKJob : Objects.Callemex_Job
    {
        public string DocID { get; set; }
        public string DocType { get; set; }
        public string DocSupplID { get; set; }
        public DateTime CreateDate { get; set; }
        public string SupplierInvoice { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// A job counts as document-based whenever DocID is neither null nor empty.
        /// </summary>
        public bool IsByDoc
        {
            get { return !string.IsNullOrEmpty(DocID); }
        }

        public string NameWEorUI
        {
            // For example, DocSupplID "N-5" and DocID "100" give "N-5" on one line and "(100)" on
            // the next.
            get { return DocSupplID + "\n" + "(" + DocID + ")"; }
        }

        public string NameBeforeUI
        {
            get
            {
                var res = string.Format("{0} от {1} \n от поставщика {2} ", DocSupplID,
                    Core.ServiceFunc.DateToStr(CreateDate),
                    ClientName);
                // Captions over 100 characters are cut to the first 100 plus "...", so at most 103
                // characters are shown.
                if (res.Length > 100) res = res.Substring(0, 100) + "...";
                return res;
            }
        }

        public string NameDoc
        {
            get
            {
                // Only WE and UI documents combine the supplier number with DocID; every other
                // type shows DocID alone.
                if (DocType == "WE" || DocType == "UI")
                    return NameWEorUI;
                return DocID;
            }
        }

        public int LocToID { get; set; }
        public string LocToName { get; set; }

        public int ClientID { get; set; }
        public string ClientName { get; set; }

        public bool IsCreateBeforeUI { get; set; }

        public bool IsCreateBeforeUIDoc
        {
            // The before-UI caption applies only when DocID is empty, so a job with a DocID uses
            // NameDoc even if IsCreateBeforeUI is true.
            get { return IsCreateBeforeUI && !IsByDoc; }
        }

        public bool IsShowDocInfo
        {
            get { return IsCreateBeforeUIDoc || IsByDoc; }
        }

        public string NameDocProc
        {
            get
            {
                if (IsCreateBeforeUIDoc)
                    return NameBeforeUI;
                else
                    return NameDoc;
            }
        }

        public override string InfoStr
        {
            get
            {
                // Each of the three known DocTypes appends its own document phrase. An unknown
                // type or an empty DocID adds nothing, and the GUID is appended in every case.
                var res = $"Подсчёт кодов КИЗ .";

                if (!string.IsNullOrEmpty(DocID))
                {
                    if (DocType == "WE")
                    {
                        res += $"по накладной поставщика: {DocID}.";
                    }
                    else if (DocType == "IW")
                    {
                        res += $"по накладной на перемещение: {DocID}.";
                    }
                    else if (DocType == "UI")
                    {
                        res += $"по УПД на приход: {DocID}.";
                    }
                }

                res += $" GUID: {GUID}.";

                return res;
            }
        }

        public bool IsCheckKIZWEUI { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>
    /// Specification row with display strings; QuantityStr uses the current culture and keeps the
    /// decimal's scale, so 2.50 stays 2.50 apart from the separator.
    /// </summary>
    public class Callemex_Spec
    {
        public int SpecItem { get; set; }
        public string Article { get; set; }
        public string SubArticle { get; set; }

        public string ShortName { get; set; }

        public decimal Quantity { get; set; }

        public decimal QuantityProc { get; set; }

        public string QuantityStr
        {
            get { return "кол: " + Quantity.ToString(); }
        }

        public string SpecItemStr
        {
            // SpecItem 3 gives "3. ".
            get { return SpecItem.ToString() + ". "; }
        }
    }
}
