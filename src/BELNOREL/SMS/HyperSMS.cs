/*
 * Combines a web sender and a GSM sender into one fallback chain. SendSMSMessage tries the web
 * sender, then the GSM device, then, if the web sender's SendThroughInternetSimcard is set, a
 * second web attempt with SendThroughNumber turned off. Each outcome is copied into one
 * MessageStatus whose SMS_CONTENT.InternetOrGSM is set to 1 for a web send that succeeded. Login
 * succeeds only when both log in, receiving and numbers combine web results then GSM results,
 * credit comes from the web sender alone, and Dispose reaches only the GSM device.
 */
using System;
using System.Collections.Generic;
using BELNOREL.Enums;

namespace BELNOREL.SMS
{

    /// <summary>
    /// این کلاس برای ارسال پیامک سه طریقی ایجاد شده است، بدین صورت که ابتدا تلاش میشود در صورت تنظیم نمودن  میزبان پیامک ارسال شود و در صورت عدم موفقیت  از طریق جی ام اس و در نهایت از طریق خود میزبان پیامک برای بار دوم تلاش بعمل خواهد آمد
    /// </summary>
    [Obsolete("HyerMode is deprecated. Use SmsFactory to resolve ISMS implementations based on strategy.")]
    public class HyperSMS
    {
        #region " private variables "
        /// <summary>
        /// Must be a MizbanPayamak for the third-attempt logic and the three-argument constructor,
        /// since both cast it with as and use the result directly.
        /// </summary>
        readonly WebBasedSMS _internetSMS;
        readonly GSMBasedSMS _gsmSMS;
        #endregion

        #region " ctor "
        public HyperSMS(WebBasedSMS internetSMS, GSMBasedSMS gsmSMS)
        {
            this._internetSMS = internetSMS;
            this._gsmSMS = gsmSMS;
        }

        /// <summary>
        /// If internetSMS is not a MizbanPayamak, the as cast gives null and this assignment throws
        /// NullReferenceException.
        /// </summary>
        public HyperSMS(WebBasedSMS internetSMS, GSMBasedSMS gsmSMS, bool sendThroughInternetSimcard)
            : this(internetSMS, gsmSMS)
        {
            (_internetSMS as MizbanPayamak).SendThroughInternetSimcard = sendThroughInternetSimcard;
        }
        #endregion

        #region " Implementation of HyperSMS "

        public string SMSNo
        {
            set;
            get;
        }

        public String DeviceName
        {
            get
            {
                return "ترکیبی";
            }
        }

        public SmsServiceType DeviceType
        {
            get { return SmsServiceType.Hybrid; }
        }



