/*
 * Adds transfer-document fields to Callemex_Job.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;

#pragma warning disable IDE1006
namespace DraneRex.IWTO
{
    public class Callemex_IWTOJob : Callemex_Job
    {
        public string DocID { get; set; }
        public int DocState { get; set; }
        public DateTime CreatedAt { get; set; }
        public int LocIdTo { get; set; }
        public string LocNameTo { get; set; }

        /// <summary>
        /// The cast is unchecked: an int with no DocState member yields an unnamed enum value, not
        /// an error.
        /// </summary>
        public DraneRex.Core.DocState State
        {
            get { return (DraneRex.Core.DocState)DocState; }
        }
    }
}
