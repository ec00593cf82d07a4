/*
 * Segment codes; General shares Default's value 0, so both names are equal.
 */
namespace BELNOREL.ChapyarBT.Utils
{
    public enum ProgramSegmentTypeEnum
    {
        Default=0,
        General = Default,
        Forms=1,
    }
}
