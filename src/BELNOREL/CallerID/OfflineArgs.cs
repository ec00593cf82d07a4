/*
 * Holds a device-level Offline event: the device index, a caller ID type and number, and optional
 * data, with CreatedAt stamped by the parameterless constructor that every overload chains to. It
 * has no line of its own, so it meets ICallerIDObject with a fixed LineIndex.
 */
using System;

namespace BELNOREL.CallerID
{
    public class OfflineArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private string typeOfCallerID;
        private string callerIDNumber;
        private string data;

        public OfflineArgs()
        {
            // Local time at construction; the setter can replace it later.
            this.CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// Called during startup if device has an incoming call.
        /// </summary>
        /// <param name="deviceIndex">Index of the device.</param>
        /// <param name="typeOfCallerID">Type of caller id.</param>
        /// <param name="callerIDNumber">The caller id number (could be blocked or unavailable).</param>
        public OfflineArgs(short deviceIndex, string typeOfCallerID, string callerIDNumber)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.typeOfCallerID = typeOfCallerID;
            this.callerIDNumber = callerIDNumber;
        }

        /// <summary>
        /// Sets the three core fields through the other constructor before adding data.
        /// </summary>
        public OfflineArgs(short deviceIndex, string typeOfCallerID, string callerIDNumber, string data)
            : this(deviceIndex, typeOfCallerID, callerIDNumber)
        {
            this.data = data;
        }
        public short DeviceIndex { get => this.deviceIndex; set => this.deviceIndex = value; }
        public string TypeOfCallerID { get => this.typeOfCallerID; set => this.typeOfCallerID = value; }
        public string CallerIDNumber { get => this.callerIDNumber; set => this.callerIDNumber = value; }
        public string Data { get => this.data; set => this.data = value; }
        /// <summary>
        /// Always Offline, code 164.
        /// </summary>
        public CallerIDAction MyAction => CallerIDAction.Offline;
        /// <summary>
        /// Always -1 and the setter discards its value, so assigning a line index has no effect.
        /// </summary>
        public short LineIndex { get => -1; set { } }
        public DateTime CreatedAt { get; set; }

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
