/*
 * Serializable, read-only filter holding a location, a job base as a plain int and a list of
 * job-base IDs, all fixed at construction.
 */
using System;

namespace DraneRex.ALCC
{
    [Serializable]
    public class CallemexCardALCCFilter
    {
        private readonly int _locID;
        public int LocID
        {
            get => _locID;
        }

        private readonly int _jobBase;
        public int JobBase
        {
            get => _jobBase;
        }

        /// <summary>
        /// Readonly fixes only the reference; the array's elements can still be changed through
        /// JobBaseIDs.
        /// </summary>
        private readonly int[] _jobBaseIDs;
        public int[] JobBaseIDs
        {
            get => _jobBaseIDs;
        }

        public CallemexCardALCCFilter(int locID, int jobBase, int[] jobBaseIDs)
        {
            _locID = locID;
            _jobBase = jobBase;
            _jobBaseIDs = jobBaseIDs;
        }
    }
}
