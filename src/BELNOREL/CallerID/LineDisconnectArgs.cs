/*
 * Holds the device and line of a line disconnect event with optional data, stamps its creation
 * time, and always reports CallerIDAction.LineDisconnect.
 */
using System;

namespace BELNOREL.CallerID
{
    public class LineDisconnectArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private short lineIndex;
        private string data;
        /// <summary>
        /// Private, so callers must supply device and line indexes; both public constructors chain
        /// here to set CreatedAt to local time.
        /// </summary>
        private LineDisconnectArgs() {
            this.CreatedAt = DateTime.Now;
        }

        public LineDisconnectArgs(short deviceIndex, short lineIndex)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
        }

        /// <summary>
        /// Chains through the two-argument constructor, then adds data, which otherwise stays null.
        /// </summary>
        public LineDisconnectArgs(short deviceIndex, short lineIndex, string data)
            : this(deviceIndex, lineIndex)
        {
            this.data = data;
        }

        public short DeviceIndex { get => this.deviceIndex; set => this.deviceIndex = value; }
        public short LineIndex { get => this.lineIndex; set => this.lineIndex = value; }
        public string Data { get => this.data; set => this.data = value; }
        public DateTime CreatedAt { get; set; }

        public CallerIDAction MyAction => CallerIDAction.LineDisconnect;

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
