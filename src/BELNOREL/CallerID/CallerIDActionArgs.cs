/*
 * Event argument carrying only a data string, with no device or line. Its constructor stamps
 * CreatedAt with local time, and the data constructor chains to it. MyAction is always
 * CallerIDAction.UnKnown.
 */
using System;

namespace BELNOREL.CallerID {
    public class CallerIDActionArgs : EventArgs, ICallerIDObject {
        /// <summary>
        /// The empty-string default keeps Data non-null after the parameterless constructor, though
        /// a caller can still pass or assign null.
        /// </summary>
        private String data = "";
        public CallerIDActionArgs() {
            this.CreatedAt = DateTime.Now;
        }
        public CallerIDActionArgs(String data) : this() {
            this.Data = data;
        }
        public String Data {
            get { return data; }
            set { data = value; }
        }

        public CallerIDAction MyAction {
            get {
                return CallerIDAction.UnKnown;
            }
        }

        #region ICallerIDObject Members

        /// <summary>
        /// Always -1. Assigning DeviceIndex or LineIndex, including through ICallerIDObject, throws
        /// NotSupportedException for this type.
        /// </summary>
        public short DeviceIndex {
            get {
                return -1;
            }
            set {
                throw new NotSupportedException();
            }

        }

        public short LineIndex {
            get {
                return -1;
            }
            set {
                throw new NotSupportedException();
            }

        }

        public DateTime CreatedAt {
            get;
            set;
        }

        #endregion

        public override string ToString()
        {
 	         return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
