/*
 * Sends, receives and checks SMS through one WSSMS web service client that is created in the
 * constructor and reused by every call. SendMessage picks the sender line from the two routing
 * flags and sends once. It reads the first element of the returned long array as either an error
 * code or a message id, and may send again through the internet simcard line before building a
 * MessageStatus. GetCredit, ReceiveSms and GetNumbers pass the stored UserName and Password
 * straight to the matching service method, while Login wraps them in a credential object first.
 */
using BELNOREL.Enums;
using BELNOREL.SMS.mpSMS;
using BELNOREL.Tools.WebTools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using toolsSpace;

namespace BELNOREL.SMS
{
    public sealed class MizbanPayamak : WebBasedSMS
    {
        /// <summary>
        /// Every method shares this client, so settings made on it in the constructor, such as
        /// AllowAutoRedirect, apply to every request.
        /// </summary>
        WSSMS sms;
        /// <summary>
        /// Used as the sender number when the message goes through the internet simcard instead of
        /// the account's own line.
        /// </summary>
        private const string InternetSimcardNumber = "simcard";       

        public MizbanPayamak(string userName, string password, string smsNumber, bool sendThroughSimcard, bool sendThroughNumbers) : base(userName, password, smsNumber)
        {
            sms = new WSSMS();
            sms.AllowAutoRedirect = true;
            SendThroughInternetSimcard = sendThroughSimcard;
            SendThroughNumber = sendThroughNumbers;
        }

        public bool SendThroughInternetSimcard { get; set; }

        public bool SendThroughNumber { get; set; }

        /// <summary>
        /// Recomputed from SmsNumber on each read; SendMessage does not use it and instead looks up
        /// the value for whichever sender it actually chose.
        /// </summary>
        public string ApiId
        {
            get
            {
                return MizbanPayamakHelper.GetSMSProviderAPI(SmsNumber);
            }
        }

        
        protected override MessageStatus SendMessage(string phoneNumber, string messageBody)
        {
            if (string.IsNullOrEmpty(SmsNumber))
                throw new NullReferenceException("SmsNumber");

            if (string.IsNullOrEmpty(phoneNumber))
                throw new NullReferenceException("phoneNumber");

            // Stays empty when neither routing flag is set, which is how the code below knows no
            // request was made and reports LENGTH_0.
            long[] retVal = new long[] { };
            try
            {
                string correctSMSNo = SmsNumber;
                GlobalLogHelper.AddLog("Start sending sms through mizban payamak, phone number is: " + phoneNumber + " and the message body is: " + messageBody + ", correctSMSNo is : " + correctSMSNo);
                smsStatusEnumManager esm = new smsStatusEnumManager();
                MessageStatus stat = new MessageStatus(smsStatusEnum.None, "", "");
                bool correctSMSNoFlag = true;
                // With SendThroughNumber true, the account's SmsNumber is the sender. With only
                // the simcard flag set, the simcard constant replaces it. With both flags false,
                // no request is sent and the status records the error.
                if (SendThroughNumber == false && SendThroughInternetSimcard == true)
                {
                    correctSMSNo = InternetSimcardNumber;
                }
                else if (SendThroughNumber == false && SendThroughInternetSimcard == false)
                {
                    stat.STATUS = smsStatusEnum.ErrorConstantlyUpdatingApi;
                    stat.MESSAGE = smsStatusEnumManager.getNameStatic(stat.STATUS);
                    correctSMSNoFlag = false;
                }

                GlobalLogHelper.AddLog(string.Format("The variable SendThroughNumber is: {0} and the variable SendThroughSimcard is: {1}", SendThroughNumber, SendThroughInternetSimcard));
                if (correctSMSNoFlag)
                {
                    GlobalLogHelper.AddLog("Start sending sms through mizban payamak api");
                    retVal = sms.sendsms(UserName, Password, phoneNumber, messageBody, correctSMSNo, MizbanPayamakHelper.GetSMSProviderAPI(correctSMSNo));
                    foreach (long n in retVal)
                    {
                        GlobalLogHelper.AddLog(string.Format("The return long response of mizban payamak is: {0}", n));
                    }                    
                    // The first reply element is judged by its digit count. Up to four digits, or
                    // exactly 50004, is an error code that is mapped to a status; any longer value
                    // counts as success. For example, 12 becomes "12" of length 2, an error, while
                    // 123456789 has length 9 and is a success.
                    if (retVal[0].ToString().Length <= 4 || retVal[0].ToString() == "50004")
                    {
                        stat.STATUS = smsStatusEnumManager.getAppropriateSmsStatus(retVal[0]);
                        stat.MESSAGE = esm.getName(smsStatusEnumManager.getAppropriateSmsStatus(retVal[0]), esm.getList());
                        //the second attempt to send sms through internet simcard
                        if (SendThroughInternetSimcard)
                        {
                            // When only the simcard flag is set, the first attempt already used
                            // this sender, so the message goes through it a second time.
                            correctSMSNo = InternetSimcardNumber;
                            retVal = sms.sendsms(UserName, Password, phoneNumber, messageBody, correctSMSNo, MizbanPayamakHelper.GetSMSProviderAPI(correctSMSNo));
                            if (retVal[0].ToString().Length <= 4 || retVal[0].ToString() == "50004")
                            {
                                stat.STATUS = smsStatusEnumManager.getAppropriateSmsStatus(retVal[0]);
                                stat.MESSAGE = esm.getName(smsStatusEnumManager.getAppropriateSmsStatus(retVal[0]), esm.getList());
                            }
                            else
                            {
                                stat.STATUS = smsStatusEnum.Successful;
                                stat.MESSAGE = "پیام با موفقیت ارسال شد";
                            }
                        }
                    }
                    else
                    {
                        stat.STATUS = smsStatusEnum.Successful;
                        stat.MESSAGE = "پیام با موفقیت ارسال شد";
                    }
                }

                // Records the sender actually used, which may be the simcard constant, so the
                // stored content shows the route taken rather than SmsNumber.
                stat.SMS_CONTENT = new SMSContent(correctSMSNo, phoneNumber, messageBody, DateTime.Now, 1);
                if (retVal.Length != 0)
                    stat.RETURN_CODE = retVal[0].ToString();
                else
                    stat.RETURN_CODE = "LENGTH_0";

                return stat;
            }
            catch (Exception ex)
            {
                // Logs how many codes came back, then rethrows so the caller still sees the
                // failure.
                int count = retVal.Length;
                GlobalLogHelper.AddLog(string.Format("Return code of mizban payamak, if it was received is: {0} and its count is: {1}", retVal, count));
                throw ex;
            }            
        }

