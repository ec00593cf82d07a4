using System;

namespace BELNOREL.CallerID
{
    /// <summary>
    /// Record for a finished call; unlike the other records, MyAction is settable so one type
    /// serves both incoming and outgoing calls.
    /// </summary>
    public class CallEndedArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private short lineIndex;
        private string phone_number;
        private short duration;
        private string data;
        private int numberOfRings;
        private ActiveCallerID activeCallerClass;

        public CallEndedArgs()
        {
            this.CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// Called after a call has ended.
        /// </summary>
        /// <param name="deviceIndex">Index of device that registered the call.</param>
        /// <param name="lineIndex">Index of line that registered the call on the device.</param>
        /// <param name="phone_number">Phone number of caller (in or out).</param>
        /// <param name="duration">Duration of the call in seconds.</param>
        /// <param name="action">Type of action.</param>
        /// <param name="numberOfRings">Number of rings of the call.</param>
        public CallEndedArgs(short deviceIndex, short lineIndex, string phone_number, short duration, CallerIDAction action, int numberOfRings)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.phone_number = phone_number;
            this.duration = duration;
            // Any action other than OutputCall is reported as "Input" by Data.
            this.MyAction = action;
            this.numberOfRings = numberOfRings;
        }
        public short DeviceIndex { get => this.deviceIndex; set => this.deviceIndex = value; }
        public short LineIndex { get => this.lineIndex; set => this.lineIndex = value; }
        public string PhoneNumber { get => phone_number; set => phone_number = value; }
        /// <summary>
        /// Seconds, held in a short, so values above 32767 cannot be stored.
        /// </summary>
        public short Duration { get => this.duration; set => this.duration = value; }
        public CallerIDAction MyAction { get; set; }
        /// <summary>
        /// Data is built from the fields on every read, so a value assigned through the setter is
        /// stored but never returned. For example, device 1, line 2, an incoming call from 5551234
        /// lasting 30 seconds after 3 rings reads "D1:L2:CallEnded-Input-5551234-30s-3rings".
        /// </summary>
        public string Data
        {
            get
            {
                return string.Format("D{0}:L{1}:CallEnded-{2}-{3}-{4}s-{5}rings",
                deviceIndex,
                lineIndex,
                this.MyAction == CallerIDAction.OutputCall ? "Output" : "Input",
                phone_number,
                duration,
                this.NumberOfRings);
            }

            set => data = value;
        }
        public int NumberOfRings { get => this.numberOfRings; set => this.numberOfRings = value; }
        /// <summary>
        /// Not set by any constructor; it stays null unless assigned afterwards.
        /// </summary>
        public ActiveCallerID ActiveCallerClass { get => this.activeCallerClass; set => this.activeCallerClass = value; }
        public DateTime CreatedAt { get; set; }

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
