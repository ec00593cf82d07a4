/*
 * Defines a sealed SystemException that has only a parameterless constructor, so it always carries
 * the default message.
 */
using System;

namespace BELNOREL.CustomeExceptions
{
    public sealed class HotfixPreCheckBlockedException : SystemException
    {
        public HotfixPreCheckBlockedException() { }
    }
}
