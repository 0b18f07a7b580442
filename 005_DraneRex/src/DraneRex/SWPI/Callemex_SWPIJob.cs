/*
 * Extends Callemex_Job with settable document fields for an SWPI job, plus two derived read-only
 * views of them.
 */
using System;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.SWPI
{
    public class Callemex_SWPIJob : Callemex_Job
    {
        public string DocID { get; set; }
        public DateTime DocCreateDate { get; set; }
        public DateTime SelectDate { get; set; }
        public int OpCode { get; set; }
        public int LocIDTo { get; set; }
        public string LocNameTo { get; set; }
        public int DocState { get; set; }
        public string OpName { get; set; }

        /// <summary>
        /// Formatted through ServiceFunc.DateToStr, and recomputed on every read.
        /// </summary>
        public string SelectDateTimeStr => ServiceFunc.DateToStr(SelectDate);

        /// <summary>
        /// Casts the stored int to the DocState enum without a range check, so an unknown code
        /// yields an unnamed enum value rather than an error.
        /// </summary>
        public DocState State => (DocState)DocState;
    }
}
