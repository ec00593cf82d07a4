/*
 * Drives a serial-attached GSM modem through one lcgsmSMS.GSMSMSClass object that every DLinkGSM
 * instance shares through SingletonObjSMSInstance. Login has to run first: it points the shared
 * object at this instance's PortNo, opens the COM port, and treats a non-empty SMSC as the sign
 * that the device and SIM are ready. SendMessage and ReceiveSms check the library's ErrorNo after
 * each call and turn the outcome into a MessageStatus or a list of SMSContent. If the library
 * inbox read reaches an empty sender, ReceiveSms briefly closes the library's port. It then reads
 * and deletes messages itself through GSMHelper's AT commands, parses them into ShortMessage items
 * and reopens the port.
 */
using System;
using System.Collections.Generic;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.SMS
{

    /// <summary>
    /// این کلاس جی سیستم را که به صورت دستگاه مستقل است را کنترل می نماید
    /// </summary>
    public class DLinkGSM : GSMBasedSMS
    {
        #region " public properties "
        /// <summary>
        /// Shared by all DLinkGSM instances because it is static. The port that Login opens is
        /// therefore the same one that SendMessage, ReceiveSms and Dispose of every instance act
        /// on.
        /// </summary>
        private static lcgsmSMS.GSMSMSClass objSMS;
        public static lcgsmSMS.GSMSMSClass SingletonObjSMSInstance
        {
            get
            {
                // Created on first access only. Licence, character encoding and timeout are
                // applied once here, and later accesses return the already configured object.
                if (objSMS == null)
                {
                    objSMS = new lcgsmSMS.GSMSMSClass();
                    bool err = objSMS.License("example-licensee", "LICENSE_KEY_PLACEHOLDER", "ADVANCED-DISTRIBUTION");
                    objSMS.CharEncoding = 16;

                    objSMS.Timeout = 60;
                }
                return objSMS;
            }
        }
        #endregion
    
        #region " Construction "
        /// <summary>
        /// Passes an empty port name to the base class, so a later Login hands that empty value to
        /// the library's COMPort.
        /// </summary>
        public DLinkGSM():this(""){}

        public DLinkGSM(String port): base(port){ }
        #endregion

        #region " Implementation of ISMS "
       
        /// <summary>
        /// Sends one message through the shared library object. Success is judged by ErrorNo, not
        /// by the returned string. The RETURN_CODE suffix shows which path failed: " -3" means the
        /// library reported an error and " -4" means an exception was thrown.
        /// </summary>
        protected override MessageStatus SendMessage(String phoneNumber, String messageBody)
        {
            MessageStatus res = new MessageStatus();
            String _returnCode = "";
            try
            {
                // The library's SendMessage takes the body before the number, the reverse of this
                // method's parameters.
                _returnCode = SingletonObjSMSInstance.SendMessage(messageBody, phoneNumber, false, false);
                if (SingletonObjSMSInstance.ErrorNo == 0)
                {
                    res.RETURN_CODE = _returnCode;
                    res.STATUS = Enums.smsStatusEnum.Sent;
                    res.MESSAGE = "ارسال با موفقیت انجام شد";
                }
                else
                {
                    // The library's code gets " -3" appended. For example, an empty returned code
                    // becomes " -3".
                    res.RETURN_CODE = _returnCode + " -3";
                    res.STATUS = Enums.smsStatusEnum.NotSent;
                    res.MESSAGE = "خطا در اتصال به دستگاه و ارسال پیامک " + 
                        "\r\n کد خطا: " + SingletonObjSMSInstance.ErrorNo.ToString() + 
                        "\r\nشرح خظا: \r\n" + SingletonObjSMSInstance.ErrorDescription;
                }
            }
            catch (Exception ex)
            {
                // _returnCode is still "" if the library call itself threw, so the result is "
                // -4".
                res.RETURN_CODE = _returnCode + " -4";
                res.STATUS = Enums.smsStatusEnum.NotSent;
                res.MESSAGE = "خطا در اتصال به دستگاه و ارسال پیامک\r\n" + ex.Message;
            }
            // Set after the try/catch so that success, library error and exception all carry
            // content. From is this device's SmsNumber, and 2 is the same channel value HyperSMS
            // uses to mark a GSM send.
            res.SMS_CONTENT = new SMSContent(SmsNumber, phoneNumber, messageBody, DateTime.Now, 2);
            return res;
        }
        
        /// <summary>
        /// Return codes are "-1" when the port did not open, "-2" when it opened but no SMSC was
        /// read, "0" on success and "Exception" when anything threw. The port number is copied into
        /// the shared object on each call, so the last instance to log in decides the port for all
        /// of them.
        /// </summary>
        public override MessageStatus Login()
        {
            MessageStatus res = new MessageStatus();
            try
            {
                SingletonObjSMSInstance.COMPort = this.PortNo;
                if (!SingletonObjSMSInstance.OpenCOMPort())
                {
                    /// اگر اتصال برقرار نشد
                    res.STATUS = Enums.smsStatusEnum.LoginFailure;
                    res.MESSAGE = "خطا در اتصال به دستگاه " +
                        "\r\nError occured while opening the specified COM port.";
                    res.RETURN_CODE = "-1";
                }
                else
                {
                    // بررسی سیم کارت
                    if (checkPDU())
                    {
                        /// اگر اتصال برقرار شد
                        res.MESSAGE = "اتصال با موفقیت";
                        res.STATUS = Enums.smsStatusEnum.LoginSuccess;
                        res.RETURN_CODE = "0";
                    }
                    else
                    {
                        res.STATUS = Enums.smsStatusEnum.LoginFailure;
                        res.MESSAGE = ("خطا در شاسایی دستگاه و سیم‌کارت، " +
                            "لطفا تا شناسایی کامل دستگاه و سیم‌کارت چند لحظه منتظر بمانید" +
                            "\r\nاز اتصال سیم‌کارت به دستگاه اطمینان حاصل نمایید");
                        res.RETURN_CODE = "-2";
                    }
                }

            }
            catch (Exception ex)
            {
                res.STATUS = Enums.smsStatusEnum.LoginFailure;
                res.MESSAGE = "خطا در اتصال به دستگاه " +
                    "\r\n" + ex.Message;
                res.RETURN_CODE = "Exception";
            }
            return res;
        }

        /// <summary>
        /// Returns true only when the library reports a non-empty SMSC. A null or empty value gives
        /// false, and Login then returns "-2" with a request to wait for the device and SIM to be
        /// identified.
        /// </summary>
        private bool checkPDU()
        {
            if (!string.IsNullOrEmpty(SingletonObjSMSInstance.SMSC))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// No credit exists for a local modem, so -1 is returned as a fixed value.
        /// </summary>
        public override double GetCredit()
        {
            return -1;
        }
        
        /// <summary>
        /// Reads the library inbox from index 1 to InboxCount, copies each entry and deletes it. If
        /// any index has an empty sender, the loop stops and the method switches to reading raw AT
        /// output on the same port. Messages from both paths end up in the one returned list, with
        /// this device's SmsNumber as the recipient.
        /// </summary>
        protected override List<SMSContent> ReceiveSms()
        {
            List<SMSContent> res = new List<SMSContent>();

            SingletonObjSMSInstance.InboxConcatenate = true;
            SingletonObjSMSInstance.ReadInbox(4);
            short _arrret = (short)(SingletonObjSMSInstance.ErrorNo);
            string errReadInbox = (string)(SingletonObjSMSInstance.ErrorDescription);
            // Starts true and turns false only when an empty sender is found. False means the AT
            // fallback below must run.
            bool noMessageFind = true;
            for (int i = 1; i <= SingletonObjSMSInstance.InboxCount; i++)
            {
                String phoneNumber = SingletonObjSMSInstance.get_InboxPhone(i);
                if (phoneNumber == "")
                {
                    noMessageFind = false;
                    break;
                }
                // Keeps the current time when the library's time text cannot be parsed by
                // Convert.ToDateTime under the current culture.
                DateTime dtTime = DateTime.Now;
                try
                {
                    dtTime = Convert.ToDateTime(SingletonObjSMSInstance.get_InboxTime(i));
                }
                catch (Exception) { }
                SMSContent cont = new SMSContent(phoneNumber, this.SmsNumber, SingletonObjSMSInstance.get_InboxMessage(i), dtTime, 2);
                res.Add(cont);
                // Each entry is deleted right after it is copied, while i keeps counting up to
                // InboxCount.
                SingletonObjSMSInstance.InboxDelete(i);
            }

            if (!noMessageFind)
            {
                // Opens a second handle on the same port name the library uses, which is why the
                // library's port is closed first. The helper's own port is opened, closed and left
                // undisposed in this method.
                GSMHelper gsm = new GSMHelper(SingletonObjSMSInstance.COMPort);
                // To handle manual removal of the USB stick
                try
                {
                    try
                    {
                        // Releases the port held by the library so that gsm.Port.Open does not
                        // fail because the port is already in use.
                        SingletonObjSMSInstance.CloseCOMPort();
                        gsm.Port.Open();
                        //firstly read responses to check whether device init is successful.
                        gsm.ExecCommand(gsm.Port, "AT", 300, "No phone connected");
                        // Switches the modem to text mode, which is the layout ParseMessages'
                        // regex expects.
                        gsm.ExecCommand(gsm.Port, "AT+CMGF=1", 300, "Failed to set message format.");

                        // Get all the new messages (both read & unread ones) & parse them to short messages (array of ShortMessage objects)
                        String command = "AT+CMGL=\"ALL\"";
                        // Uses a longer wait of 5000 ms per read, because listing every stored
                        // message can take far longer than the 300 ms allowed for plain commands.
                        String recievedData = gsm.ExecCommand(gsm.Port, command, 5000, "Failed to read the messages.");
                        ShortMessageCollection messages = gsm.ParseMessages(recievedData);
                        foreach (ShortMessage item in messages)
                        {
                            // The device's own timestamp in item.Sent is not used here; the
                            // message date is the time of reading.
                            SMSContent cont = new SMSContent(item.Sender, this.SmsNumber, item.Message, DateTime.Now, 2);
                            res.Add(cont);
                        }
                        // Delete flag 4 removes every stored message, including any that the regex
                        // did not parse. The step is skipped when nothing parsed, so unmatched
                        // messages stay on the SIM.
                        if (messages.Count > 0)
                        {
                            gsm.ExecCommand(gsm.Port, "AT", 300, "No phone connected");
                            gsm.ExecCommand(gsm.Port, "AT+CMGF=1", 300, "Failed to set message format.");
                            gsm.ExecCommand(gsm.Port, "AT+CMGD=1,4", 1000, "Failed to set message format.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures in the fallback are only logged. The method still returns
                        // whatever the library loop collected before.
                        ErrorHandler.writeError(ex);
                    }
                }
                finally
                {
                    try
                    {
                        try
                        {
                            // Closing errors are logged so that the outer finally can always run.
                            gsm.Port.Close();
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.writeError(ex);
                        }
                    }
                    finally
                    {
                        // The library's port is reopened even if the fallback or the close failed,
                        // so the shared object is ready for the next SendMessage.
                        SingletonObjSMSInstance.OpenCOMPort();
                    }
                }
            }

            return res;
        }
        
        /// <summary>
        /// A GSM device reports no numbers, so an empty list comes back.
        /// </summary>
        public override List<String> GetNumbers()
        {
            return new List<String>();
        }

        /// <summary>
        /// Closes the shared library port, which affects every DLinkGSM instance, not just this
        /// one.
        /// </summary>
        public override void Dispose()
        {
            SingletonObjSMSInstance.CloseCOMPort();
        }
        #endregion
    }


    /// <summary>
    /// راه اندازی ابتدائی
    /// </summary>
    public class GSMHelper : IDisposable
    {
        #region " private variables "
        /// <summary>
        /// Created by the port-name constructor and not opened there. Callers open it through Port
        /// before calling ExecCommand.
        /// </summary>
        private System.IO.Ports.SerialPort port;
        /// <summary>
        /// Signalled by port_DataReceived whenever characters arrive. ReadResponse blocks on it
        /// between reads.
        /// </summary>
        public System.Threading.AutoResetEvent receiveNow;
        #endregion
        /// <summary>
        /// راه اندازی معمولی برای ارسال پیغام
        /// </summary>
        public GSMHelper()
        {
        }

        /// <summary>
        /// Subscribes to DataReceived before any read, so the first chunk of a reply can wake
        /// ReadResponse.
        /// </summary>
        public GSMHelper(String _port)
        {
            port = new System.IO.Ports.SerialPort(_port);
            port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
            receiveNow = new System.Threading.AutoResetEvent(false);
        }

        /// <summary>
        /// Clears both buffers and resets receiveNow so that leftovers from an earlier command
        /// cannot end this reply early. It then writes the command with a carriage return. A reply
        /// ending in "\r\nOK\r\n" or the "\r\n&gt; " prompt is returned. A reply ending in
        /// "\r\nERROR\r\n" stops ReadResponse but then throws here, as does an empty one.
        /// </summary>
        public String ExecCommand(System.IO.Ports.SerialPort port, String command, int responseTimeout, String errorMessage)
        {
            try
            {
                port.DiscardOutBuffer();
                port.DiscardInBuffer();
                receiveNow.Reset();
                port.Write(command + "\r");

                string input = ReadResponse(port, responseTimeout);
                if (input.Length == 0 ||
                    ((!input.EndsWith("\r\n> ")) && (!input.EndsWith("\r\nOK\r\n"))))
                    throw new System.ApplicationException("No success message was received.");
                return input;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends whatever is available each time receiveNow is signalled, until the buffer ends
        /// in OK, the prompt or ERROR. The timeout applies to each wait, not to the whole reply:
        /// with 300 ms, a reply arriving in three chunks 200 ms apart still succeeds.
        /// </summary>
        public String ReadResponse(System.IO.Ports.SerialPort port, int timeout)
        {
            String buffer = string.Empty;
            try
            {
                do
                {
                    if (receiveNow.WaitOne(timeout, false))
                    {
                        buffer += port.ReadExisting();
                    }
                    else
                    {
                        // A timeout after partial data and a timeout with no data throw different
                        // messages, so the logged text shows whether the device answered at all.
                        if (buffer.Length > 0)
                            throw new System.ApplicationException("Response received is incomplete.");
                        else
                            throw new System.ApplicationException("No data received from phone.");
                    }
                }
                while (!buffer.EndsWith("\r\nOK\r\n") &&
                    !buffer.EndsWith("\r\n> ") &&
                    !buffer.EndsWith("\r\nERROR\r\n"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return buffer;
        }

        /// <summary>
        /// Only the Chars event type wakes the reader; an Eof notification does not.
        /// </summary>
        public void port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                if (e.EventType == System.IO.Ports.SerialData.Chars)
                {
                    receiveNow.Set();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each match needs a header line followed by exactly one text line, both ending in CRLF.
        /// The groups map in order to index, status, sender, alphabet (unquoted, may be empty), the
        /// sent timestamp and the body. Text that does not fit this shape is silently skipped.
        /// </summary>
        public ShortMessageCollection ParseMessages(String input)
        {
            ShortMessageCollection messages = new ShortMessageCollection();
            try
            {
                String pattern = "\\+CMGL: (\\d+),\"(.+)\",\"(.+)\",(.*),\"(.+)\"\\r\\n(.+)\\r\\n";
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                for (System.Text.RegularExpressions.Match m = r.Match(input); m.Success; m = m.NextMatch())
                {
                    ShortMessage sm = new ShortMessage();
                    sm.Index = m.Groups[1].Value;
                    sm.Status = m.Groups[2].Value;
                    sm.Sender = m.Groups[3].Value;
                    sm.Alphabet = m.Groups[4].Value;
                    sm.Sent = m.Groups[5].Value;
                    sm.Message = m.Groups[6].Value;
                    messages.Add(sm);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return messages;
        }
        public System.IO.Ports.SerialPort Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Removes the handler; an equal delegate for the same instance method matches the
        /// subscribed one. It does not close or dispose the port.
        /// </summary>
        public void Dispose()
        {
            port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
        }
    }

    /// <summary>
    /// مشخصات یک پیام خاص
    /// </summary>
    public class ShortMessage
    {
        #region "مشخصات"
        /// <summary>
        /// Raw strings as captured by ParseMessages. Only Message is transformed, and only when it
        /// is read.
        /// </summary>
        private String index;
        private String status;
        private String sender;
        private String alphabet;
        private String sent;
        private String message;

        public String Index
        {
            get { return index; }
            set { index = value; }
        }
        public String Status
        {
            get { return status; }
            set { status = value; }
        }
        public String Sender
        {
            get { return sender; }
            set { sender = value; }
        }
        public String Alphabet
        {
            get { return alphabet; }
            set { alphabet = value; }
        }
        public String Sent
        {
            get { return sent; }
            set { sent = value; }
        }
        /// <summary>
        /// Decodes on every read: the stored text goes through StringExtension.StringToByteArray,
        /// and the bytes are read as big-endian UTF-16. If either step throws, the stored text is
        /// returned unchanged.
        /// </summary>
        public String Message
        {
            //خواندن
            get
            {
                try
                {
                    byte[] bytes = StringExtension.StringToByteArray(message);
                    return new string(System.Text.Encoding.BigEndianUnicode.GetChars(bytes));
                }
                catch (Exception)
                {
                    return message;
                }
            }
            // نوشتن
            set
            {
                // Stores the raw value; decoding is deferred to the getter.
                message = value;
            }
        }
        #endregion
    }
    ///// <summary>
    ///// مجموعه مشخصات یک پیام
    ///// </summary>
    public class ShortMessageCollection : List<ShortMessage>
    {   
    }
}
