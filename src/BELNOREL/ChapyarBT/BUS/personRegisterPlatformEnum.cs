/*
 * Registration platforms from -1 to 3; every member except inValid carries a Description attribute
 * text.
 */
using System.ComponentModel;

namespace BELNOREL.ChapyarBT.BUS
{
	public enum personRegisterPlatformEnum
	{
		[Description("[نامعین]")]
		Initiator = -1,
		[Description("حضوری")]
		Desktop = 0,
		[Description("موبایل")]
		Mobile = 1,
		[Description("وب سایت")]
		WebSite = 2,
		inValid = 3,
	}
}
