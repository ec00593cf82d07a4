/*
 * SMS provider API identifiers with explicit, non-sequential values; provider3000 is 2, and the
 * others lie between 2011 and 2020.
 */
namespace BELNOREL.Enums
{
    public enum MizbanPayamakSMSProvidersAPIS
    {
        provider9821 = 2011,
        provider50004 = 2012,
        provider3000 = 2,
        provider98999917 = 2015,
        provider5000462992 = 2016,
        provider98999876 = 2020
    }
}
