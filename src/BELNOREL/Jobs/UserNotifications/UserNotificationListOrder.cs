/*
 * Orders notifications newest first: a later createdDate comes first, equal dates put the higher
 * id first, and null entries go to the end. SortNewestFirst sorts a list in place by that rule.
 * IndexOfNewest finds the position the rule would put first without reordering; the display state
 * uses it to jump to a new arrival.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// مرتب‌سازی نوتیف‌های آمده از API
    /// جدیدترین بالا — در صورت برابری CreatedDate، بیشترین Id بالا
    /// </summary>
    public static class UserNotificationListOrder
    {
        public static void SortNewestFirst(List<UserNotificationDto> notifications)
        {
            if (notifications == null || notifications.Count <= 1)
            {
                return;
            }

            notifications.Sort(CompareNewestFirst);
        }

        public static int IndexOfNewest(IList<UserNotificationDto> notifications)
        {
            if (notifications == null || notifications.Count == 0)
            {
                // 0 is returned for an empty list as well, so callers must still check the list
                // before indexing it.
                return 0;
            }

            int best = 0;
            for (int i = 1; i < notifications.Count; i++)
            {
                // Strict less-than keeps the earliest of fully equal entries. Example: with equal
                // dates, id 7 at index 0 and id 9 at index 1, the result is 1.
                if (CompareNewestFirst(notifications[i], notifications[best]) < 0)
                {
                    best = i;
                }
            }

            return best;
        }

        private static int CompareNewestFirst(UserNotificationDto a, UserNotificationDto b)
        {
            if (ReferenceEquals(a, b))
            {
                return 0;
            }

            if (a == null)
            {
                return 1;
            }

            if (b == null)
            {
                return -1;
            }

            // Comparing b to a makes larger dates and ids sort earlier.
            int byDate = b.createdDate.CompareTo(a.createdDate);
            if (byDate != 0)
            {
                return byDate;
            }

            return b.id.CompareTo(a.id);
        }
    }
}
