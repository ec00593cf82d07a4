/*
 * Carries the details of a device connection report (device index, serial value, line count and
 * the raw poll text) as event arguments and as an ICallerIDObject. Each constructor chains to the
 * parameterless one, so every instance is stamped with its local creation time.
 */
using System;

namespace BELNOREL.CallerID
{
    public class DeviceConnectArgs : EventArgs, ICallerIDObject
    {
        public DeviceConnectArgs()
        {
            CreatedAt = DateTime.Now;
        }

        public DeviceConnectArgs(short deviceIndex, short serialDevice, short lineCountOfDevice) : this()
        {
            this.deviceIndex = deviceIndex;
            this.serialDevice = serialDevice;
            this.lineCountOfDevice = lineCountOfDevice;
        }

        public DeviceConnectArgs(short deviceIndex, short serialDevice, short lineCountOfDevice, string data) : this(deviceIndex, serialDevice, lineCountOfDevice)
        {
            this.data = data;
        }


        #region private fields
        private short deviceIndex;
        private short serialDevice;
        private short lineCountOfDevice;
        private string data;
        #endregion


        #region public properties
        public short DeviceIndex { get => deviceIndex; set => deviceIndex = value; }
        public short SerialDevice { get => serialDevice; set => serialDevice = value; }
        public short LineCountOfDevice { get => lineCountOfDevice; set => lineCountOfDevice = value; }

        public string Data { get => data; set => data = value; }
        public CallerIDAction MyAction => CallerIDAction.DeviceConnect;

        /// <summary>
        /// A device-wide report has no line, so this always reads -1. AddToActiveCallerIDs returns
        /// early on a negative LineIndex, so these objects never join the per-line call tracking.
        /// </summary>
        public short LineIndex { get => (short)-1; set => throw new NotImplementedException(); }

        public DateTime CreatedAt { get; set; }
        #endregion


        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }

    }
}
