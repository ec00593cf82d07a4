using System;

namespace BELNOREL.Telegram.Bridge
{
    /// <summary>
    /// The Eitaa login was refused.
    /// </summary>
    public class EitaaAuthenticationFailedException : Exception
    {
    }
}
