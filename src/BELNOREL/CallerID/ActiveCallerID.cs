/*
 * Groups caller-ID objects for one device and line under a fresh random Guid and a call-log id
 * that starts at 0. The parameterless constructor creates the empty list, the Guid and the zero
 * call-log id. The two-argument constructor chains to it first, so both constructors leave a
 * non-null list. ToString summarises the device, line, call-log id and the number of held objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.CallerID {
    public class ActiveCallerID {
        private short deviceIndex;
        private short lineIndex;
        /// <summary>
        /// Starts as an empty list, but the AllObjects setter can replace it; if null is assigned,
        /// ToString throws a NullReferenceException when it reads Count.
        /// </summary>
        private List<ICallerIDObject> allObjects;
        private Guid uid;
        private Int32 callLogID;

        public ActiveCallerID() {
            this.allObjects = new List<ICallerIDObject>();
            // Each instance gets a new Guid, so two instances built for the same device and line
            // still differ in Uid unless the setter overwrites it.
            this.uid = Guid.NewGuid();
            this.callLogID = 0;
        }
        /// <summary>
        /// The chained this() runs before the body, so the list, Guid and call-log id are set up
        /// before the indexes are assigned.
        /// </summary>
        public ActiveCallerID(short deviceIndex, short lineIndex) : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
        }

        public short DeviceIndex {
            get { return deviceIndex; }
            set { deviceIndex = value; }
        }

        public short LineIndex {
            get { return lineIndex; }
            set { lineIndex = value; }
        }

        public List<ICallerIDObject> AllObjects {
            get { return allObjects; }
            set { allObjects = value; }
        }

        public Guid Uid {
            get { return uid; }
            set { uid = value; }
        }

        public Int32 CallLogID {
            get { return callLogID; }
            set { callLogID = value; }
        }

        public override string ToString()
        {
 	         return String.Format("D{0}:L{1}, CallLogID: {2}, ObjectCount: {3}", 
                 this.deviceIndex,
                 this.lineIndex,
                 this.callLogID,
                 this.AllObjects.Count);
        }
    }//End class ActiveCallerID


}
