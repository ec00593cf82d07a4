/*
 * Character modes numbered 1 through 6; no member has the value 0.
 */
namespace BELNOREL.Enums
{
    public enum CharModeEnum
    {
        GSM = 1,
        HEX = 2,
        IRA = 3,
        PCCP439 = 4,
        _8859_1 = 5,
        UCS2 = 6,
    };
}