        /// <summary>
        /// جریانسازی ارسال پیامک
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="messageBody"></param>
        /// <returns></returns>
        public MessageStatus SendSMSMessage(string phoneNumber, string messageBody)
        {
            MessageStatus internetTempStatus = new MessageStatus();
            MessageStatus gsmTempStatus = new MessageStatus();
            MessageStatus msTempStatus = new MessageStatus();

            ///// عملیات اول: ارسال پیامک از طریق میزبان پیامک
            internetTempStatus = _internetSMS.SendSMSMessage(phoneNumber, messageBody);
            // Copies fields one by one rather than keeping the web result object, so later
            // attempts can overwrite or append to them.
            msTempStatus.STATUS = internetTempStatus.STATUS;
            msTempStatus.SMS_CONTENT = internetTempStatus.SMS_CONTENT;
            msTempStatus.RETURN_CODE = internetTempStatus.RETURN_CODE;
            msTempStatus.MESSAGE = internetTempStatus.MESSAGE;
            // Requires the web sender to return a non-null SMS_CONTENT. The value -1 means "not
            // sent" until a success changes it.
            msTempStatus.SMS_CONTENT.InternetOrGSM = -1;
            if (internetTempStatus.STATUS == smsStatusEnum.Sent)
            {
                ///  اگر ارسال موفقیت آمیز بود وضعیت را تغییر می دهیم
                msTempStatus.SMS_CONTENT.InternetOrGSM = 1;
            }
            else
            {
                ///// عملیات دوم : ارسال پیامک از طریق دستگاه جی ام اس
                gsmTempStatus = this._gsmSMS.SendSMSMessage(phoneNumber, messageBody);
                msTempStatus.STATUS = gsmTempStatus.STATUS;
                // The GSM result's content replaces the web content, carrying whatever channel
                // value the GSM sender set.
                msTempStatus.SMS_CONTENT = gsmTempStatus.SMS_CONTENT;
                // Codes and messages accumulate across attempts. For example, a web code "X"
                // followed by a GSM library error code " -3" gives "X -  -3".
                msTempStatus.RETURN_CODE = msTempStatus.RETURN_CODE + " - " + gsmTempStatus.RETURN_CODE;
                msTempStatus.MESSAGE = msTempStatus.MESSAGE + "\r\n" + gsmTempStatus.MESSAGE;
                if (gsmTempStatus.STATUS == smsStatusEnum.Sent)
                {
                    ///  اگر ارسال موفقیت آمیز بود وضعیت را تغییر می دهیم
                    msTempStatus.SMS_CONTENT.InternetOrGSM = 2;
                }
                else
                {
                    ///// عملیات سوم : ارسال پیامک مجدد از طریق میزبان پیامک
                    if ((_internetSMS as MizbanPayamak).SendThroughInternetSimcard)
                    {
                        // The finally sets SendThroughNumber back to true even if the retry
                        // throws, whatever its value was before.
                        try
                        {
                            (_internetSMS as MizbanPayamak).SendThroughNumber = false;
                            (_internetSMS as MizbanPayamak).SendThroughInternetSimcard = (_internetSMS as MizbanPayamak).SendThroughInternetSimcard;
                            // The third attempt overwrites status, content, code and message, so
                            // the earlier attempts' texts are not kept in the result.
                            internetTempStatus = _internetSMS.SendSMSMessage(phoneNumber, messageBody);
                            msTempStatus.STATUS = internetTempStatus.STATUS;
                            msTempStatus.SMS_CONTENT = internetTempStatus.SMS_CONTENT;
                            msTempStatus.RETURN_CODE = internetTempStatus.RETURN_CODE;
                            msTempStatus.MESSAGE = internetTempStatus.MESSAGE;
                            msTempStatus.SMS_CONTENT.InternetOrGSM = -1;
                            if (internetTempStatus.STATUS == smsStatusEnum.Sent)
                            {
                                ///  اگر ارسال موفقیت آمیز بود وضعیت را تغییر می دهیم
                                msTempStatus.SMS_CONTENT.InternetOrGSM = 1;
                            }
                        }
                        finally
                        {
                            (_internetSMS as MizbanPayamak).SendThroughNumber = true;
                        }
                    }
                }
            }
            return msTempStatus;
        }

        /// <summary>
        /// Logs in to the GSM device first, then the web sender. If either throws, the whole result
        /// becomes LoginFailure with code "Exception", and the other's result is discarded.
        /// </summary>
        public MessageStatus Login()
        {
            MessageStatus internetTempStatus = new MessageStatus();
            MessageStatus gsmTempStatus = new MessageStatus();
            MessageStatus msTempStatus = new MessageStatus();
            try
            {
                gsmTempStatus = this._gsmSMS.Login();
                internetTempStatus = this._internetSMS.Login();
                msTempStatus.STATUS = (internetTempStatus.STATUS == smsStatusEnum.LoginSuccess && gsmTempStatus.STATUS == smsStatusEnum.LoginSuccess) ? smsStatusEnum.LoginSuccess : smsStatusEnum.LoginFailure;
                msTempStatus.MESSAGE = internetTempStatus.MESSAGE + "\r\n" + gsmTempStatus.MESSAGE;
                msTempStatus.RETURN_CODE = internetTempStatus.RETURN_CODE + " - " + gsmTempStatus.RETURN_CODE;
            }
            catch (Exception ex)
            {
                msTempStatus.STATUS = smsStatusEnum.LoginFailure;
                msTempStatus.MESSAGE = "خطا: " + ex.Message;
                msTempStatus.RETURN_CODE = "Exception";
            }
            return msTempStatus;

        }

        /// <summary>
        /// Only the web sender is asked, because the GSM side has no credit of its own.
        /// </summary>
        public double GetCredit()
        {
            return _internetSMS.GetCredit();
        }

        /// <summary>
        /// Web messages come first, then GSM messages; nothing is de-duplicated.
        /// </summary>
        public List<SMSContent> ReceiveMessage()
        {
            List<SMSContent> res = new List<SMSContent>();
            res.AddRange(_internetSMS.ReceiveMessage());
            res.AddRange(_gsmSMS.ReceiveMessage());
            return res;
        }

        public List<String> GetNumbers()
        {
            List<String> res = new List<String>();
            res.AddRange(_internetSMS.GetNumbers());
            res.AddRange(_gsmSMS.GetNumbers());
            return res;
        }

        /// <summary>
        /// Only the GSM device is disposed, which closes the shared modem port.
        /// </summary>
        public void Dispose()
        {
            _gsmSMS.Dispose();
        }
        #endregion
    }
}
