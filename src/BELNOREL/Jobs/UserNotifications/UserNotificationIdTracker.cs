/*
 * Counts how many notifications in a poll have ids that were absent from the previous poll, then
 * remembers exactly this poll's ids.
 */
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// فقط برای تشخیص نوتیفیکیشن جدید
    /// </summary>
    public sealed class UserNotificationIdTracker
    {
        /// <summary>
        /// Holds only the ids from the last non-empty call, so an id that disappears and later
        /// returns counts as new again.
        /// </summary>
        private HashSet<long> _knownIds = new HashSet<long>();

        /// <summary>
        /// تعداد آیتم‌های جدید (در اولین بار، همه آیتم‌ها)
        /// </summary>
        public int CountNewAndUpdate(IList<UserNotificationDto> notifications)
        {
            // A null or empty list clears the memory, so the next non-empty list counts every item
            // as new.
            if (notifications == null || notifications.Count == 0)
            {
                _knownIds.Clear();
                return 0;
            }

            HashSet<long> incoming = new HashSet<long>();
            for (int i = 0; i < notifications.Count; i++)
            {
                incoming.Add(notifications[i].id);
            }

            int newCount;
            // With nothing remembered, every item counts, duplicates included; otherwise the
            // de-duplicated ids are counted. Example: known {1, 2} and incoming [2, 3, 4] gives 2,
            // and known becomes {2, 3, 4}.
            if (_knownIds.Count == 0)
            {
                newCount = notifications.Count;
            }
            else
            {
                newCount = 0;
                foreach (long id in incoming)
                {
                    if (!_knownIds.Contains(id))
                    {
                        newCount++;
                    }
                }
            }

            _knownIds = incoming;
            return newCount;
        }

        public void Reset()
        {
            _knownIds.Clear();
        }
    }
}
