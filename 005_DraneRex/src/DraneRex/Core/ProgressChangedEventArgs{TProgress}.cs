using System;

namespace DraneRex.Core
{
    /// <summary>
    /// Carries the progress object passed to ReportProgress with its own type instead of object.
    /// </summary>
    public class ProgressChangedEventArgs<TProgress> : EventArgs
    {
        public TProgress UserState { get; }

        public ProgressChangedEventArgs(TProgress userState)
        {
            UserState = userState;
        }
    }
}
