/*
 * Wrapup fields numbered 0 to 6: the type, the schedule day type, hour, minute and day, and the
 * XML conditions.
 */
namespace BELNOREL.ChapyarBT.BUS {
	public enum WrapupEnum {
		id,
		wrapupType,
		ScheduleDayType,
		ScheduleTimeHour,
		ScheduleTimeMinute,
		ScheduleTimeDay,
		wrapupXMLConditions
	}
}
