/*
 * Request body for the number list: the user type and three flags, with no username or password.
 */
namespace BELNOREL.SMS.DTO
{
    sealed class SMSNumberListRequest : SchemaBase
    {
        public int UserType { get; set; }
        public bool ShareSMSNumber { get; set; }
        public int RouteType { get; set; }
        public bool Adv { get; set; }
    }
}
