/*
 * Holds the Rubika login stage and optional error text returned by the driver's login steps, plus
 * the exception for a lost session.
 */
using System;

namespace smsManager.Strategies.Services
{
    internal sealed class RubikaAuthResult
    {
        public RubikaAuthStage Stage { get; set; }
        public string Error { get; set; }
    }

    internal sealed class RubikaSessionExpiredException : Exception
    {
        public RubikaSessionExpiredException()
            : base("ورود به روبیکا برقرار نیست. لطفا مجددا وارد شوید.")
        {
        }
    }
}
