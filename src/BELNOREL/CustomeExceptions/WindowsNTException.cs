/*
 * Sealed ArgumentNullException whose message constructor fixes the parameter name to "value" and
 * replaces a null message with an empty one.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public sealed class WindowsNTException : ArgumentNullException
    {
        public WindowsNTException()
        {
        }
        public WindowsNTException(string message) : base("value", (message ?? string.Empty))
        {
        }
    }
}
