/*
 * Wraps any exception so that its message names the inner exception's type and its inner exception
 * keeps the details.
 */
using System;

namespace BELNOREL.Tools
{

    public class JustLogException : Exception
    {
        public JustLogException(Exception ex) : base("An exception of type " + ex.GetType().ToString() + " has occured, see the inner exception for more details.", ex)
        {
        }
    }
}
