/*
 * Bed/bes mode choices, with Initiator at -1 and the two real modes at 0 and 1.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum PersonBedBesModeEnum
    {
        Initiator = -1,
        Bed_Bes,
        Separate_Bed_Bes
    }
}
