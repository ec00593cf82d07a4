using System;

namespace BELNOREL.CallerID
{
    /// <summary>
    /// Record for a single ring event on a line.
    /// </summary>
    public class RingArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private short lineIndex;
        private short ring;
        private string data;
        public RingArgs()
        {
            this.CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// Called as the phone rings.
        /// </summary>
        /// <param name="deviceIndex">Index of the device ringing.</param>
        /// <param name="lineIndex">Index of the line that's ringing.</param>
        /// <param name="ring">Number of rings on this call (starts at 0 going to 3).</param> 
        public RingArgs(short deviceIndex, short lineIndex, short ring)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.ring = ring;
        }

        /// <summary>
        /// Same as the three-argument form plus a free-text summary; without it Data stays null.
        /// </summary>
        public RingArgs(short deviceIndex, short lineIndex, short ring, string data)
            : this(deviceIndex, lineIndex, ring)
        {
            this.data = data;
        }
        public short DeviceIndex { get => this.deviceIndex;  set => this.deviceIndex = value; }
        public short LineIndex { get => this.lineIndex; set => this.lineIndex = value; }
        /// <summary>
        /// Per the constructor documentation, counts from 0 up to 3 on one call.
        /// </summary>
        public short Ring { get => this.ring; set => this.ring = value; }
        public string Data { get => this.data; set => this.data = value; }
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Fixed action value identifying this record type to consumers of ICallerIDObject.
        /// </summary>
        public CallerIDAction MyAction => CallerIDAction.Ring;

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
