using System.Collections.Generic;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// The titles of a delivery request's numeric status (DeliveryRequest.Status and
    /// DeliveryLog.Status), as the delivery grids and the history show them.
    /// </summary>
    public class DeliveryStatusEnumManager
    {
        private static readonly Dictionary<int, string> names = new Dictionary<int, string>
        {
            { -1, "[نامعین]" },
            { 0, "ثبت شده" },
            { 1, "در حال ارسال" },
            { 2, "تحویل شده" },
            { 3, "لغو شده" },
        };

        /// <summary>
        /// A status with no title gives an empty string.
        /// </summary>
        public string GetName(int status)
        {
            return names.TryGetValue(status, out string name) ? name : "";
        }
    }
}
