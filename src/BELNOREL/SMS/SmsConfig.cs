/*
 * Holds a sender's credentials, serial port and SMS number, which can be filled from JSON through
 * Payload. SendType is derived from PortNo, and SmsFactory uses it to choose the device.
 */
using BELNOREL.Enums;
using Newtonsoft.Json;

namespace BELNOREL.SMS
{
    public class SmsConfig
    {
        /// <summary>
        /// Stays Unknown in this code, so SendType always falls through to the PortNo test.
        /// </summary>
        private SmsServiceType sendType = SmsServiceType.Unknown;

        public string Username { get; set; }
        public string Password { get; set; }
        internal SmsServiceType SendType
        {
            get
            {
                if (sendType == SmsServiceType.Unknown)
                {
                    // For example, PortNo "COM3" gives GsmBased, while a null or empty PortNo
                    // gives WebBased even when credentials are set.
                    if (!string.IsNullOrEmpty(PortNo)) return SmsServiceType.GsmBased;
                    return SmsServiceType.WebBased;
                }
                return sendType;
            }
        }
        public string PortNo { get; set; }
        public string SmsNumber { get; set; }

        /// <summary>
        /// Write-only; assigning JSON copies Username, Password, PortNo and SmsNumber from it,
        /// overwriting the current values.
        /// </summary>
        public string Payload
        {
            set
            {
                InitPropertiesFromPayload(value);
            }
        }

        private void InitPropertiesFromPayload(string value)
        {
            // Deserializes into a fresh SmsConfig whose four values are copied over. The
            // Formatting setting affects only writing JSON, not reading it, and JSON "null" gives
            // a null auth, so the next line throws.
            SmsConfig auth = JsonConvert.DeserializeObject<SmsConfig>(value, new JsonSerializerSettings() { Formatting = Formatting.Indented });
            this.Username = auth.Username;
            this.Password = auth.Password;
            this.PortNo = auth.PortNo;
            this.SmsNumber = auth.SmsNumber;
        }
    }
}
