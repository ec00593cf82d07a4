using Newtonsoft.Json;

namespace BELNOREL
{
    /// <summary>
    /// Text form of an object for logs and ToString: every public property, nested objects and
    /// lists included; a property that fails to read or leads back to an object already written
    /// is left out.
    /// </summary>
    public static class ObjectExtensions
    {
        public static string Dump(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                Error = (sender, e) => e.ErrorContext.Handled = true
            });
        }
    }
}
