/*
 * Contract for objects that raise a PrewarmReplacementRequested event with standard EventHandler
 * arguments.
 */
using System;

namespace BELNOREL.IChapyarForms
{
    public interface IPrewarmReplacementRequester
    {
        event EventHandler PrewarmReplacementRequested;
    }
}
