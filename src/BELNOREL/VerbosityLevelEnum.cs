/*
 * Log verbosity from NONE (-1) up to VERBOSE_DEBUG (5), rising in detail; the aliases share those
 * values.
 */
namespace BELNOREL
{
    public enum VerbosityLevelEnum
    {
        NONE = -1,
        FATAL = 0,
        ERROR = 1,
        WARNING = 2,
        INFORMATION = 3,
        DEBUG = 4,
        VERBOSE_DEBUG = 5,
        /// <summary>
        /// The names callers give the same levels.
        /// </summary>
        Critical = FATAL,
        High = ERROR,
        Priority = ERROR,
        ErrorOnly = ERROR,
        Warning = WARNING,
        Information = INFORMATION,
        Informative = INFORMATION,
        Normal = INFORMATION,
        NormalReport = INFORMATION,
        Debug = DEBUG,
        _4_Debug = DEBUG,
        Stuff = DEBUG,
        MoreDetailsNeeded = VERBOSE_DEBUG,
        تفصیلی = VERBOSE_DEBUG,
        /// <summary>
        /// Has its own value, 6, rather than being an alias, so it comes after VERBOSE_DEBUG in any
        /// comparison by value.
        /// </summary>
        DontCare = 6,
    };
}
