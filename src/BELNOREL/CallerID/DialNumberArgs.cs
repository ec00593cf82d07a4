/*
 * Carries one DialNumber report for a device line, with the raw poll text, as event arguments and
 * as an ICallerIDObject. The creation time set by the constructor chain is what the call-end
 * summary uses to compute durations.
 */
using System;

namespace BELNOREL.CallerID
{
    public class DialNumberArgs : EventArgs, ICallerIDObject
    {
        public DialNumberArgs() 
        {
            CreatedAt = DateTime.Now;
        }

        public DialNumberArgs(short deviceIndex, short lineIndex, string dial) : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.dial = dial;
        }

        public DialNumberArgs(short deviceIndex, short lineIndex, string dial, string data) : this(deviceIndex, lineIndex, dial)
        {
            this.data = data;
        }


        #region private fields
        private short deviceIndex;
        private short lineIndex;
        private string dial;
        private string data;
        #endregion


        #region public properties
        public short DeviceIndex { get => deviceIndex; set => deviceIndex = value; }
        public short LineIndex { get => lineIndex; set => lineIndex = value; }
        /// <summary>
        /// Holds one value as text, made from the driver's short. When the call ends, the Dial
        /// values of all DialNumber objects on a line are joined in arrival order, so 0, 2 and 1
        /// give "021".
        /// </summary>
        public string Dial { get => dial; set => dial = value; }
        public string Data { get => data; set => data = value; }
        public CallerIDAction MyAction 
        { 
            get
            {
                return CallerIDAction.DialNumber;
            }
        }
        public DateTime CreatedAt { get; set; }
        #endregion


        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
