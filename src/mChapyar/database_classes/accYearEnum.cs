/*
 * Field names of an accounting year, valued 0 to 10: the date range, the active flag and four
 * sarfasl code fields.
 */
namespace mChapyar.database_classes
{

    public enum accYearEnum
    {
        id,
        name,
        fromDate,
        toDate,
        isActive,
        userID,
        entryDate,
        eftetahieSarfaslCode,
        ekhtetamieSarfaslCode,
        hazineSarfaslCode,
        daramadSarfaslCode,
    }
}
