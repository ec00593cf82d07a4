/*
 * Event argument for an answered call, tied to a device and line and carrying a data string. Both
 * constructors stamp CreatedAt with the local time of construction, the three-argument one by
 * chaining to the parameterless one first. MyAction always reports CallerIDAction.Answer.
 */
using System;

namespace BELNOREL.CallerID {
    public class AnswerArgs : EventArgs, ICallerIDObject {
        private short deviceIndex;
        private short lineIndex;
        private String data;

        public AnswerArgs() {
            // DateTime.Now is local time, not UTC, and the public setter can overwrite it later.
            this.CreatedAt = DateTime.Now;
        }
        public AnswerArgs(short deviceIndex, short lineIndex, String data) : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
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

        public String Data {
            get { return data; }
            set { data = value; }
        }

        public DateTime CreatedAt {
            get;
            set;
        }

        /// <summary>
        /// Read-only and constant, so this type always reports Answer whatever its data holds.
        /// </summary>
        public CallerIDAction MyAction {
            get { return CallerIDAction.Answer; }
        }

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }//End class AnswerArgs
}
