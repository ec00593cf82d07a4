/*
 * Field names of a scheduled wrapup, valued 0 to 6: its type, the schedule day and time parts, and
 * the XML conditions.
 */
namespace mChapyar.database_classes
{
    
    public enum WrapupEnum
    {
        id,
        wrapupType,
        ScheduleDayType,
        ScheduleTimeHour,
        ScheduleTimeMinute,
        ScheduleTimeDay,
        wrapupXMLConditions
    }
}
