/*
 * Carries a HockOff report for a device line, with the raw poll text, as event arguments and as an
 * ICallerIDObject, stamped with its local creation time.
 */
using System;

namespace BELNOREL.CallerID
{
    public class HockOffArgs : EventArgs, ICallerIDObject
    {
        public HockOffArgs()
        {
            CreatedAt = DateTime.Now;
        }

        public HockOffArgs(short deviceIndex, short lineIndex) : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
        }

        public HockOffArgs(short deviceIndex, short lineIndex, string data) : this(deviceIndex, lineIndex)
        {
            this.data = data;
        }


        #region private fields
        private short deviceIndex;
        private short lineIndex;
        private string data;
        #endregion


        #region public properties
        public string Data { get => data; set => data = value; }
        public CallerIDAction MyAction => CallerIDAction.HockOff;
        public short DeviceIndex { get => deviceIndex; set => deviceIndex = value; }
        public short LineIndex { get => lineIndex; set => lineIndex = value; }
        /// <summary>
        /// When the later HockOn brings no device duration, the CreatedAt of the last HockOff on
        /// that line is subtracted from the HockOn's CreatedAt to estimate the call length.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        #endregion

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
