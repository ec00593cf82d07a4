/*
 * Request body for a credit query, carrying only the inherited credentials and user type.
 */
namespace BELNOREL.SMS.DTO
{
    sealed class CreditsRequest : RequestSchemaBase { }
}
