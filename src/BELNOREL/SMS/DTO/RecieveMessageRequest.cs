/*
 * Request body for fetching messages, adding a Count to the inherited credentials.
 */
namespace BELNOREL.SMS.DTO
{
    sealed class RecieveMessageRequest : RequestSchemaBase
    {
        public int Count { get; set; }
    }
}
