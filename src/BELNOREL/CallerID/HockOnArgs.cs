/*
 * Carries the device index, line index, duration and optional data of a HockOn event, and fixes
 * its action to CallerIDAction.HockOn. Each constructor chains back to the parameterless one, so
 * CreatedAt is stamped before any other field is set.
 */
using System;

namespace BELNOREL.CallerID
{
    public class HockOnArgs : EventArgs, ICallerIDObject
    {
        private short deviceIndex;
        private short lineIndex;
        private short duration;
        private string data;

        public HockOnArgs()
        {
            // Local time at construction; a later set of CreatedAt replaces it.
            this.CreatedAt = DateTime.Now;
        }

        /// <summary>
        /// Called when user goes offhook.
        /// </summary>
        /// <param name="deviceIndex">Index of the device going offhook.</param>
        /// <param name="lineIndex">Index of the line going offhook.</param>
        /// <param name="duration">Number of milliseconds since the last HockOn.</param>
        public HockOnArgs(short deviceIndex, short lineIndex, short duration)
            : this()
        {
            this.deviceIndex = deviceIndex;
            this.lineIndex = lineIndex;
            this.duration = duration;
        }

        /// <summary>
        /// Runs the three-argument constructor first, so Data is the only field this overload adds;
        /// the other overloads leave it null.
        /// </summary>
        public HockOnArgs(short deviceIndex, short lineIndex, short duration, string data)
            : this(deviceIndex, lineIndex, duration)
        {
            this.data = data;
        }
        public short DeviceIndex { get => this.deviceIndex; set => this.deviceIndex = value; }
        public short LineIndex { get => this.lineIndex; set => this.lineIndex = value; }
        public short Duration { get => this.duration; set => this.duration = value; }
        public string Data { get => this.data; set => this.data = value; }
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Get-only and constant, so every instance reports HockOn whatever its fields hold.
        /// </summary>
        public CallerIDAction MyAction => CallerIDAction.HockOn;

        public override string ToString()
        {
            return this.GetObjPropertiesSeparatedByComma();
        }
    }
}
