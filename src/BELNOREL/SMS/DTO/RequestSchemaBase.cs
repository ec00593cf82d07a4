/*
 * Base for request bodies that carry the username, password and user type in JSON.
 */
namespace BELNOREL.SMS.DTO
{
    abstract class RequestSchemaBase : SchemaBase
    {
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        public int UserType { get; set; }
    }
}
