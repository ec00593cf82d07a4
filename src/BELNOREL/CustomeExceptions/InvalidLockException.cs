/*
 * Defines a sealed SystemException that can be thrown bare or with a caller-supplied message, but
 * never with an inner exception.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public sealed class InvalidLockException : SystemException
    {
        public InvalidLockException()
        {
        }
        public InvalidLockException(string message) : base(message)
        {
        }
    }
}
