/*
 * Flattens an exception chain into one message, with one line per inner exception. For an outer
 * "A" wrapping an InvalidOperationException "B" it returns "A\r\n inner exception
 * [InvalidOperationException]: B". Null gives "".
 */
using System;

namespace BELNOREL.ExceptionTools
{
    public class ExceptionHelper
    {
        public static string GetMessageWithInnerExceptions(Exception ex)
        {
            if (ex == null)
                return "";

            string msg = ex.Message;
            for (Exception tex = ex.InnerException; tex != null; tex = tex.InnerException)
            {
                msg += "\r\n inner exception [" + tex.GetType().Name + "]: " + tex.Message;
            }

            return msg;
        }
    }
}
