/*
 * Field names of a user behaviour log row, valued 0 to 31: user and form details come first,
 * followed by process figures.
 */
namespace mChapyar.database_classes
{

    public enum UserBehaviourLogEnum
    {
        id,
        userID,
        behaviourType,
        formName,
        detail,
        entryDate,
        /// <summary>
        /// Most names from here on match System.Diagnostics.Process properties, such as Responding,
        /// HandleCount and WorkingSet.
        /// </summary>
        ProcessName,
        Responding,
        BasePriority,
        NumberOfEventsAttached,
        Handle,
        HandleCount,
        processID,
        MachineName,
        MaxWorkingSet,
        MinWorkingSet,
        NumberOfModules,
        Modules,

        NonpagedSystemMemorySize,
        PagedMemorySize,
        PagedSystemMemorySize,
        PeakPagedMemorySize,
        PeakVirtualMemorySize,
        PeakWorkingSet,
        PrivateMemorySize,
        PrivilegedProcessorTime,
        TotalProcessorTime,
        UserProcessorTime,

        VirtualMemorySize,
        WorkingSet,
        Threads,
        NumberOfThreads
    }

}
