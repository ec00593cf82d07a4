/*
 * JSON body for the login, OTP request and OTP verification calls.
 */
namespace BELNOREL.SMS.DTO
{
    sealed class LoginRequest : SchemaBase
    {
        public string MobileNumber { get; set; }
        public string Password { get; set; }
        public string Otp { get; set; }
    }
}