        public override MessageStatus Login()
        {
            try
            {
                MessageStatus stat = new MessageStatus();
                // ServicePointManager is static, so this changes the Expect header behaviour for
                // every later HTTP request in the process, not just for this client.
                ServicePointManager.Expect100Continue = false;
                mpSMS.NetworkCredential credential = new mpSMS.NetworkCredential();
                credential.UserName = UserName;
                credential.Password = Password;
                long[] ret = sms.Logins(credential);
                // Only a first reply element of 1020 counts as a successful login; any other code
                // is turned into text through ErrorMPSMSM.
                if (ret[0] == 1020)
                {
                    stat.STATUS = smsStatusEnum.LoginSuccessful;
                    stat.MESSAGE = "با موفقیت وارد شدید";
                }
                else
                {
                    stat.STATUS = smsStatusEnum.Failure;
                    stat.MESSAGE = ErrorMPSMSM.GetMessage(ret[0]);
                }
                stat.RETURN_CODE = ret[0].ToString();
                return stat;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override double GetCredit()
        {
            return sms.Credites(UserName, Password);
        }


        protected override List<SMSContent> ReceiveSms()
        {
            List<SMSContent> listSMSs = new List<SMSContent>();
            // Each returned item becomes an SMSContent with its mobile field first and its from
            // field second, and its date string goes through tools.shamsiStringToMiladi.
            var arr = sms.GetAllMessageArray(UserName, Password, 50);
            foreach (var m in arr)
            {
                SMSContent mes = new SMSContent(m.mobile, m.from, m.txt, tools.shamsiStringToMiladi(m.date), 1);
                listSMSs.Add(mes);
            }
            return listSMSs;
        }

        public override List<string> GetNumbers()
        {
            List<string> numbers = new List<string>();
            mpSMS.SeUser[] arr = sms.GetUserNumberArray(UserName, Password);
            // A null reply from the service yields an empty list instead of an exception.
            if (arr != null)
            {
                foreach (var n in arr)
                {
                    numbers.Add(n.Number);
                }
            }

            return numbers;
        }
    }
}
