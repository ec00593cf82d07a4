/*
 * Defines an Exception subclass with the three usual constructors: none, a message, and a message
 * together with the inner exception that caused it.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public class LogoutFailedException : Exception
    {
        public LogoutFailedException()
        { }

        public LogoutFailedException(string message)
            : base(message)
        { }

        public LogoutFailedException(string message, Exception inner)
            : base(message, inner)
        { }

    }
}
