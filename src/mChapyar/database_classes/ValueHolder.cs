/*
 * Declares a delegate signature for callbacks that receive a string's old and new values.
 */
using BELNOREL;
using mChapyar.database_classes;

namespace mChapyar.database_classes
{
    #region " event handler "

    public delegate void stringChangedEventHander(object sender , string oldString, string newString);

    #endregion
}
