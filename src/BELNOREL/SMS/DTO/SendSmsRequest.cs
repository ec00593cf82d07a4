/*
 * Request body for sending: the inherited credentials plus the text, the sender, a recipient array
 * and an Api number.
 */
namespace BELNOREL.SMS.DTO
{
    sealed class SendSmsRequest : RequestSchemaBase
    {
        public string Message { get; set; }
        public string From { get; set; }
        public string[] To { get; set; }
        public int Api { get; set; }
    }
}
