/*
 * Defines what a background task can call on its runner: Interrogate and two Sleep overloads from
 * ITaskBreaker, plus progress reports and synchronized notifications, either untyped or typed as
 * TProgress.
 */
using System;

namespace DraneRex.Interfaces
{
    public interface ITaskNotification : ITaskBreaker
    {
        void SynchroNotification(object data);

        void ReportProgress(int percentProgress);
        void ReportProgress(int percentProgress, object userState);
    }

    public interface ITaskNotification<TProgress> : ITaskBreaker
    {
        void SynchroNotification(TProgress data);
        void ReportProgress(TProgress userState);
    }
    public interface ITaskBreaker
    {
        void Interrogate();
        void Sleep(int millisecondsTimeout);
        void Sleep(TimeSpan timeout);
    }
}
