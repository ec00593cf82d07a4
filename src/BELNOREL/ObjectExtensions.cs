using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace BELNOREL
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// A database null (DBNull) reads as null, so callers can fall back with ??.
        /// </summary>
        public static object GetNull(this object obj)
        {
            return obj == DBNull.Value ? null : obj;
        }

        /// <summary>
        /// Text form of an object for logs and ToString: every public property, nested objects and
        /// lists included; a property that fails to read or leads back to an object already
        /// written is left out.
        /// </summary>
        public static string Dump(this object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                Error = (sender, e) => e.ErrorContext.Handled = true
            });
        }

        /// <summary>
        /// The object's public readable properties by name, each with its value.
        /// </summary>
        public static Dictionary<string, object> GetProperties(this object obj)
        {
            return obj.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .ToDictionary(p => p.Name, p => p.GetValue(obj));
        }
    }
}
