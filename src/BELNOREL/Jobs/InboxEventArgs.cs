/*
 * Carries the inbox message that InboxJob has just queued as an alert.
 */
using System;
using WelsaNex.ValueObject;

namespace BELNOREL.Jobs
{
    public class InboxEventArgs : EventArgs
    {
        public InboxVO CurrentMessage { get; set; }
    }
}
