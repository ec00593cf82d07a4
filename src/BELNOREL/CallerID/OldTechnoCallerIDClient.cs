/*
 * Polls a native caller-ID driver on a Windows Forms timer, turns each reported action into a
 * typed argument object and raises the matching event. It also groups those objects per device and
 * line so that a finished call can be summarised in a CallEnded event. Each tick asks GetNewAnswer
 * for an action code and calls the matching Get* import to read that action's values. The result
 * passes through AddToActiveCallerIDs before the specific event and OnCallerIDAction are raised.
 * The activeCallerIDs list is the shared state: an entry opens on the first event for a line and
 * is dropped when a later HockOn or a MissedCall arrives. A static factory chooses which client
 * implementation to hand out.
 */
using NLog;
using BELNOREL.ExceptionTools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Logger = NLog.Logger;

namespace BELNOREL.CallerID
{
    public class OldTechnoCallerIDClient : ICallerIDClient
    {
        /// <summary>
        /// All imports below bind to this library by file name, so Windows resolves it through its
        /// normal DLL search on the first call.
        /// </summary>
        private const string dll_path = "DllTechnoCaller_old.dll";


        /// <summary>
        /// The polling code treats a zero return as "no action" and a non-zero return as a
        /// CallerIDAction code. The array it passes is 300 zeroed bytes that receive the driver's
        /// text for this poll.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "GetNewAnswer", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern short GetNewAnswer(Byte[] data);


