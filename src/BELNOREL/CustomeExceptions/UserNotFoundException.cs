/*
 * Defines an Exception subclass that can be built empty, with a message, or with a message
 * wrapping the inner exception that led to it.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public class UserNotFoundException : Exception
    {
        public UserNotFoundException()
        { }

        public UserNotFoundException(string message)
            : base(message)
        { }

        public UserNotFoundException(string message, Exception inner)
            : base(message, inner)
        { }

    }
}
