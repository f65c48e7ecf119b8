/*
 * Contract for posting local notifications, resetting the badge, and querying notifications.
 */
using System.Collections.Generic;

namespace TelteNex
{
    public interface IPushNotify
    {
        void PushMessage(LocalNotification notification);

        void ResetApplicationBadge();

        List<LocalNotification> QueryMessages();
    }
}
