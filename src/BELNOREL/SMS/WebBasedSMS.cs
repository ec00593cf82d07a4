/*
 * Base class for web-service senders. It stores the user name, password and sender number, and
 * passes SMSBase a FifoSemaphoreQueue built with 2, where GSMBasedSMS uses 1.
 */
using BELNOREL.Enums;
using BELNOREL.SMS.Strategies.Abstraction;

namespace BELNOREL.SMS
{
    /// <summary>
    /// این کلاس پایه برای وب سرویس می باشد
    /// </summary>
    public abstract class WebBasedSMS : SMSBase
    {
        /// <summary>
        /// The queue is created in the base call before these properties are set, so SMSBase's
        /// constructor runs before UserName, Password and SmsNumber hold values.
        /// </summary>
        public WebBasedSMS(string userName, string password, string smsNumber) :
            base(new FifoSemaphoreQueue(2))
        {
            this.UserName = userName;
            this.Password = password;
            this.SmsNumber = smsNumber;
        }

        #region " Properties "
        public override string DeviceName
        {
            // The Persian display name for a web SMS service, shown to users in place of the GSM
            // base class's "GSM".
            get { return "وب سرویس پیامک"; }
        }

        public override SmsServiceType DeviceType
        {
            get { return SmsServiceType.WebBased; }
        }

        /// <summary>
        /// Settable, so the number given to the constructor can be replaced later.
        /// </summary>
        public override string SmsNumber { set; get; }

        public string UserName { set; get; }

        public string Password { set; get; }
        #endregion
    }
}
