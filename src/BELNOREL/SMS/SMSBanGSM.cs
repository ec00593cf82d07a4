/*
 * Drives a USB GSM modem through the AxMS_SMS_BAN ActiveX control to log in, send, read and delete
 * stored messages, run USSD requests, query battery, clock, signal and device details, and switch
 * the modem on or off. Each control is disposed in a finally block before the method returns, so
 * apart from frm nothing carries over between calls. Login, SendMessage and SendSMSPDU turn
 * outcomes into MessageStatus values, while the other helpers that talk to the control rethrow
 * exceptions. ReceiveSms and R_SMS2 call GetSMSNo and SMSDelete, which create their own controls,
 * so more than one control is alive at a time during a read. Date strings from the modem pass
 * through ConvertToDateTime.
 */
using AxMS_SMS;
using BELNOREL.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace BELNOREL.SMS
{
    /// <summary>
    /// Talks to a USB GSM modem through an ActiveX control; every call builds a fresh
    /// control, parents it to the form and selects device 1, so a form must be set before use.
    /// </summary>
    public class SMSBanGSM : GSMBasedSMS
    {
        /// <summary>
        /// Every method that creates a control assigns this form as that control's Parent.
        /// </summary>
        Form frm;
        /// <summary>
        /// Shared failure text for both Login paths where a device was counted but was either not
        /// ready or failed the connection test.
        /// </summary>
        private const string tryToConnect = "برای اتصال مجدد تلاش کنید \r\n";

        /// <summary>
        /// Gets or sets the varibale Frm
        /// </summary>
        public Form Frm
        {
            get
            {
                return frm;
            }
            set
            {
                frm = value;
            }
        }

        /// <summary>
        /// This constructor sets no form, so the helpers that need it fail until Frm is assigned.
        /// </summary>
        public SMSBanGSM(string port) : base(port) { }

        /// <summary>
        /// Passes an empty port to the base class; the methods here select device 1 rather than
        /// using a port.
        /// </summary>
        public SMSBanGSM(Form frm) : base(string.Empty)
        {
            Frm = frm;
        }

        /// <summary>
        /// Nothing is held here to release, because each method disposes the control it created.
        /// </summary>
        public override void Dispose()
        {

        }

        /// <summary>
        /// No modem query is made; -1 is returned on every call.
        /// </summary>
        public override double GetCredit()
        {
            return -1;
        }

        /// <summary>
        /// Always returns an empty list without asking the modem.
        /// </summary>
        public override List<string> GetNumbers()
        {
            return new List<string>();
        }

        /// <summary>
        /// Checks the device count, then polls GSM_Ready up to maxRetry times, one second apart.
        /// The first ready reply leads to a single GSM_Test_Connect, and its result ends the
        /// method. Unlike most helpers here, exceptions are logged and turned into an
        /// ErrorSendingSMS status instead of being rethrown.
        /// </summary>
        public override MessageStatus Login()
        {
            Stopwatch totalTime = Stopwatch.StartNew();
            GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] Login started."));

            const int maxRetry = 3;
            int retry = 0;
            Boolean flags = false;
            MessageStatus stat = new MessageStatus();
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = Frm;

                int result = mssms.SMS_Device_Count();
                GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] Device count checked. Count={0}.", result));
                // Device 1 is selected before the count is checked, so this call happens even when
                // the count is zero.
                mssms.SMS_Select_Device(1);
                if (result >= 1)
                {
                    // Example: if the modem is not ready on attempt 1 but ready on attempt 2,
                    // there is one 1000 ms sleep and then the connect test decides the status. If
                    // it is never ready, there are three sleeps, about three seconds in all, and
                    // the failure below is set.
                    while (retry < maxRetry)
                    {
                        GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] GSM readiness check started. Attempt={0}/{1}.", retry + 1, maxRetry));
                        flags = mssms.GSM_Ready();
                        GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] GSM readiness check returned. Attempt={0}/{1}, IsReady={2}.", retry + 1, maxRetry, flags));
                        if (flags)
                        {
                            GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] GSM connection test started."));
                            bool isConnect = mssms.GSM_Test_Connect();
                            GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] GSM connection test returned. IsConnect={0}.", isConnect));
                            if (isConnect == true)
                            {
                                stat.STATUS = smsStatusEnum.LoginSuccessful;
                                stat.MESSAGE = "اتصال انجام شد \r\n";
                                stat.RETURN_CODE = "19";
                                totalTime.Stop();
                                GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] Login finished. Status={0}, ReturnCode={1}, elapsedMs={2}.", stat.STATUS, stat.RETURN_CODE, totalTime.ElapsedMilliseconds));
                                // The early returns still run the finally block, so the control is
                                // disposed on these paths too.
                                return stat;
                            }
                            else
                            {
                                stat.STATUS = smsStatusEnum.Failure;
                                stat.MESSAGE = tryToConnect;
                                stat.RETURN_CODE = "-1";
                                totalTime.Stop();
                                GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] Login finished. Status={0}, ReturnCode={1}, elapsedMs={2}.", stat.STATUS, stat.RETURN_CODE, totalTime.ElapsedMilliseconds));
                                return stat;
                            }
                        }
                        Thread.Sleep(1000);
                        retry++;
                    }
                    // Reached only when no attempt reported ready, because a ready reply always
                    // returns from inside the loop, so on every path that gets here this branch
                    // runs.
                    if (!flags)
                    {
                        stat.STATUS = smsStatusEnum.Failure;
                        stat.MESSAGE = tryToConnect;
                        stat.RETURN_CODE = "-1";
                    }
                }
                else
                {
                    // A count below 1 gets its own CannotConnectToDevice status, separate from the
                    // not-ready failure.
                    stat.STATUS = smsStatusEnum.CannotConnectToDevice;
                    stat.MESSAGE = "خطا در اتصال به دستگاه \r\nError occured while opening the specified USB port.";
                    stat.RETURN_CODE = "-1";
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[smsManager][SMSBanGSM] Login failed. Type=" + ex.GetType().Name + ", Message=" + ex.Message);
                stat.RETURN_CODE = "-1";
                stat.STATUS = smsStatusEnum.ErrorSendingSMS;
                // The exception's message is appended so the caller sees the cause in the returned
                // text.
                stat.MESSAGE = "خطا در اتصال به دستگاه \r\n" + ex.Message;
            }
            finally
            {
                mssms.Dispose();
            }

            // The not-ready, no-device and exception paths all end here and share this timing log.
            totalTime.Stop();
            GlobalLogHelper.AddLog(string.Format("[smsManager][SMSBanGSM] Login finished. Status={0}, ReturnCode={1}, elapsedMs={2}.", stat.STATUS, stat.RETURN_CODE, totalTime.ElapsedMilliseconds));
            return stat;
        }

        /// <summary>
        /// Reads every stored message by index, from 1 up to the count reported by GetSMSNo, and
        /// turns each into an SMSContent. It asks the modem to delete each index right after
        /// reading it. With a count of zero, no control is created and an empty list is returned.
        /// </summary>
        protected override List<SMSContent> ReceiveSms()
        {
            string Status = string.Empty, pduString = string.Empty;
            string DateTimStr = string.Empty;
            string Dir = string.Empty;
            string SMSSCA = string.Empty;
            string Tel_Number = string.Empty;
            string SMSString = string.Empty;
            string tsp = string.Empty;
            string tva = string.Empty;
            string tfc = string.Empty;
            string tmt = string.Empty;

            List<SMSContent> listSMSs = new List<SMSContent>();
            AxMS_SMS.AxMS_SMS_BAN axSms = new AxMS_SMS_BAN();
            try
            {
                int i = 1;
                // GetSMSNo uses its own control, which is created and disposed before this
                // method's control is set up.
                int sMSCount = GetSMSNo();
                if (sMSCount > 0)
                {
                    axSms.CreateControl();
                    axSms.Parent = this.frm;
                    axSms.SMS_Select_Device(1);
                    while (i <= sMSCount)
                    {
                        // The ref strings are declared once outside the loop and reused for every
                        // index.
                        axSms.R_SMS3(true, i, ref Status, ref Dir, ref DateTimStr,
                                         ref SMSSCA, ref pduString, ref Tel_Number,
                                         ref SMSString, ref tsp, ref tva, ref tfc,
                                         ref tmt);
                        // The direction string decides the order of the two numbers. For a
                        // received message, this line's SmsNumber goes first and the remote
                        // Tel_Number second; otherwise the two are swapped. Both cases are stored
                        // with the Receiving status.
                        if (Dir.Trim() == "SMS RECEIVED")
                        {
                            SMSContent smsMessage = new SMSContent(SmsNumber, Tel_Number, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving, Status, Dir,
                                pduString, SMSSCA, tsp, tva, tfc, tmt);
                            listSMSs.Add(smsMessage);
                        }
                        else
                        {
                            SMSContent smsMessage = new SMSContent(Tel_Number, SmsNumber, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving, Status, Dir,
                                pduString, SMSSCA, tsp, tva, tfc, tmt);
                            listSMSs.Add(smsMessage);
                        }
                        // SMSDelete creates and disposes another control while axSms is still
                        // alive, and 0 is passed as the delete type.
                        SMSDelete(i, 0);
                        i++;
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                axSms.Dispose();
            }
            return listSMSs;
        }

        /// <summary>
        /// Sends through Send_SMS_PDU2 with the fixed "98" argument. CreateControl and the Parent
        /// assignment run before the try, so a failure there escapes as an exception instead of
        /// becoming an error status. No device is selected in this method.
        /// </summary>
        protected override MessageStatus SendMessage(string phoneNumber, string messageBody)
        {
            MessageStatus stat = new MessageStatus();
            AxMS_SMS.AxMS_SMS_BAN mssms = new AxMS_SMS.AxMS_SMS_BAN();
            mssms.CreateControl();
            mssms.Parent = Frm;
            try
            {
                string result = mssms.Send_SMS_PDU2("98", phoneNumber, messageBody);
                // Any non-null reply counts as success and becomes the RETURN_CODE. A null reply
                // is reported with code "20" as SMSCenterNumberNotFound, and an exception with
                // code "-4".
                if (result != null)
                {
                    stat.RETURN_CODE = result;
                    stat.STATUS = smsStatusEnum.Successful;
                    stat.MESSAGE = "با موفقیت ارسال شد\r\n";

                }
                else
                {
                    stat.RETURN_CODE = "20";
                    stat.STATUS = smsStatusEnum.SMSCenterNumberNotFound;
                    stat.MESSAGE = "ارسال ناموفق\r\n";
                }
            }
            catch (Exception ex)
            {
                stat.RETURN_CODE = "-4";
                stat.STATUS = smsStatusEnum.ErrorSendingSMS;
                stat.MESSAGE = "خطا در ارسال پیامک\r\n" + ex.Message;
            }
            finally
            {
                mssms.Dispose();
            }

            return stat;
        }

        /// <summary>
        /// Reads the modem clock string and parses it with ConvertToDateTime. The initial
        /// DateTime.Now is replaced on success; a parse failure is rethrown rather than falling
        /// back to it.
        /// </summary>
        public DateTime ReadDate()
        {
            DateTime credite = DateTime.Now;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                credite = ConvertToDateTime(mssms.R_GSM_Date_Time());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return credite;
        }

        /// <summary>
        /// Returns the number of stored messages the control reports; ReceiveSms, R_SMS and R_SMS2
        /// use it to decide whether to read and how far.
        /// </summary>
        public int GetSMSNo()
        {
            int sMSCount = 0;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                
                if (sMSCount >= 0)
                {
                    sMSCount = mssms.Get_SMS_NO();
                }
                else
                {
                    sMSCount = -1;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return sMSCount;
        }

        public int GSMSignal()
        {
            int gMS_Signal = 0;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                // A non-numeric reply makes Parse throw.
                gMS_Signal = Int32.Parse(mssms.GSM_Signal());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return gMS_Signal;
        }

        /// <summary>
        /// Deletes the message at indx using the given del_type and returns the control's result
        /// flag.
        /// </summary>
        public bool SMSDelete(int indx, int del_type)
        {
            bool res = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                res = mssms.SMS_Delete(indx, del_type);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return res;
        }

        /// <summary>
        /// Reads only the message at indx and uses GetSMSNo just to check that the store is not
        /// empty. When the count is zero or less, the list comes back empty and message is set to
        /// the no-messages text; otherwise message keeps whatever the caller passed in. Unlike
        /// ReceiveSms, nothing is deleted.
        /// </summary>
        public List<SMSContent> R_SMS(bool pDU, int indx, ref string message)
        {
            bool res = false;
            string Status = string.Empty, Dir = string.Empty,
            DateTimStr = string.Empty, Tel_Number = string.Empty,
            SMSString = string.Empty;
            List<SMSContent> listSMSs = new List<SMSContent>();
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                int sMSCount = GetSMSNo();
                if (sMSCount > 0)
                {
                    mssms.CreateControl();
                    mssms.Parent = frm;
                    mssms.SMS_Select_Device(1);
                    res = mssms.R_SMS(pDU, indx, ref Status, ref Dir, ref DateTimStr, ref Tel_Number,
                                  ref SMSString);
                    if (Dir.Trim() == "SMS RECEIVED")
                    {
                        SMSContent smsMessage = new SMSContent(SmsNumber, Tel_Number, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving);
                        listSMSs.Add(smsMessage);
                    }
                    else
                    {
                        SMSContent smsMessage = new SMSContent(Tel_Number, SmsNumber, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving);
                        listSMSs.Add(smsMessage);
                    }
                }
                else
                {
                    message = "هیچ پیامکی وجود ندارد";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return listSMSs;
        }

        /// <summary>
        /// Sets character mode 1 on this same control just before sending the USSD string, and
        /// returns the control's reply text.
        /// </summary>
        public string SendUSSD(string strUSSD)
        {
            string res = string.Empty;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                mssms.SMS_Char_Mode(1);
                res = mssms.GSM_Send_USSD(strUSSD);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return res;
        }

        /// <summary>
        /// Uses character mode 5, not the 1 that SendUSSD sets, before reading the reply with
        /// GSM_GetUSSD.
        /// </summary>
        public string ReceivedSendUSSD()
        {
            string res = string.Empty;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                bool chR = mssms.SMS_Char_Mode(5);
                res = mssms.GSM_GetUSSD();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return res;
        }

        /// <summary>
        /// Unlike Login, this selects device 1 before asking for the count; the control's raw count
        /// is returned.
        /// </summary>
        public int GetDeviceCount()
        {
            int deviceCount = 0;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                deviceCount = mssms.SMS_Device_Count();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return deviceCount;
        }

        public string DeviceInfo()
        {
            string info = string.Empty;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                info = mssms.SMS_Dev_INFO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return info;
        }

        public string DeviceSoftVer()
        {
            string info = string.Empty;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                info = mssms.SMS_Soft_Ver();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return info;
        }

        /// <summary>
        /// A single connection test, without the readiness polling that Login does first.
        /// </summary>
        public bool GSMTestConnect()
        {
            bool isConnect = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                isConnect = mssms.GSM_Test_Connect();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return isConnect;
        }

        /// <summary>
        /// A single readiness check with no retry or delay, unlike the loop in Login.
        /// </summary>
        public bool GSMReady()
        {
            bool flags = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                flags = mssms.GSM_Ready();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return flags;
        }

        /// <summary>
        /// Always asks for PDU mode on and returns whether the control accepted it.
        /// </summary>
        public bool PDUMode()
        {
            bool flags = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                flags = mssms.SMS_PDU_Mode(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return flags;
        }

        /// <summary>
        /// The six values are passed to the control unchanged; there is no range check here, and
        /// the control's result is returned.
        /// </summary>
        public bool SetGSMDateTime(short year, short month, short day, short hour, short minute, short second)
        {
            bool flags = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                flags = mssms.Set_GSM_Date_Time(year, month, day, hour, minute, second);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return flags;
        }

        /// <summary>
        /// General form of the mode switches made inside SendUSSD and ReceivedSendUSSD; the value
        /// is passed through as given.
        /// </summary>
        public bool CharMode(short charmode)
        {
            bool flags = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;

                mssms.SMS_Select_Device(1);
                flags = mssms.SMS_Char_Mode(charmode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return flags;
        }

        /// <summary>
        /// Same read-all loop as ReceiveSms, but through R_SMS2, which yields fewer fields. The
        /// SMSContent objects therefore carry only status and direction besides the numbers, text
        /// and date. Each index is deleted after its message is added, whatever the direction.
        /// </summary>
        public List<SMSContent> R_SMS2()
        {
            string Status = string.Empty;
            string Dir = string.Empty;
            string DateTimStr = string.Empty;
            string Tel_Number = string.Empty;
            string SMSString = string.Empty;
            List<SMSContent> listSMSs = new List<SMSContent>();
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                // With zero or fewer messages, no control is created and an empty list comes back.
                int sMSCount = GetSMSNo();
                if (sMSCount > 0)
                {
                    mssms.CreateControl();
                    mssms.Parent = frm;
                    mssms.SMS_Select_Device(1);
                    for (int i = 1; i <= sMSCount; i++)
                    {
                        mssms.R_SMS2(true, i, ref Status, ref Dir, ref DateTimStr, ref Tel_Number,
                                     ref SMSString);
                        if (Dir.Trim() == "SMS RECEIVED")
                        {
                            SMSContent smsMessage = new SMSContent(SmsNumber, Tel_Number, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving, Status, Dir);
                            listSMSs.Add(smsMessage);
                            SMSDelete(i, 0);
                        }
                        else
                        {
                            SMSContent smsMessage = new SMSContent(Tel_Number, SmsNumber, SMSString, ConvertToDateTime(DateTimStr), (int)smsStatusEnum.Receiving, Status, Dir);
                            listSMSs.Add(smsMessage);
                            SMSDelete(i, 0);
                        }
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return listSMSs;
        }

        /// <summary>
        /// Variant of SendMessage built on Send_SMS_PDU, which returns a bool, so success is
        /// reported with the fixed code "1" instead of a string from the modem. The failure codes
        /// "20" and "-4" match SendMessage.
        /// </summary>
        public MessageStatus SendSMSPDU(string phoneNumber, string messageBody)
        {
            MessageStatus stat = new MessageStatus();
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            mssms.CreateControl();
            mssms.Parent = Frm;
            try
            {
                bool result = mssms.Send_SMS_PDU("98", phoneNumber, messageBody);
                if (result)
                {
                    stat.RETURN_CODE = "1";
                    stat.STATUS = smsStatusEnum.Successful;
                    stat.MESSAGE = "با موفقیت ارسال شد\r\n";

                }
                else
                {
                    stat.RETURN_CODE = "20";
                    stat.STATUS = smsStatusEnum.SMSCenterNumberNotFound;
                    stat.MESSAGE = "ارسال ناموفق\r\n";
                }
            }
            catch (Exception ex)
            {
                stat.RETURN_CODE = "-4";
                stat.STATUS = smsStatusEnum.ErrorSendingSMS;
                stat.MESSAGE = "خطا در ارسال پیامک\r\n" + ex.Message;
            }
            finally
            {
                mssms.Dispose();
            }
            return stat;
        }

        /// <summary>
        /// The readings come back only through percent and vol; the method returns nothing.
        /// </summary>
        public void SMSBattry(ref int percent, ref int vol)
        {
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                mssms.SMS_Battery(ref percent, ref vol);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
        }

        /// <summary>
        /// status receives the charging state through the ref argument, while the returned bool is
        /// the control's own result.
        /// </summary>
        public bool BatCharging(ref short status)
        {
            bool ret = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                ret = mssms.SMS_Bat_charging(ref status);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Dials tel_Number with the same "98" argument the send methods use; result receives the
        /// control's reply text.
        /// </summary>
        public bool DailNO(string tel_Number, ref string result)
        {
            bool ret = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                mssms.SMS_Select_Device(1);
                ret = mssms.GSM_Dial_NO("98", tel_Number, ref result);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Unlike the other helpers, no device is selected before the call to GSM_ON.
        /// </summary>
        public bool GSM_ON()
        {
            bool ret = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                ret = mssms.GSM_ON();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Like GSM_ON, this makes its call without selecting device 1 first.
        /// </summary>
        public bool GSM_OFF()
        {
            bool ret = false;
            AxMS_SMS_BAN mssms = new AxMS_SMS_BAN();
            try
            {
                mssms.CreateControl();
                mssms.Parent = frm;
                ret = mssms.GSM_OFF();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                mssms.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// Pulls a date shaped as four digits, slash, two digits, slash, two digits and a space,
        /// plus a time shaped as h:m:s, from a modem string. It joins them and parses the result
        /// with Convert.ToDateTime, which uses the current culture. If several dates match, the
        /// last one wins; of the times, the first is used. With no date match, only the time is
        /// parsed, which gives that time on the current day. With no time match, StringArray[0]
        /// throws and the exception reaches the caller.
        /// </summary>
        public DateTime ConvertToDateTime(string str)
        {
            ArrayList StringArray = new ArrayList();
            string date = "";
            // تارنگار باریکه زمان ساخته میشود
            Regex rgTimeReader = new Regex(@"[0-2]?[0-9]:[0-5]?[0-9]:[0-5]?[0-9]");
            // The pattern needs the trailing space, so a date at the very end of the string does
            // not match.
            Regex rgDateReader = new Regex(@"\d\d\d\d/\d\d/\d\d ");
            // زمان در آرایه ریخته میشود
            foreach (Match match in rgDateReader.Matches(str))
                date = match.ToString();
            foreach (Match match in rgTimeReader.Matches(str))
                StringArray.Add(match.ToString());
            // The date match already ends in a space, so the joined string has two spaces between
            // date and time.
            return Convert.ToDateTime(date + " " + StringArray[0].ToString());
        }
    }
}
