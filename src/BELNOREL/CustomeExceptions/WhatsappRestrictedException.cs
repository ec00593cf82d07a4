/*
 * Defines an exception that carries, besides its message, a restriction length in days and a UTC
 * time to sleep until; both are set once in the constructor and are read-only after.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public class WhatsappRestrictedException : Exception
    {
        public WhatsappRestrictedException(int restrictionDays, DateTime sleepUntilUtc, string message) : base(message)
        {
            RestrictionDays = restrictionDays;
            SleepUntilUtc = sleepUntilUtc;
        }

        public int RestrictionDays { get;}
        public DateTime SleepUntilUtc { get;}
    }
}