        [DllImport(dll_path, EntryPoint = "GetAnswer", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetAnswer(ref short DeviceIndex, ref short LineIndex);

        /// <summary>
        /// The byte array is filled with text, and callers decode it with Encoding.Default and
        /// remove NUL characters.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "GetCallerID", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetCallerID(ref short DeviceIndex, ref short LineIndex, Byte[] CallerIDNumber);

        /// <summary>
        /// Each of these imports reads the values of the action that GetNewAnswer has just
        /// reported, writing them into the ref arguments. The tick handler calls only the one
        /// matching the returned code.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "GetHockOn", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetHockOn(ref short DeviceIndex, ref short LineIndex, ref short TimeSec1);

        [DllImport(dll_path, EntryPoint = "GetMissedCall", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetMissedCall(ref short DeviceIndex, ref short LineIndex, ref short Ring);

        [DllImport(dll_path, EntryPoint = "GetHockOff", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetHockOff(ref short DeviceIndex, ref short LineIndex);

        [DllImport(dll_path, EntryPoint = "GetDialNumber", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDialNumber(ref short DeviceIndex, ref short LineIndex, ref short Dial); 

        [DllImport(dll_path, EntryPoint = "GetRing", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetRing(ref short DeviceIndex, ref short LineIndex, ref short Ring);

        [DllImport(dll_path, EntryPoint = "GetLineDisconnect", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetLineDisconnect(ref short DeviceIndex, ref short LineIndex);

        [DllImport(dll_path, EntryPoint = "GetDeviceConnect", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDeviceConnect(ref short DeviceIndex, ref short SerialDevice, ref short LineCountOfDevice); 

        /// <summary>
        /// Fills two caller-owned buffers, one with the type text and one with the number text, and
        /// updates the device index by reference.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "GetOffline", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetOffline(ref short DeviceIndex, Byte[] TypeOfCallerID, Byte[] CallerIDNumber); 

        [DllImport(dll_path, EntryPoint = "GetDeviceDisConnect", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void GetDeviceDisConnect(ref short DeviceIndex);


        /// <summary>
        /// The protocol value is handed to the driver by reference, exactly as given to
        /// ChangeProtocole.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "ChangeProtocolString", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern void ChangeProtocolString(ref Int32 data);


        /// <summary>
        /// Each version function returns a pointer to the driver's own text, which
        /// Marshal.PtrToStringAnsi reads.
        /// </summary>
        [DllImport(dll_path, EntryPoint = "GetVerDll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetVerDll();

        [DllImport(dll_path, EntryPoint = "GetVerDevice", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetVerDevice();

        [DllImport(dll_path, EntryPoint = "GetFirmware_Ver", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetFirmware_Ver();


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
        /// <summary>
        /// Receives the raw poll text of every tick that produced some, error messages from the
        /// tick handler, and the text summary of each ended call.
        /// </summary>
        public event EventHandler<CallerIDActionArgs> OnCallerIDAction;
        /// <summary>
        /// Raised only from AddToActiveCallerIDs, when a HockOn arrives for a line that already has
        /// a tracking entry.
        /// </summary>
        public event EventHandler<CallEndedArgs> OnCallEnded;


        /// <summary>
        /// A Windows Forms timer raises Tick on the thread running the message loop, so every event
        /// of this class is raised there, and polling only happens while that loop is pumping.
        /// </summary>
        private Timer timer = new Timer();


        public string DllVersion { get; set; } = "";
        public string DeviceVersion { get; set; } = "";
        public string FirmwareVersion { get; set; } = "";


        private bool getNewAnswerCalled = false;


        /// <summary>
        /// Only wires the tick handler. Nothing is polled until StartMonitoring is called.
        /// </summary>
        public OldTechnoCallerIDClient()
        {
            try
            {
                timer.Tick += Timer_Elapsed;
            }
            catch (Exception ex)
            {
                logger.Debug(ex.GetMessageWithInnerExceptions());
            }
        }


        #region public properties


        /// <summary>
        /// Set in seconds but stored in milliseconds: 0.25 becomes 250, and the cast truncates, so
        /// 0.0005 becomes 0, which the Windows Forms timer rejects. Reading returns the millisecond
        /// value, so setting 2 reads back 2000.
        /// </summary>
        public double Interval
        {
            set
            {
                timer.Interval = (int)(value * 1000);
            }
            get
            {
                return timer.Interval;
            }
        }


        /// <summary>
        /// One entry per device and line holds every object seen since that line's call began. The
        /// setter swaps the list that the tick handler reads and changes.
        /// </summary>
        private List<ActiveCallerID> activeCallerIDs = new List<ActiveCallerID>();
        public List<ActiveCallerID> ActiveCallerIDs { get => activeCallerIDs; set => activeCallerIDs = value; }
        #endregion


        #region public methods


        public void ChangeProtocole(Int32 protocole)
        {
            ChangeProtocolString(ref protocole);
        }


        /// <summary>
        /// The tick handler calls this in its finally block, so polling resumes after every tick.
        /// </summary>
        public void StartMonitoring()
        {
            timer.Start();
        }


        /// <summary>
        /// A call made from an event handler during a tick does not last, because the tick's
        /// finally block calls StartMonitoring again afterwards.
        /// </summary>
        public void StopMonitoring()
        {
            timer.Stop();
        }


        #endregion


        #region private methods

        /// <summary>
        /// Handles at most one driver action per tick. Stopping the timer first keeps ticks from
        /// piling up while handlers run, and the finally block restarts it even after an exception.
        /// </summary>
        private void Timer_Elapsed(object sender, EventArgs e)
        {
            this.StopMonitoring();
            string data = "";
            try
            {


                Byte[] data_byte = new Byte[300];
                short result = 0;

                if (!getNewAnswerCalled)
                {
                    result = GetNewAnswer(data_byte);
                }

                try
                {
                    // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET
                    // Core and later. Replace drops every NUL, not only the trailing padding, so
                    // an untouched buffer gives an empty string.
                    data = Encoding.Default.GetString(data_byte).Replace("\0", string.Empty);
                }
                catch (Exception ex)
                {
                    OnCallerIDAction?.Raise(this, new CallerIDActionArgs("An error has been occured while get string of data_byte: " + ex.GetMessageWithInnerExceptions()));
                }


                if (result != 0)
                {
                    // Codes with no case below reach the default branch and raise no specific
                    // event, but their poll text is still raised afterwards.
                    CallerIDAction action = (CallerIDAction)result;
                    // Placeholders that the driver overwrites through the ref arguments.
                    // RingNumber is shared by the Ring and MissedCall cases.
                    short DeviceIndex = 1;
                    short LineIndex = 1;
                    short RingNumber = -1;

                    Byte[] CallerIDNumber = new Byte[300];
                    string string_CallerIDNumber = "";

                    switch (action)
                    {
                        case CallerIDAction.Answer:
                            GetAnswer(ref DeviceIndex, ref LineIndex);
                            logger.Debug($"Answer, D{DeviceIndex}, L{LineIndex}");
                            AnswerArgs answerArgs = new AnswerArgs(DeviceIndex, LineIndex, data);
                            // Tracking is updated before the event is raised, so handlers see this
                            // object already stored under its line.
                            AddToActiveCallerIDs(answerArgs);
                            OnAnswer?.Raise(this, answerArgs);
                            break;



                        case CallerIDAction.CallerID:
                            GetCallerID(ref DeviceIndex, ref LineIndex, CallerIDNumber);
                            logger.Debug($"CallerID, D{DeviceIndex}, L{LineIndex}, CallerID Number: {string_CallerIDNumber}");

                            string_CallerIDNumber = Encoding.Default.GetString(CallerIDNumber).Replace("\0", string.Empty);
                            CallerIDArgs callerIDArgs = new CallerIDArgs(DeviceIndex, LineIndex, string_CallerIDNumber, data);
                            AddToActiveCallerIDs(callerIDArgs);
                            // The lookup runs after the add, so handlers get the entry holding all
                            // objects for this line so far. It is null when the indices were
                            // negative and nothing was tracked.
                            callerIDArgs.ActiveCallerClass = GetActiveCallerID(DeviceIndex, LineIndex);
                            OnCallerID?.Raise(this, callerIDArgs);
                            break;


                        case CallerIDAction.HockOn:
                            short TimeSec1 = -1;
                            GetHockOn(ref DeviceIndex, ref LineIndex, ref TimeSec1);
                            logger.Debug($"HockOn, D{DeviceIndex}, L{LineIndex}, Duration: {TimeSec1}");



                            HockOnArgs hockOnArgs = new HockOnArgs(DeviceIndex, LineIndex, TimeSec1, data);
                            // When this line already had an entry, this call raises OnCallEnded
                            // and the summary OnCallerIDAction before OnHockOn below, and then
                            // removes the entry.
                            AddToActiveCallerIDs(hockOnArgs);
                            OnHockOn?.Raise(this, hockOnArgs);
                            break;


                        case CallerIDAction.HockOff:
                            GetHockOff(ref DeviceIndex, ref LineIndex);
                            logger.Debug($"HockOff, D{DeviceIndex}, L{LineIndex}");
                            HockOffArgs hockOffArgs = new HockOffArgs(DeviceIndex, LineIndex, data);
                            AddToActiveCallerIDs(hockOffArgs);
                            OnHockOff?.Raise(this, hockOffArgs);
                            break;


                        case CallerIDAction.DialNumber:
                            Int16 Dial = -1;
                            GetDialNumber(ref DeviceIndex, ref LineIndex, ref Dial);

                            logger.Debug($"DialNumber, D{DeviceIndex}, L{LineIndex}, Dial: {Dial}");
                            // The driver reports the value as a short, and it is turned into its
                            // decimal text, so 7 gives "7".
                            DialNumberArgs dialNumberArgs = new DialNumberArgs(DeviceIndex, LineIndex, Dial.ToString(), data);
                            AddToActiveCallerIDs(dialNumberArgs);
                            OnDialNumber?.Raise(this, dialNumberArgs);
                            break;


                        case CallerIDAction.Ring:
                            GetRing(ref DeviceIndex, ref LineIndex, ref RingNumber);

                            logger.Debug($"Ring, D{DeviceIndex}, L{LineIndex}, Ring: {RingNumber}");
                            RingArgs ringArgs = new RingArgs(DeviceIndex, LineIndex, RingNumber, data);
                            AddToActiveCallerIDs(ringArgs);
                            OnRing?.Raise(this, ringArgs);
                            break;


                        case CallerIDAction.LineDisconnect:
                            GetLineDisconnect(ref DeviceIndex, ref LineIndex);

                            logger.Debug($"LineDisconnect, D{DeviceIndex}, L{LineIndex}");
                            LineDisconnectArgs lineDisconnectArgs = new LineDisconnectArgs(DeviceIndex, LineIndex, data);
                            AddToActiveCallerIDs(lineDisconnectArgs);
                            OnLineDisconnect?.Raise(this, lineDisconnectArgs);
                            break;


                        case CallerIDAction.MissedCall:
                            GetMissedCall(ref DeviceIndex, ref LineIndex, ref RingNumber);

                            logger.Debug($"MissedCall, D{DeviceIndex}, L{LineIndex}, Ring: {RingNumber}");
                            MissedCallArgs missedCallArgs = new MissedCallArgs(DeviceIndex, LineIndex, RingNumber, data);
                            AddToActiveCallerIDs(missedCallArgs);
                            OnMissedCall?.Raise(this, missedCallArgs);
                            // After the event, all tracking for this line is dropped, so the next
                            // event on it opens a fresh entry and no CallEnded follows for this
                            // call.
                            activeCallerIDs.RemoveAll(x => x.DeviceIndex == DeviceIndex && x.LineIndex == LineIndex);
                            break;


                        case CallerIDAction.DeviceConnect:
                            Int16 SerialDevice = -1;
                            Int16 LineCountOfDevice = -1;

                            GetDeviceConnect(ref DeviceIndex, ref SerialDevice, ref LineCountOfDevice);

                            logger.Debug($"DeviceConnect, D{DeviceIndex}, Serial Device: {SerialDevice}, LinCount: {LineCountOfDevice}");
                            DeviceConnectArgs deviceConnectArgs = new DeviceConnectArgs(DeviceIndex, SerialDevice, LineCountOfDevice, data);
                            // DeviceConnectArgs reports LineIndex -1, so this only logs the object
                            // and returns without tracking it.
                            AddToActiveCallerIDs(deviceConnectArgs);
                            OnDeviceConnect?.Raise(this, deviceConnectArgs);
                            break;


                        case CallerIDAction.DeviceDisconnect:
                            GetDeviceDisConnect(ref DeviceIndex);
                            DeviceDisconnectArgs deviceDisconnect = new DeviceDisconnectArgs(DeviceIndex, data);
                            logger.Debug($"DeviceDisconnect, D{DeviceIndex}");
                            AddToActiveCallerIDs(deviceDisconnect);
                            OnDeviceDisconnect?.Raise(this, deviceDisconnect);

                            break;


                        case CallerIDAction.Offline:
                            Byte[] TypeOfCallerID = new Byte[300];
                            // Reuses the 300-byte CallerIDNumber buffer allocated for this tick.
                            GetOffline(ref DeviceIndex, TypeOfCallerID, CallerIDNumber);

                            string TypeOfCallerID_string = Encoding.Default.GetString(TypeOfCallerID).Replace("\0", string.Empty);
                            string_CallerIDNumber = Encoding.Default.GetString(CallerIDNumber).Replace("\0", string.Empty);




                            logger.Debug($"Offline, Type of CallerID: {TypeOfCallerID_string}, CallerID Number: {string_CallerIDNumber}");
                            OfflineArgs offlineArgs = new OfflineArgs(DeviceIndex, TypeOfCallerID_string, string_CallerIDNumber, data);
                            AddToActiveCallerIDs(offlineArgs);
                            OnOffline?.Raise(this, offlineArgs);

                            break;





                        default:
                            break;
                    }
                }
                else
                {
                    if (result < 0)
                        logger.Error($"Unsupported Result ({result}) from GetNewAnswer.");
                }

                // Raised after any specific event, whenever the poll produced text, including
                // ticks where the action code was zero.
                if (!string.IsNullOrEmpty(data))
                {
                    logger.Debug(data);
                    OnCallerIDAction?.Raise(this, new CallerIDActionArgs(data));
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the driver calls or from handlers are reported through this
                // event instead of being rethrown, together with whatever poll text had been
                // decoded.
                OnCallerIDAction?.Raise(this, new CallerIDActionArgs("An error has been occured: " + ex.GetMessageWithInnerExceptions() + ", the data was: " + data));
                
            }
            finally
            {
                this.StartMonitoring();
            }
        }

        /// <summary>
        /// Returns the first entry for the device and line, or null when none exists.
        /// </summary>
        private ActiveCallerID GetActiveCallerID(short deviceIndex, short lineIndex)
        {
            return activeCallerIDs.FirstOrDefault(x => x.DeviceIndex == deviceIndex && x.LineIndex == lineIndex);
        }

        /// <summary>
        /// Keeps the per-line history and closes a call when a HockOn arrives. An existing entry
        /// gets the object appended and, on HockOn, is summarised, raised and removed. A line with
        /// no entry gets a new one.
        /// </summary>
        private void AddToActiveCallerIDs(ICallerIDObject callerIDObject)
        {
            logger.Debug($"New CallerID object is going to be added: {callerIDObject}");
            // Negative indices (for example -1 from device-wide reports) are logged above but
            // never tracked.
            if (callerIDObject.DeviceIndex < 0 || callerIDObject.LineIndex < 0)
                return;

            // New entries are created only when none match, so there is at most one entry per
            // line, and First picks it.
            IEnumerable<ActiveCallerID> enumerable = activeCallerIDs.Where(x => x.DeviceIndex == callerIDObject.DeviceIndex && x.LineIndex == callerIDObject.LineIndex);
            if (enumerable.Any())
            {
                ActiveCallerID activeCallerID = enumerable.First();


                activeCallerID.AllObjects.Add(callerIDObject);

                if (callerIDObject.MyAction == CallerIDAction.HockOn)
                {
                    // An entry is removed after each HockOn and a fresh entry never stores one, so
                    // the first HockOn found here is the one just appended.
                    HockOnArgs hockOnArgs = activeCallerID.AllObjects.First(x => x.MyAction == CallerIDAction.HockOn) as HockOnArgs;
                    logger.Debug($"We have received a hockOn, {hockOnArgs}");

                    // Starts from the device-reported duration. NumberOfRings stays 0 unless the
                    // caller-ID branch below counts rings.
                    var endedCallArgs = new CallEndedArgs()
                    {
                        Duration = hockOnArgs != null ? hockOnArgs.Duration : (short)0,
                        DeviceIndex = callerIDObject.DeviceIndex,
                        LineIndex = callerIDObject.LineIndex,
                        NumberOfRings = 0,
                        ActiveCallerClass = activeCallerID

                    };


                    if (activeCallerID.AllObjects.Any(x => x.MyAction == CallerIDAction.HockOff)) // if it ends with a hockOff, it's output or input
                    {
                        // if yes, duration is calculated

                        var hockOffArgs = activeCallerID.AllObjects.Last(x => x.MyAction == CallerIDAction.HockOff);
                        logger.Debug($"this hockOn is followed by a hockOff, {hockOffArgs}");
                        if (endedCallArgs.Duration == 0)
                        {
                            // Measured from the last HockOff to the HockOn and truncated: a
                            // HockOff at 5.0 s and a HockOn at 130.7 s give 125.7, stored as 125.
                            double? duration = (hockOnArgs?.CreatedAt - hockOffArgs.CreatedAt)?.TotalSeconds;
                            if (duration.HasValue)
                            {
                                endedCallArgs.Duration = (short)duration.Value;
                                logger.Debug($"Duration can't be calculated with the device, we calculated it by CreatedAt value to {endedCallArgs.Duration}");
                            }
                        }


                        // Without dialled digits or a caller ID, MyAction and PhoneNumber are left
                        // at their defaults even though the call was picked up.
                        if (activeCallerID.AllObjects.Any(x => x.MyAction == CallerIDAction.DialNumber)) // if yes, dial number is probably fetched which is the phoneNumberCalled
                        {
                            endedCallArgs.MyAction = CallerIDAction.OutputCall;
                            // Digits are joined in the order they were recorded, so DialNumber
                            // objects with 0, 2 and 1 give "021".
                            string phone = string.Join("", activeCallerID.AllObjects.Where(x => x.MyAction == CallerIDAction.DialNumber).Select(x => ((DialNumberArgs)x).Dial));
                            endedCallArgs.PhoneNumber = phone;
                        }
                        else if (activeCallerID.AllObjects.Any(x => x.MyAction == CallerIDAction.CallerID))
                        {
                            endedCallArgs.MyAction = CallerIDAction.CallerID;
                            // Uses the number from the first CallerID object recorded on this
                            // line.
                            endedCallArgs.PhoneNumber = ((CallerIDArgs)activeCallerID.AllObjects.First(x => x.MyAction == CallerIDAction.CallerID)).CallerIDNumber;
                        }
                    }


                    else if (activeCallerID.AllObjects.Any(x => x.MyAction == CallerIDAction.CallerID)) // if no, CallerId is probably fetched which is the phoneNumberCaller
                    {
                        CallerIDArgs callerIDArgs = activeCallerID.AllObjects.First(x => x.MyAction == CallerIDAction.CallerID) as CallerIDArgs;
                        logger.Debug($"this hockOn is followed by a callerId, {callerIDArgs}");

                        // we calculate duration
                        if (endedCallArgs.Duration == 0)
                        {
                            // Measured from the caller-ID report, so ringing time is included: a
                            // CallerID at 3 s and a HockOn at 63.4 s give 60.
                            double? duration = (hockOnArgs?.CreatedAt - callerIDArgs?.CreatedAt)?.TotalSeconds;
                            if (duration.HasValue)
                            {
                                endedCallArgs.Duration = (short)duration.Value;
                                logger.Debug($"Duration can't be calculated with the device, we calculated it by CreatedAt value to {endedCallArgs.Duration}");
                            }
                        }



                        endedCallArgs.MyAction = CallerIDAction.CallerID;
                        endedCallArgs.PhoneNumber = callerIDArgs.CallerIDNumber;
                        // Each Ring object recorded for this line counts as one ring.
                        endedCallArgs.NumberOfRings = activeCallerID.AllObjects.Count(x => x.MyAction == CallerIDAction.Ring);
                    }


                    // The summary reaches handlers before the tick handler raises OnHockOn for the
                    // same object.
                    OnCallEnded?.Raise(this, endedCallArgs);
                    OnCallerIDAction?.Raise(this, new CallerIDActionArgs(endedCallArgs.Data));
                    logger.Debug(endedCallArgs.Data);

                }

                // The entry is cleared and removed, so the next event on this line opens a new
                // call.
                if (callerIDObject.MyAction == CallerIDAction.HockOn)
                {
                    activeCallerID.AllObjects.Clear();
                    activeCallerIDs.Remove(activeCallerID);
                }
            }
            else
            {

                ActiveCallerID activeCallerID = new ActiveCallerID(callerIDObject.DeviceIndex, callerIDObject.LineIndex);
                // The empty entry is still stored, so a later HockOn on this line finds it and
                // raises a CallEnded with no phone number and no action set from the history.
                if (callerIDObject.MyAction != CallerIDAction.HockOn) // because we don't want to have empty hockon.
                    activeCallerID.AllObjects.Add(callerIDObject);
                activeCallerIDs.Add(activeCallerID);
            }
        }
        #endregion


        #region logger
        /// <summary>
        /// A single NLog logger shared by all instances of the client.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();
        #endregion
    }




    /// <summary>
    /// Hands out one shared ICallerIDClient. Its implementation is chosen by device type and
    /// defaults to OldTechnoCallerIDClient.
    /// </summary>
    public class CallerIDClientFactory
    {
        private static ICallerIDClient client;

        /// <summary>
        /// Both TechnoDirectCNID2_CP and TapiIndirect get the same implementation. Each matching
        /// call builds a fresh instance that replaces the shared one, while AprosysIN14 and any
        /// other value leave the current client, possibly null, in place.
        /// </summary>
        public static void UpdateClient(BELNOREL.Enums.CallerIDDeviceTypeEnum devicetype)
        {
            switch (devicetype)
            {
                case BELNOREL.Enums.CallerIDDeviceTypeEnum.TechnoDirectCNID2_CP:
                case BELNOREL.Enums.CallerIDDeviceTypeEnum.TapiIndirect:
                    client = new OldTechnoCallerIDClient();
                    break;
                case BELNOREL.Enums.CallerIDDeviceTypeEnum.future:
                    client = new NewTechnoCallerIDClient();
                    break;
                case BELNOREL.Enums.CallerIDDeviceTypeEnum.AprosysIN14:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lazily builds the TechnoDirectCNID2_CP client on first use, or whenever an earlier
        /// UpdateClient call left the field null.
        /// </summary>
        public static ICallerIDClient Client
        {
            get
            {
                if (client == null)
                {
                    UpdateClient(BELNOREL.Enums.CallerIDDeviceTypeEnum.TechnoDirectCNID2_CP);
                }
                return client;
            }
        }
    }
}
