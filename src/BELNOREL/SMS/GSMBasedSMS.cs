using System;
using BELNOREL.Enums;
using BELNOREL.SMS.Strategies.Abstraction;

namespace BELNOREL.SMS
{
    /// <summary>
    /// این کلاس پایه برای دستگاه هایی که از طریق پورت کار می کنند می باشد
    /// </summary>
    public abstract class GSMBasedSMS : SMSBase, IDisposable 
    {

        /// <summary>
        /// The queue of size 1 lets only one operation use the serial device at a time.
        /// </summary>
        public GSMBasedSMS(string portNo)
            : base(new FifoSemaphoreQueue(1))
        {
            PortNo = portNo;
        }

        public override string DeviceName { get { return "GSM"; } }

        public override SmsServiceType DeviceType { get { return SmsServiceType.GsmBased; } }

        public override string SmsNumber { set; get; }

        public string PortNo { get; set; }

        public abstract void Dispose();
    }
}
