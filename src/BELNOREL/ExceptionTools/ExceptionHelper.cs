/*
 * Adds an extension that joins an exception's message with each inner exception's type and
 * message, and defines two message-only exception types, one with a settable Silence flag.
 */
using System;

namespace BELNOREL.ExceptionTools
{
    public static class ExceptionHelper
    {
        /// <summary>
        /// Example: an outer "A" wrapping an IOException "B" gives "A", then a line break, then "
        /// inner exception [IOException]: B". A null input gives an empty string.
        /// </summary>
        public static string GetMessageWithInnerExceptions(this Exception ex)
        {
            if (ex == null) return "";

            var message = ex.Message;
            var innerException = ex.InnerException;
            while (innerException != null)
            {
                message += "\r\n"
                           + " inner exception [" + innerException.GetType().Name + "]: "
                           + innerException.Message;
                innerException = innerException.InnerException;
            }

            return message;
        }

        public static void CreateDivideByZeroException()
        {
            // The division uses a variable rather than the literal 0, so it compiles and throws
            // DivideByZeroException when run.
            var zero = 0;
            var result = 4 / zero;
        }
        public static bool Silence { get; set; }
    }


    public class DifferentException : Exception
    {
        public DifferentException(string _message) : base(_message)
        { }
    }

    public class MyException : Exception
    {
        public MyException(string msg, bool _silence) : base(msg)
        {
            Silence = _silence;
        }

        public bool Silence { get;set; }



    }
}
