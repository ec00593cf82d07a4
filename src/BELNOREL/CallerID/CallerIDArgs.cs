/*
 * Event argument for a received caller ID. It holds a device and line, the caller-ID number, an
 * optional data string and an optional link to an ActiveCallerID. The constructors chain from four
 * arguments to three to none, so CreatedAt is stamped with local time before any field is set.
 * MyAction always reports CallerIDAction.CallerID.
 */
using System;

namespace BELNOREL.CallerID {
    /// <summary>
    /// CallerIDArgs class for CallerID events.
    /// </summary>
    public class CallerIDArgs : EventArgs, ICallerIDObject {
        private short deviceIndex;
        private short lineIndex;
        private string callerIDNumber;
        private string data;
        /// <summary>
        /// No constructor sets this link; it stays null until ActiveCallerClass is assigned.
        /// </summary>
        private ActiveCallerID activeCallerClass;

        public CallerIDArgs() {
            this.CreatedAt = DateTime.Now;
        }
        public CallerIDArgs(short deviceIndex, short lineIndex, string callerIDNumber) : this() {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.callerIDNumber = callerIDNumber;
        }
        /// <summary>
        /// Runs the three-argument constructor, and through it the parameterless one, before
        /// storing data. With the three-argument constructor alone, data stays null.
        /// </summary>
        public CallerIDArgs(short deviceIndex, short lineIndex, string callerIDNumber, string data) : this(deviceIndex, lineIndex, callerIDNumber) {
            this.data = data;
        }

        public short DeviceIndex {
            get { return deviceIndex; }
            set { deviceIndex = value; }
        }

        public short LineIndex {
            get { return lineIndex; }
            set { lineIndex = value; }
        }

        public string CallerIDNumber {
            get { return callerIDNumber; }
            set { callerIDNumber = value; }
        }


        public string Data {
            get { return data; }
            set { data = value; }
        }

        public CallerIDAction MyAction {
            get {
                return CallerIDAction.CallerID;
            }
        }

        /// <summary>
        /// ActiveCallerID.AllObjects holds ICallerIDObject items, so an instance can sit in that
        /// list while this property points back to the same ActiveCallerID.
        /// </summary>
        public ActiveCallerID ActiveCallerClass {
            get { return activeCallerClass; }
            set { activeCallerClass = value; }
        }


        public DateTime CreatedAt {
            get;
            set;
        }

        public override string ToString()
        {
 	         return this.GetObjPropertiesSeparatedByComma();
        }
    }//End class CallerIDArgs
}
