/*
 * Schedules or receives CallemexMessageIn items, clears them all and raises NotificationReceived.
 */
using System;

namespace DraneRex.Messinger
{
    public interface INotificationManager
    {
        event EventHandler NotificationReceived;
        void Initialize();

        int ScheduleNotification(CallemexMessageIn mess);
        void ReceiveNotification(CallemexMessageIn mess);

        void ClearAllNotifications();
    }

    /// <summary>
    /// Info is 0, Out is 1 and In is 2, so under Flags, Info means no flag is set.
    /// </summary>
    [Flags]
    public enum MessageType
    {
        Info = 0, Out, In
    }
}
