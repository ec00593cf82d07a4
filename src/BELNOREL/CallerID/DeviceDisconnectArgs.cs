/*
 * Carries a device disconnection report, meaning the device index and the raw poll text, as event
 * arguments and as an ICallerIDObject, stamped with its local creation time through the
 * constructor chain.
 */
using System;

namespace BELNOREL.CallerID
{
    public class DeviceDisconnectArgs : EventArgs, ICallerIDObject
    {
        public DeviceDisconnectArgs() 
        {
            CreatedAt = DateTime.Now;
        }

        public DeviceDisconnectArgs(short deviceIndex) : this()
        {
            this.deviceIndex = deviceIndex;
        }

        public DeviceDisconnectArgs(short deviceIndex, string data) : this(deviceIndex)
        {
            this.data = data;
        }


        #region private fields
        private short deviceIndex;
        private string data;
        #endregion


        #region public properties
        public short DeviceIndex { get => deviceIndex; set => deviceIndex = value; }
        public string Data { get => data; set => data = value; }
        public CallerIDAction MyAction => CallerIDAction.DeviceDisconnect;
        /// <summary>
        /// Fixed at -1 because the report concerns the whole device. The negative value makes
        /// AddToActiveCallerIDs skip it instead of opening a line entry.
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
