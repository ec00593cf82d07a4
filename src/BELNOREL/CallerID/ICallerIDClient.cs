/*
 * Defines the action codes, a client contract of starting and stopping monitoring plus one event
 * per action, and the ICallerIDObject shape that event argument classes such as HockOnArgs and
 * OfflineArgs implement.
 */
using System;

namespace BELNOREL.CallerID
{
    /// <summary>
    /// Codes are not contiguous: 1 to 10 cover line and device events, -1 is unknown, 164 is
    /// Offline and 1000 is OutputCall, which CallEndedArgs.Data checks to print Output instead of
    /// Input.
    /// </summary>
    public enum CallerIDAction
    {
        UnKnown = -1,
        Answer = 1,
        CallerID = 2,
        HockOn = 3,
        HockOff = 4,
        DialNumber = 5,
        Ring = 6,
        LineDisconnect = 7,
        MissedCall = 8,
        DeviceConnect = 9,
        DeviceDisconnect = 10,
        OutputCall = 1000,
        Offline = 164
    }
    public interface ICallerIDClient
    {
        event EventHandler<AnswerArgs> OnAnswer;
        event EventHandler<CallerIDArgs> OnCallerID;
        event EventHandler<HockOnArgs> OnHockOn;
        event EventHandler<HockOffArgs> OnHockOff;
        event EventHandler<DialNumberArgs> OnDialNumber;
        event EventHandler<RingArgs> OnRing;
        event EventHandler<LineDisconnectArgs> OnLineDisconnect;
        event EventHandler<MissedCallArgs> OnMissedCall;
        event EventHandler<DeviceConnectArgs> OnDeviceConnect;
        event EventHandler<DeviceDisconnectArgs> OnDeviceDisconnect;
        event EventHandler<OfflineArgs> OnOffline;
        event EventHandler<CallerIDActionArgs> OnCallerIDAction;
        event EventHandler<CallEndedArgs> OnCallEnded;

        string DllVersion { get; set; }
        string DeviceVersion { get; set; }
        string FirmwareVersion { get; set; }

        void StartMonitoring();
        void StopMonitoring();
    }
    public interface ICallerIDObject
    {
        short DeviceIndex { get; set; }
        short LineIndex { get; set; }
        /// <summary>
        /// Getter only, so implementers may return a fixed action instead of storing one.
        /// </summary>
        CallerIDAction MyAction { get; }
        string Data { get; set; }
        DateTime CreatedAt { get; set; }
    }
}
