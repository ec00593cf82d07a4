using System.Linq;

namespace BELNOREL
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The object's public properties as "Name=Value", separated by commas, in declaration order.
        /// </summary>
        public static string GetObjPropertiesSeparatedByComma(this object obj)
        {
            if (obj == null)
                return string.Empty;

            return string.Join(", ", obj.GetType().GetProperties()
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => p.Name + "=" + p.GetValue(obj)));
        }
    }
}
