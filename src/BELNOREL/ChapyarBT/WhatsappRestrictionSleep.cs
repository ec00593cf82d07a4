/*
 * Keeps a time-limited sending pause in values saved through GlobalRegisteryClass: an end time as
 * a round-trip UTC string, the day count, and an optional phone number. Activate writes them and
 * raises Changed. IsActive reads the end time and clears the values silently once it has passed.
 * GetUserMessage builds the display text only while the pause is active. Exceptions thrown by
 * Changed handlers are swallowed.
 */
using System;
using System.Globalization;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// True until the restriction days have elapsed (stored in registry).
    /// </summary>
    public static class WhatsappRestrictionSleep
    {
        private const string SleepUntilKey = "WhatsappRestrictionSleepUntilUtc";
        private const string DaysKey = "WhatsappRestrictionSleepDays";
        private const string PhoneKey = "WhatsappRestrictionSleepPhone";

        public static event Action Changed;

        /// <summary>
        /// Reading this property has a side effect: after expiry it clears the stored values
        /// without raising Changed, so subscribers learn of expiry only by reading the state.
        /// </summary>
        public static bool IsActive
        {
            get
            {
                var until = GetSleepUntilUtc();
                if (until == null)
                    return false;
                if (DateTime.UtcNow >= until.Value)
                {
                    Clear(raiseEvent: false);
                    return false;
                }

                return true;
            }
        }

        public static DateTime? GetSleepUntilUtc()
        {
            var raw = GlobalRegisteryClass.GetString(SleepUntilKey, "");
            if (string.IsNullOrWhiteSpace(raw))
                return null;
            // RoundtripKind keeps the "Z" or offset written by the "o" format. A value without one
            // is taken as UTC, so "...T10:00:00" means 10:00 UTC.
            if (DateTime.TryParse(raw, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var utc))
            {
                if (utc.Kind == DateTimeKind.Unspecified)
                    utc = DateTime.SpecifyKind(utc, DateTimeKind.Utc);
                // Values parsed with an offset come back as Local and are converted here, so
                // callers always get UTC.
                return utc.ToUniversalTime();
            }

            return null;
        }

        public static int GetRestrictionDays()
        {
            var raw = GlobalRegisteryClass.GetString(DaysKey, "");
            // Non-numeric, zero or negative values return 0, which GetUserMessage treats as "no
            // day count".
            if (int.TryParse(raw, out var days) && days > 0)
                return days;
            return 0;
        }

        public static string GetRestrictedPhone()
        {
            return GlobalRegisteryClass.GetString(PhoneKey, "") ?? string.Empty;
        }

        public static void Activate(string phoneDigits, int days)
        {
            // Clamps zero or negative input, so Activate always pauses for at least one day.
            if (days < 1)
                days = 1;

            // Counted from now, so a second Activate replaces the end time instead of extending
            // it.
            var resumeUtc = DateTime.UtcNow.AddDays(days);
            GlobalRegisteryClass.SetValue(
                SleepUntilKey,
                resumeUtc.ToString("o", CultureInfo.InvariantCulture),
                refTypeEnum.GlobalClass);
            GlobalRegisteryClass.SetValue(DaysKey, days, refTypeEnum.GlobalClass);
            // An empty phone leaves any phone stored earlier in place.
            if (!string.IsNullOrEmpty(phoneDigits))
                GlobalRegisteryClass.SetValue(PhoneKey, phoneDigits, refTypeEnum.GlobalClass);

            try
            {
                Changed?.Invoke();
            }
            catch
            {
            }
        }

        public static void Clear(bool raiseEvent = true)
        {
            GlobalRegisteryClass.SetValue(SleepUntilKey, string.Empty, refTypeEnum.GlobalClass);
            // An empty end time makes GetSleepUntilUtc return null, which IsActive reads as not
            // paused.
            GlobalRegisteryClass.SetValue(DaysKey, 0, refTypeEnum.GlobalClass);
            GlobalRegisteryClass.SetValue(PhoneKey, string.Empty, refTypeEnum.GlobalClass);

            if (!raiseEvent)
                return;

            try
            {
                Changed?.Invoke();
            }
            catch
            {
            }
        }

        public static string GetUserMessage()
        {
            if (!IsActive)
                return null;
            // IsActive has just returned true, so an end time was parsed. It is converted to local
            // time for display.
            var until = GetSleepUntilUtc().Value.ToLocalTime();
            var days = GetRestrictionDays();
            var phone = GetRestrictedPhone();
            var phoneSuffix = string.IsNullOrEmpty(phone) ? string.Empty : " (" + phone + ")";
            // With a positive day count the text shows the days; with 0 it repeats the local end
            // time in yyyy/MM/dd HH:mm form.
            var durationText = days > 0 ? $"{days} روز" : until.ToString("yyyy/MM/dd HH:mm");
            return
                $"واتساپ محدود شده است{phoneSuffix} — ارسال تا {until:yyyy/MM/dd HH:mm} متوقف است ({durationText}).";
        }
    }
}
