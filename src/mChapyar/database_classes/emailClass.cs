/*
 * Sends email through a helper, logs each attempt as an event tied to a person, and drives
 * automatic order-added emails from stored configuration. sendAutomaticEmail reloads the order's
 * person, reads the configuration, may ask the user to confirm, then calls sendEmail once for each
 * chosen address of that person. sendEmail turns line breaks into HTML breaks, sends, and writes
 * an event log entry whether or not sending worked. Errors are logged and then rethrown, so
 * callers still see the exception.
 */
using System;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using BELNOREL.Gmail;
using mChapyar.utils_class;
using System.Data.SqlClient;

namespace mChapyar.database_classes
{
    public class emailClass
    {
        #region Constructors

        public emailClass()
        {

        }
        #endregion

        /// <summary>
        /// ارسال ایمیل به آدرس ایمیل فردی
        /// </summary>
        public static bool sendEmail(personClass pc, string _from,string _pass, string _to,string _subject,string _body, List<string> _attachements = null)
        {
            try
            {
                GmailHelper gh = new GmailHelper();
                gh.InitializeClass();

                // Windows line breaks become <br> so the body keeps its lines when shown as HTML;
                // the log below records the body without this change.
                string result = gh.SendEmail(_from, _pass, _to, _subject, _body.Replace("\r\n","<br>"), _attachements);

                // Any non-empty string from the helper counts as success, and an empty string as
                // failure.
                bool ret = result != "";

                eventLogClass elc = new eventLogClass();
                // The entry is written for both outcomes and keyed to the person's ID and the user
                // ID from settings. Attachments are listed one per line, or marked as none when
                // the list is null or empty.
                elc.insert(((ret ? "ارسال ایمیل با موفقیت انجام شد" : "ارسال ایمیل انجام نشد")) + "\r\nارسال ایمیل به "+pc.NAME_COMPANY+"("+_to+")\r\n\r\nموضوع پیام: "+_subject+"\r\nمتن پیام: "+_body+"\r\nفایل ضمیمه شده: "+(!(_attachements!=null&&_attachements.Count!=0)?"ندارد":string.Join("\r\n",_attachements)), Properties.Settings.Default.userID, pc.ID, refTypeEnum.person, eventTypeEnum.emailEvent, subEventTypeEnum.insert, "");
                
                return ret;
                
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.emailClass, subErrors.sendEmail, ex, false);
                throw;
            }
        }


        /// <summary>
        /// _order may be left out; the person is reloaded only when an order is given.
        /// </summary>
        public void sendAutomaticEmail(messageType _type, orderClass _order=null)
        {
            // The person record is reloaded by PERSON_ID before its flags and addresses are read
            // below.
            if (_order != null) _order.PERSON.select(_order.PERSON_ID, true, false);


            configurationClass conf = new configurationClass();
            try
            {
                conf.select(false, true);

                switch (_type)
                {
                    case messageType.orderAdded:

                        

                        // This branch reads _order.PERSON, so orderAdded depends on an order being
                        // passed in.
                        if (_order.PERSON.SEND_ORDER_ADDED_EMAIL)
                        {

                            bool doIt = true;
                            if (conf.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL)
                            {
                                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به ارسال ایمیل ثبت سفارش برای سفارش شماره «" + _order.ID.ToString() + "» به موضوع «" + _order.CAPTION + "» هستید؟", false) == DialogResult.No)
                                    doIt = false;
                            }

                            if (doIt)
                            {
                                foreach (personEmailsClass pec in _order.PERSON.EMAILS)
                                {
                                    // When SEND_EMAIL_JUST_TO_MAIN is false every address gets the
                                    // email; otherwise only addresses marked MAIN do. For example,
                                    // two addresses with one main gives two sends or one.
                                    if (pec.MAIN || (_order.PERSON.SEND_EMAIL_JUST_TO_MAIN == false))
                                    {
                                        // The body is the configured ORDER_ADDED_EMAIL template
                                        // filled in for this order; the item, cheque and finance
                                        // arguments are new empty objects or unknown values.
                                        string tempOrderMessageContent = variable.calcSMSString(conf.ORDER_ADDED_EMAIL, _order, new orderItemsClass(), refTypeEnum.factorOrder, new ChequeClass(), financeType.unKnown, 0, "", null);
                                        sendEmail(_order.PERSON, conf.EMAIL_USER, conf.EMAIL_PASSWORD, pec.EMAIL, "ثبت فاکتور", tempOrderMessageContent);
                                    }
                                }
                            }
                        }
                        
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.personEmailsClass, subErrors.sendAutomaticEmail, ex, false);
                throw ex;
            }
            finally
            {
                // The configuration is disposed in every case, including when sending throws.
                conf.Dispose();
            }
        }
    }
}
