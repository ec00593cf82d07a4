/*
 * Decides, poll by poll, which notification is current and whether the notification UI should be
 * visible. PrepareForPoll must run before GetCurrentNotification, because it moves the round-robin
 * index that GetCurrentNotification reads; ShouldShowNotificationUi then judges the returned
 * entry. The index steps once per poll. A notification kept on screen for an hour drops into a
 * phase where visibility flips every poll. Icon clicks, card clicks, manual navigation and new
 * arrivals feed back through the interaction methods, and each interaction holds rotation still
 * for 90 seconds.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.Jobs.UserNotifications
{
    /// <summary>
    /// حالت دستی (آیکن / بستن سراسری)، تغییر خودکار، حلقه نمایش و بخش‌توقف پس از تعامل کاربر
    /// </summary>
    public sealed class UserNotificationDisplayState
    {
        /// <summary>
        /// Minutes a notification may stay shown, measured from _currentShownSince, before
        /// ShouldShowNotificationUi switches to the alternating phase.
        /// </summary>
        public const int AutoHideAfterMinutes = 60;
        public const int InteractionPersistenceSeconds = 90;

        /// <summary>
        /// -1 means no notification is being timed. Any current id that differs from this value
        /// restarts the display clock in ShouldShowNotificationUi.
        /// </summary>
        private long _currentNotificationId = -1;
        private int _roundRobinIndex;
        private DateTime _currentShownSince;
        /// <summary>
        /// PrepareForPoll advances only once DateTime.Now reaches this value. It starts at
        /// DateTime.MinValue, so rotation is not held before the first interaction.
        /// </summary>
        private DateTime _roundRobinPausedUntil;
        private bool _userHidden;
        /// <summary>
        /// When true, visibility depends on _toggleShowsNotification, which PrepareForPoll flips
        /// every poll, instead of on elapsed time.
        /// </summary>
        private bool _autoTogglePhase;
        private bool _toggleShowsNotification;
        private bool _firstPollTick = true;
        /// <summary>
        /// Set by OnNewNotificationsArrived so that the next poll keeps the newest notification
        /// selected instead of rotating away from it.
        /// </summary>
        private bool _suppressNextRoundRobinAdvance;

        public int RoundRobinIndex
        {
            get { return _roundRobinIndex; }
        }

        public void Reset()
        {
            // Returns to the state for an empty list; PrepareForPoll calls this whenever the count
            // is zero.
            _currentNotificationId = -1;
            _userHidden = false;
            _autoTogglePhase = false;
            _toggleShowsNotification = true;
            _roundRobinIndex = 0;
            _firstPollTick = true;
            _roundRobinPausedUntil = DateTime.MinValue;
            _suppressNextRoundRobinAdvance = false;
        }

        /// <summary>
        /// در هر دور: پرش به بعدی و تغییر نوبت نمایش در فاز تغییر خودکار
        /// </summary>
        public void PrepareForPoll(int notificationCount)
        {
            // An empty list clears everything, so the next non-empty poll starts at index 0
            // without advancing.
            if (notificationCount <= 0)
            {
                Reset();
                return;
            }

            // A pending suppression uses up this poll's advance, even when the pause has already
            // expired.
            if (_suppressNextRoundRobinAdvance)
            {
                _suppressNextRoundRobinAdvance = false;
            }
            else if (!_firstPollTick
                && notificationCount > 1
                && DateTime.Now >= _roundRobinPausedUntil)
            {
                // Example: index 2 with 3 notifications wraps to 0. A single notification or an
                // active pause leaves the index alone.
                _roundRobinIndex = (_roundRobinIndex + 1) % notificationCount;
            }

            _firstPollTick = false;

            // In the alternating phase each poll flips visibility, so the UI shows on every other
            // poll.
            if (_autoTogglePhase)
            {
                _toggleShowsNotification = !_toggleShowsNotification;
            }
        }

        public bool ShouldShowNotificationUi(UserNotificationDto current)
        {
            if (current == null || _userHidden)
            {
                return false;
            }

            // The early return skips the id check. Rotating to another notification therefore does
            // not restart the hour; only GoToNext, OnNewNotificationsArrived or Reset leave this
            // phase.
            if (_autoTogglePhase)
            {
                return _toggleShowsNotification;
            }

            if (_currentNotificationId != current.id)
            {
                _currentNotificationId = current.id;
                _currentShownSince = DateTime.Now;
                _autoTogglePhase = false;
            }

            // Example: after 60 minutes on screen, this call enters the alternating phase and
            // returns false. The next PrepareForPoll flips the flag, so the following call returns
            // true, and so on.
            if ((DateTime.Now - _currentShownSince).TotalMinutes >= AutoHideAfterMinutes)
            {
                if (!_autoTogglePhase)
                {
                    _autoTogglePhase = true;
                    _toggleShowsNotification = false;
                }

                return false;
            }

            return true;
        }

        public void OnIconClick()
        {
            // In the alternating phase the icon flips visibility for this cycle; otherwise it
            // toggles the user-hidden flag, which ShouldShowNotificationUi checks before anything
            // else.
            if (_autoTogglePhase)
            {
                _toggleShowsNotification = !_toggleShowsNotification;
            }
            else
            {
                _userHidden = !_userHidden;
            }

            OnUserInteraction();
        }

        /// <summary>
        /// کلیک روی کارت فرم یا لینک
        /// </summary>
        public void OnUserInteraction()
        {
            // Restarting the clock delays the one-hour cutoff, and the pause stops rotation from
            // moving off the card that was just used.
            _currentShownSince = DateTime.Now;
            ExtendRoundRobinPause();
        }

        /// <summary>
        /// دریافت نوتیف جدید
        /// جدیدترین نمایش داده می‌شود و پرش بعدی انجام نمی‌شود
        /// </summary>
        public void OnNewNotificationsArrived(IList<UserNotificationDto> notifications = null)
        {
            _userHidden = false;
            _autoTogglePhase = false;
            _toggleShowsNotification = true;
            _currentNotificationId = -1;

            // IndexOfNewest returns 0 for a null or empty list.
            _roundRobinIndex = UserNotificationListOrder.IndexOfNewest(notifications);

            _suppressNextRoundRobinAdvance = true;
            OnUserInteraction();
        }

        public UserNotificationDto GetCurrentNotification(IList<UserNotificationDto> notifications)
        {
            if (notifications == null || notifications.Count == 0)
            {
                return null;
            }

            // Guards against a list that shrank since the index was set. Example: index 4 with 3
            // items falls back to 0.
            if (_roundRobinIndex < 0 || _roundRobinIndex >= notifications.Count)
            {
                _roundRobinIndex = 0;
            }

            return notifications[_roundRobinIndex];
        }

        /// <summary>
        /// جابجایی دستی به نوتیف بعدی و توقف موقت چرخش خودکار
        /// </summary>
        public void GoToNext(int notificationCount)
        {
            // With zero or one notification neither the index nor the pause changes.
            if (notificationCount <= 1)
            {
                return;
            }

            _roundRobinIndex = (_roundRobinIndex + 1) % notificationCount;
            OnManualNavigation();
        }

        private void OnManualNavigation()
        {
            // Forces a fresh hour for the newly selected notification and leaves the alternating
            // phase.
            _currentNotificationId = -1;
            _autoTogglePhase = false;
            _toggleShowsNotification = true;
            OnUserInteraction();
        }

        private void ExtendRoundRobinPause()
        {
            // A later interaction can only extend the pause, never shorten it.
            DateTime until = DateTime.Now.AddSeconds(InteractionPersistenceSeconds);
            if (until > _roundRobinPausedUntil)
            {
                _roundRobinPausedUntil = until;
            }
        }
    }
}
