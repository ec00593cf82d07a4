/*
 * Kala or service kinds; Online aliases online at 1, and every other value is explicit.
 */
namespace BELNOREL.ChapyarBT.BUS
{
	public enum kalaOrServiceTypeEnum
	{
        Initiator=-1
        ,notOnline=0
        ,online=1
        ,unKnown = 999,
        Normal = 1000,
        ONLINE_SERVICE = 1001,
        Online = online,
        PHYSICAL_SERVICE = 1002,
	}
}
