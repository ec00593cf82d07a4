/*
 * Caller ID device kinds numbered 0 to 6, with Initiator at -1 and unKnown set apart at 999.
 */
namespace BELNOREL.Enums
{
    public enum CallerIDDeviceTypeEnum
    {
        Initiator = -1,
        Danje = 0,
        TechnoCaller = 1,
        TechnoCaller_1400 = 2,
        TechnoDirectCNID2_CP = 3,
        TapiIndirect = 4,
        future = 5,
        AprosysIN14 = 6,
        unKnown = 999
    }
}
