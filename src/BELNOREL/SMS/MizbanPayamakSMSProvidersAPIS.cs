/*
 * Lists provider API choices, each pinned to an explicit integer value.
 */
namespace BELNOREL.SMS
{
    public enum MizbanPayamakSMSProvidersAPIS
    {
        provider3000=5,
        provider50002=12,
        provider50004=22,
    provider9821=11
     
    }
}
