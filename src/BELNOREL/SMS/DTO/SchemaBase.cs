/*
 * Gives every request body a ToJson that serializes the instance with the Newtonsoft.Json
 * defaults.
 */
using Newtonsoft.Json;

namespace BELNOREL.SMS.DTO
{
    abstract class SchemaBase
    {
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
