/*
 * Polls a native caller-ID DLL on a Windows Forms timer, turns each reported line event into a
 * typed event, and groups those events per device and line to detect finished calls. On each tick,
 * GetNewAnswer returns an action code and raw text. The matching Get* export then reads that
 * action's details, whose handle values are converted to Int16 indices before the specific event
 * is raised. Each event object also passes through AddToActiveCallerIDs, which keeps one
 * ActiveCallerID per device/line pair; a HockOn closes that group, raises OnCallEnded with a
 * derived duration and number, and removes it. Nothing arrives until StartMonitoring is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using System.Windows.Forms;

using NLog;
using BELNOREL.ExceptionTools;

namespace BELNOREL.CallerID
{
    public class NewTechnoCallerIDClient : ICallerIDClient
    {
        /// <summary>
        /// The bare file name is resolved by the Windows DLL search order when the first import is
        /// called, not when the class is constructed.
        /// </summary>
        private const string dll_path = "DllTechnoCaller_1400.dll";

        /// <summary>
        /// Shared by all instances; event traces go to Debug and unsupported result codes to Error.
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fills the caller's 300-byte buffer with raw text and returns an action code: 0 means
        /// nothing pending, negative values are logged as unsupported, and positive values are cast
        /// to CallerIDAction.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern Int16 GetNewAnswer(byte[] data);

        /// <summary>
        /// Like the other Get* readers, it writes plain integers into IntPtr slots; they are read
        /// as values through IntPtrToShort or UpdateDeviceLineIndex, never dereferenced.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetAnswer(out IntPtr DeviceIndex, out IntPtr LineIndex);

        /// <summary>
        /// Writes the caller-ID digits into the supplied buffer, which Timer_Elapsed sizes at 300
        /// bytes.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetCallerID(out IntPtr DeviceIndex, out IntPtr LineIndex, byte[] CallerIDNumber);

        /// <summary>
        /// The duration arrives as an Int32, and Timer_Elapsed narrows it to Int16 for HockOnArgs.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetHockOn(out IntPtr DeviceIndex, out IntPtr DeviceSerial, out Int32 TimeSec);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetMissedCall(out IntPtr DeviceIndex, out IntPtr DeviceSerial, out IntPtr CountRing);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetHockOff(out IntPtr DeviceIndex, out IntPtr LineIndex);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDialNumber2(out IntPtr DeviceIndex, out IntPtr LineIndex, byte[] DialNumber);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetRing(out IntPtr DeviceIndex, out IntPtr LineIndex, out IntPtr CountRing);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetLineDisconnect(out IntPtr DeviceIndex, out IntPtr LineIndex);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetDeviceConnect(out IntPtr DeviceIndex, out IntPtr DeviceSerial, out IntPtr CountLine);

        /// <summary>
        /// The two strings are marshalled by the runtime as ANSI, unlike the other readers, which
        /// return text through byte buffers.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetOffline(out IntPtr DeviceIndex, out String TypeOfCallerID, out String CallerIDNumber);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDeviceDisConnect(out IntPtr DeviceIndex);

        /// <summary>
        /// Returns a pointer to a null-terminated string, which the constructor reads with
        /// Marshal.PtrToStringAuto.
        /// </summary>
        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetVerDll(out IntPtr version);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetVerDevice(out IntPtr version);

        [DllImport(dll_path, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        public static extern void GetFirmware_Ver(out IntPtr version);

        /// <summary>
        /// Stays empty when the constructor's version reads fail.
        /// </summary>
        public string DllVersion { get; set; } = "";
        public string DeviceVersion { get; set; } = "";
        public string FirmwareVersion { get; set; } = "";

        /// <summary>
        /// If this value is setted to true, 
        /// no answer will be considered to detect any caller id! preventing all loses.
        /// </summary>
        private bool getNewAnswerCalled = false;

        /// <summary>
        /// Wires the tick handler before calling into the DLL, so polling can still be started if
        /// the version reads throw. A missing DLL or export, or any failure of the three version
        /// calls, is only logged at Debug level, and the version properties keep whatever was set
        /// before the failure.
        /// </summary>
        public NewTechnoCallerIDClient()
        {
            try
            {
                timer.Tick += Timer_Elapsed;

                GetVerDll(out IntPtr version);
                DllVersion = Marshal.PtrToStringAuto(version);
                GetVerDevice(out IntPtr version2);
                DeviceVersion = Marshal.PtrToStringAuto(version2);
                GetFirmware_Ver(out IntPtr version3);
                FirmwareVersion = Marshal.PtrToStringAuto(version3);
            }
            catch (Exception e)
            {
                logger.Debug(e.GetMessageWithInnerExceptions());
            }
        }

        /// <summary>
        /// The setter takes seconds, but the getter returns the timer's milliseconds: setting 1.5
        /// stores 1500, and reading it back gives 1500. Fractions of a millisecond are truncated,
        /// so anything below 0.001 becomes 0, which the Forms timer does not accept.
        /// </summary>
        public double Interval { get { return timer.Interval; } set { timer.Interval = (Int32)(value * 1000); } }

        #region ICallerIDClient Members
        public event EventHandler<AnswerArgs> OnAnswer;
        public event EventHandler<CallerIDArgs> OnCallerID;
        public event EventHandler<HockOnArgs> OnHockOn;
        public event EventHandler<HockOffArgs> OnHockOff;
        public event EventHandler<DialNumberArgs> OnDialNumber;
        public event EventHandler<RingArgs> OnRing;
        public event EventHandler<LineDisconnectArgs> OnLineDisconnect;
        public event EventHandler<MissedCallArgs> OnMissedCall;
        public event EventHandler<DeviceConnectArgs> OnDeviceConnect;
        public event EventHandler<DeviceDisconnectArgs> OnDeviceDisconnect;
        public event EventHandler<OfflineArgs> OnOffline;
        public event EventHandler<CallerIDActionArgs> OnCallerIDAction;
        public event EventHandler<CallEndedArgs> OnCallEnded;
        /// <summary>
        /// Exposes the live grouping list, so replacing it through the setter changes the list that
        /// AddToActiveCallerIDs reads and updates.
        /// </summary>
        public List<ActiveCallerID> ActiveCallerIDs { get => activeCallerIDs; set => activeCallerIDs = value; }

        /// <summary>
        /// A System.Windows.Forms.Timer, so Tick, and therefore every event raised here, runs on
        /// the thread that owns the message loop.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Holds at most one group per device/line pair in normal flow, because
        /// AddToActiveCallerIDs appends to the first match and only creates a group when none
        /// exists.
        /// </summary>
        private List<ActiveCallerID> activeCallerIDs = new List<ActiveCallerID>();

        public void StartMonitoring()
        {
            timer.Start();
        }

        public void StopMonitoring()
        {
            timer.Stop();
        }

        /// <summary>
        /// Stopping the timer first keeps ticks from piling up while the native calls and event
        /// handlers run, and the finally block restarts it even after an exception. Events are
        /// processed one at a time: each tick handles a single GetNewAnswer result. Any exception
        /// from the DLL, the conversions, grouping or a subscriber's handler is reported through
        /// OnCallerIDAction instead of escaping the timer.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            StopMonitoring();

            string data = "";

            try
            {
                // All-zero buffer, so when GetNewAnswer is skipped or writes nothing, the decoded
                // text is empty and no raw-data event is raised.
                byte[] data_bytes = new byte[300];
                Int16 result = 0;

                // While getNewAnswerCalled is true, result stays 0, so the tick neither dispatches
                // an action nor logs an error.
                if (!getNewAnswerCalled)
                {
                    result = GetNewAnswer(data_bytes);
                }

                try
                {
                    // Removes every NUL, not only the trailing padding, using the system's ANSI
                    // code page.
                    data = Encoding.Default.GetString(data_bytes).Replace("\0", string.Empty);
                }
                catch (Exception ex)
                {
                    OnCallerIDAction?.Raise(this, new CallerIDActionArgs($"An error has been occured while get string of data_byte: {ex.GetMessageWithInnerExceptions()}"));
                }

                // A positive code that matches none of the branches below dispatches nothing, but
                // its raw text is still published at the end.
                if (result != 0)
                {
                    CallerIDAction callerIDAction = (CallerIDAction)result;

                    // These defaults are overwritten in every branch that uses them; Offline and
                    // DeviceDisconnect set only DeviceIndex.
                    Int16 DeviceIndex = 1;
                    Int16 LineIndex = 1;
                    Int16 CountRing = -1;
                    byte[] general = new byte[300];
                    string CallerIDNumber = "";

                    if (callerIDAction == CallerIDAction.Answer)
                    {
                        GetAnswer(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        logger.Debug($"Answer, D{DeviceIndex}, L{LineIndex}");

                        AnswerArgs args = new AnswerArgs(DeviceIndex, LineIndex, data);
                        // Grouping happens before the specific event is raised in each branch, so
                        // handlers see the group already updated.
                        AddToActiveCallerIDs(args);
                        OnAnswer?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.CallerID)
                    {
                        GetCallerID(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr, general);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        CallerIDNumber = Encoding.Default.GetString(general).Replace("\0", string.Empty);

                        logger.Debug($"CallerID, D{DeviceIndex}, L{LineIndex}, CallerID Number: {CallerIDNumber}");

                        CallerIDArgs args = new CallerIDArgs(DeviceIndex, LineIndex, CallerIDNumber, data);
                        // Must precede the lookup below, so the group just created or extended is
                        // found; if either index is negative, nothing is stored and
                        // ActiveCallerClass is null.
                        AddToActiveCallerIDs(args);

                        args.ActiveCallerClass = GetActiveCallerID(DeviceIndex, LineIndex);

                        OnCallerID?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.HockOn)
                    {
                        // The second value is named as a serial but is converted into LineIndex,
                        // and the grouping keys the HockOn on that value.
                        GetHockOn(out IntPtr DeviceIndexPtr, out IntPtr DeviceSerialPtr, out Int32 TimeSec);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, DeviceSerialPtr);

                        logger.Debug($"HockOn, D{DeviceIndex}, L{LineIndex}, Duration: {TimeSec}");

                        // The native Int32 seconds are cast to Int16, so values above 32767 wrap.
                        HockOnArgs args = new HockOnArgs(DeviceIndex, LineIndex, (Int16)TimeSec, data);
                        AddToActiveCallerIDs(args);

                        OnHockOn?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.HockOff)
                    {
                        GetHockOff(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        logger.Debug($"HockOff, D{DeviceIndex}, L{LineIndex}");

                        HockOffArgs args = new HockOffArgs(DeviceIndex, LineIndex, data);
                        AddToActiveCallerIDs(args);

                        // Grouping runs before this event is raised. When HockOn closes the group,
                        // OnCallEnded therefore fires before OnHockOn.
                        OnHockOff?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.DialNumber)
                    {
                        byte[] DialNumber = new byte[300];
                        GetDialNumber2(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr, DialNumber);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        // Digits are decoded the same way as the caller ID; several DialNumber
                        // events for one line are concatenated later into the call's PhoneNumber.
                        string Dial = Encoding.Default.GetString(DialNumber).Replace("\0", string.Empty);

                        logger.Debug($"DialNumber, D{DeviceIndex}, L{LineIndex}, Dial: {Dial}");

                        DialNumberArgs args = new DialNumberArgs(DeviceIndex, LineIndex, Dial, data);
                        AddToActiveCallerIDs(args);

                        OnDialNumber?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.Ring)
                    {
                        GetRing(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr, out IntPtr CountRingPtr);
                        // The ring count is converted before the indices, so an out-of-range count
                        // throws before any index is read.
                        CountRing = IntPtrToShort(CountRingPtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        logger.Debug($"Ring, D{DeviceIndex}, L{LineIndex}, Ring: {CountRing}");

                        RingArgs args = new RingArgs(DeviceIndex, LineIndex, CountRing, data);
                        AddToActiveCallerIDs(args);

                        OnRing?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.LineDisconnect)
                    {
                        GetLineDisconnect(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        logger.Debug($"LineDisconnect, D{DeviceIndex}, L{LineIndex}");

                        LineDisconnectArgs args = new LineDisconnectArgs(DeviceIndex, LineIndex, data);
                        AddToActiveCallerIDs(args);

                        OnLineDisconnect?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.MissedCall)
                    {
                        GetMissedCall(out IntPtr DeviceIndexPtr, out IntPtr LineIndexPtr, out IntPtr CountRingPtr);
                        CountRing = IntPtrToShort(CountRingPtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, LineIndexPtr);

                        logger.Debug($"MissedCall, D{DeviceIndex}, L{LineIndex}, Ring: {CountRing}");

                        // The missed call is first added to its group, then the event is raised,
                        // and finally every group for that device/line is discarded, so the next
                        // event on the line starts a fresh group without raising OnCallEnded.
                        MissedCallArgs args = new MissedCallArgs(DeviceIndex, LineIndex, CountRing, data);
                        AddToActiveCallerIDs(args);

                        OnMissedCall?.Raise(this, args);
                        activeCallerIDs.RemoveAll(x => x.DeviceIndex == DeviceIndex && x.LineIndex == LineIndex);
                    }
                    else if (callerIDAction == CallerIDAction.DeviceConnect)
                    {
                        GetDeviceConnect(out IntPtr DeviceIndexPtr, out IntPtr DeviceSerialPtr, out IntPtr CountLinePtr);
                        Int16 CountLine = IntPtrToShort(CountLinePtr);
                        UpdateDeviceLineIndex(out DeviceIndex, out LineIndex, DeviceIndexPtr, DeviceSerialPtr);

                        logger.Debug($"DeviceConnect, D{DeviceIndex}, LineCount: {CountLine}");

                        // Passes -1 as the line index because this event concerns the whole
                        // device; CountLine carries the number of lines it reported.
                        DeviceConnectArgs args = new DeviceConnectArgs(DeviceIndex, -1, CountLine, data);
                        AddToActiveCallerIDs(args);

                        OnDeviceConnect?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.DeviceDisconnect)
                    {
                        GetDeviceDisConnect(out IntPtr DeviceIndexPtr);
                        DeviceIndex = IntPtrToShort(DeviceIndexPtr);

                        DeviceDisconnectArgs args = new DeviceDisconnectArgs(DeviceIndex, data);

                        logger.Debug($"DeviceDisconnect, D{DeviceIndex}");

                        AddToActiveCallerIDs(args);

                        OnDeviceDisconnect?.Raise(this, args);
                    }
                    else if (callerIDAction == CallerIDAction.Offline)
                    {
                        // Only the device index is converted; the type and number arrive as
                        // marshalled strings.
                        GetOffline(out IntPtr DeviceIndexPtr, out string TypeOfCallerID, out CallerIDNumber);
                        DeviceIndex = IntPtrToShort(DeviceIndexPtr);

                        logger.Debug("Offline, Type of CallerID: " + TypeOfCallerID + ", CallerID Number: " + CallerIDNumber);

                        OfflineArgs args = new OfflineArgs(DeviceIndex, TypeOfCallerID, CallerIDNumber, data);
                        AddToActiveCallerIDs(args);

                        OnOffline?.Raise(this, args);
                    }
                }
                else
                {
                    // Zero means nothing was pending and is not logged.
                    if (result < 0)
                        logger.Error($"Unsupported Result ({result}) from GetNewAnswer.");
                }

                // Runs for every tick with non-empty text, after any specific event, so
                // subscribers to OnCallerIDAction get the raw text for all actions.
                if (!string.IsNullOrEmpty(data))
                {
                    logger.Debug(data);
                    OnCallerIDAction?.Raise(this, new CallerIDActionArgs(data));
                }
            }
            catch (Exception ex)
            {
                // Includes whatever raw text was decoded before the failure, which is empty if the
                // failure came first.
                OnCallerIDAction?.Raise(this, new CallerIDActionArgs($"An error has been occured: {ex.GetMessageWithInnerExceptions()}, the data was: {data}"));
            }
            finally
            {
                StartMonitoring();
            }
        }

        /// <summary>
        /// Goes through the decimal text of the handle value: a pointer holding 3 becomes "3" and
        /// then 3. Values outside -32768..32767 throw OverflowException, which Timer_Elapsed
        /// catches.
        /// </summary>
        private static Int16 IntPtrToShort(IntPtr ring)
        {
            return Convert.ToInt16(Convert.ToString(ring));
        }

        /// <summary>
        /// Uses the same text-based conversion and overflow behaviour as IntPtrToShort for both
        /// values.
        /// </summary>
        private static void UpdateDeviceLineIndex(out Int16 DeviceIndex, out Int16 LineIndex, IntPtr di, IntPtr li)
        {
            DeviceIndex = Convert.ToInt16(Convert.ToString(di));
            LineIndex = Convert.ToInt16(Convert.ToString(li));
        }

        /// <summary>
        /// Returns null when no group exists for the pair.
        /// </summary>
        private ActiveCallerID GetActiveCallerID(Int16 deviceIndex, Int16 lineIndex)
        {
            return activeCallerIDs.FirstOrDefault(x => x.DeviceIndex == deviceIndex && x.LineIndex == lineIndex);
        }

        /// <summary>
        /// Keeps a running history per device/line and turns a HockOn into a finished-call summary.
        /// Objects with a negative device or line index are ignored. If a group exists, the object
        /// is appended; a HockOn then derives OnCallEnded from the group's history and removes the
        /// group. If no group exists, a new one is created, holding the object unless it is a
        /// HockOn. Exceptions are logged and rethrown to the tick handler.
        /// </summary>
        private void AddToActiveCallerIDs(ICallerIDObject callerIDObject)
        {
            try
            {
                logger.Debug("=================START======================");
                logger.Debug($"New CallerID object is going to be added: {callerIDObject}");

                if (callerIDObject.DeviceIndex < 0 || callerIDObject.LineIndex < 0)
                    return;

                // A deferred query, re-evaluated against the live list each time Any or First is
                // called.
                var filteredActiveCallerIDs = activeCallerIDs.Where(x => x.DeviceIndex == callerIDObject.DeviceIndex && x.LineIndex == callerIDObject.LineIndex);

                foreach (var item in activeCallerIDs)
                {
                    logger.Debug($"#: {item}");
                }

                logger.Debug($"Is there any active: {filteredActiveCallerIDs.Any()}");

                if (filteredActiveCallerIDs.Any())
                {
                    var first = filteredActiveCallerIDs.First();

                    logger.Debug($"an active found: {first}");

                    // Appended before the HockOn analysis, so the history below includes the
                    // closing event itself.
                    first.AllObjects.Add(callerIDObject);

                    if (callerIDObject.MyAction == CallerIDAction.HockOn)
                    {
                        // This is always the HockOn just appended, because each HockOn removes its
                        // group and a new group never takes one in.
                        HockOnArgs hockOnArgs = first.AllObjects.First(x => x.MyAction == CallerIDAction.HockOn) as HockOnArgs;

                        logger.Debug($"We have received a hockOn, {hockOnArgs}");

                        CallEndedArgs callEndedArgs = new CallEndedArgs
                        {
                            Duration = hockOnArgs?.Duration ?? 0,
                            DeviceIndex = callerIDObject.DeviceIndex,
                            LineIndex = callerIDObject.LineIndex,
                            NumberOfRings = 0,
                            ActiveCallerClass = first
                        };

                        if (first.AllObjects.Any(x => x.MyAction == CallerIDAction.HockOff))
                        {
                            var lastHockOff = first.AllObjects.Last(x => x.MyAction == CallerIDAction.HockOff);

                            logger.Debug($"this hockOn is followed by a hockOff, {lastHockOff}");

                            if (callEndedArgs.Duration == 0)
                            {
                                // Measures from the last HockOff: a HockOff created 125.7 seconds
                                // before the HockOn gives a Duration of 125, because the cast to
                                // short truncates.
                                var durationInSecond = (hockOnArgs?.CreatedAt - lastHockOff.CreatedAt)?.TotalSeconds;

                                if (durationInSecond != null)
                                {
                                    callEndedArgs.Duration = (short)durationInSecond;

                                    logger.Debug($"Duration can't be calculated with the device, we calculated it by CreatedAt value to {callEndedArgs.Duration}");
                                }
                            }
                            
                            // Dialled digits mark the call as outgoing; without them a caller ID
                            // marks it as an answered incoming call, and without either the action
                            // and number keep their default values.
                            if (first.AllObjects.Any(x => x.MyAction == CallerIDAction.DialNumber))
                            {
                                callEndedArgs.MyAction = CallerIDAction.OutputCall;

                                // Joins every dialled fragment in arrival order, so fragments "05"
                                // and "51" give "0551".
                                var dialNumber = string.Join("", first.AllObjects.Where(x => x.MyAction == CallerIDAction.DialNumber).Select(x => ((DialNumberArgs)x).Dial));

                                callEndedArgs.PhoneNumber = dialNumber;
                            }
                            else if (first.AllObjects.Any(x => x.MyAction == CallerIDAction.CallerID))
                            {
                                callEndedArgs.MyAction = CallerIDAction.CallerID;
                                callEndedArgs.PhoneNumber = ((CallerIDArgs)first.AllObjects.First(x => x.MyAction == CallerIDAction.CallerID)).CallerIDNumber;
                            }
                        }
                        else if (first.AllObjects.Any(x => x.MyAction == CallerIDAction.CallerID))
                        {
                            // Without a HockOff, the call is treated as incoming, and the duration
                            // is measured from the first caller-ID event.
                            CallerIDArgs callerIdOnHockOn = first.AllObjects.First(x => x.MyAction == CallerIDAction.CallerID) as CallerIDArgs;

                            logger.Debug($"this hockOn is followed by a callerId, {callerIdOnHockOn}");

                            if (callEndedArgs.Duration == 0)
                            {
                                var durationInSecond = (hockOnArgs?.CreatedAt - callerIdOnHockOn?.CreatedAt)?.TotalSeconds;

                                if (durationInSecond != null)
                                {
                                    callEndedArgs.Duration = (short)durationInSecond;

                                    logger.Debug($"Duration can't be calculated with the device, we calculated it by CreatedAt value to {callEndedArgs.Duration}");
                                }
                            }

                            callEndedArgs.MyAction = CallerIDAction.CallerID;
                            callEndedArgs.PhoneNumber = callerIdOnHockOn.CallerIDNumber;
                            // Only this branch counts Ring events; the HockOff branch leaves
                            // NumberOfRings at 0.
                            callEndedArgs.NumberOfRings = first.AllObjects.Count(x => x.MyAction == CallerIDAction.Ring);
                        }

                        // Raised before the group is cleared, so handlers can read the full
                        // history through ActiveCallerClass. That is the same object cleared
                        // afterward, so anything kept from it later shows an empty AllObjects.
                        OnCallEnded?.Raise(this, callEndedArgs);
                        OnCallerIDAction?.Raise(this, new CallerIDActionArgs(callEndedArgs.Data));

                        logger.Debug(callEndedArgs.Data);
                    }

                    // Runs after the summary has been raised, so the group is cleared only once
                    // handlers have seen it.
                    if (callerIDObject.MyAction == CallerIDAction.HockOn)
                    {
                        logger.Debug($"Clearing objects: {first}");

                        first.AllObjects.Clear();
                        activeCallerIDs.Remove(first);

                        logger.Debug($"remaining count of active callerIds after clearing is: {activeCallerIDs.Count}");

                        foreach (var item in activeCallerIDs)
                        {
                            logger.Debug($"#: {item}");
                        }
                    }
                }
                else
                {
                    // A HockOn arriving with no group still creates an empty group for its line,
                    // and the next event on that line is appended to it.
                    ActiveCallerID activeCallerID = new ActiveCallerID(callerIDObject.DeviceIndex, callerIDObject.LineIndex);

                    if (callerIDObject.MyAction == CallerIDAction.HockOn)
                    {
                        //hey we are in a situation that hockon came before any comming out call or missed call!, something has been messed up
                        //better throw this action!
                    }
                    else
                    {
                        activeCallerID.AllObjects.Add(callerIDObject);
                    }

                    activeCallerIDs.Add(activeCallerID);
                }
            }
            catch (Exception ex)
            { 
                // Logged here and rethrown, so Timer_Elapsed still reports the failure through
                // OnCallerIDAction and restarts the timer.
                logger.Error(ex);

                throw ex;
            }
            finally 
            {
                logger.Debug("==================END=======================");
            }
        }
        #endregion    
    }
}
