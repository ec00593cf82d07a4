using System;

namespace BELNOREL.CallerID
{
    /// <summary>
    /// Record for a call that stopped ringing before being answered; Ring keeps the count reached
    /// at that point.
    /// </summary>
    public class MissedCallArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private short lineIndex;
        private short ring;
        private string data;

        /// <summary>
        /// Stamps CreatedAt with local time; the other constructors chain here so every instance
        /// gets a timestamp.
        /// </summary>
        public MissedCallArgs()
        {
            this.CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// Called whenever a call goes offhook before 3 rings (user hangs up before having a chance to answer the phone).
        /// </summary>
        /// <param name="deviceIndex">Index of the device getting a missed call.</param>
        /// <param name="lineIndex">Index of the line on that device.</param>
        /// <param name="ring">Ring count (if ring is 1, second ring didn't finish completion).</param> 
        public MissedCallArgs(short deviceIndex, short lineIndex, short ring)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.ring = ring;
        }

        /// <summary>
        /// Same as the three-argument form plus a free-text summary; without it Data stays null.
        /// </summary>
        public MissedCallArgs(short deviceIndex, short lineIndex, short ring, string data)
            : this(deviceIndex, lineIndex, ring)
        {
            this.data = data;
        }
        public short DeviceIndex { get => this.deviceIndex; set => this.deviceIndex = value; }
        public short LineIndex { get => this.lineIndex; set => this.lineIndex = value; }
        public short Ring { get => this.ring; set => this.ring = value; }
        public string Data { get => this.data; set => this.data = value; }
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Fixed action value identifying this record type to consumers of ICallerIDObject.
        /// </summary>
        public CallerIDAction MyAction => CallerIDAction.MissedCall;

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
