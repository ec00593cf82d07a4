/*
 * Sends an email through a Gmail helper and records every attempt in the event log against the
 * recipient person. The automatic path reads the configuration, may ask the user first, and then
 * mails the order's person once for each selected address.
 */
using System.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Svg;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using BELNOREL.Gmail;

namespace BELNOREL.ChapyarBT.BUS
{
    public class emailClass
    {
        public emailClass()
        {

        }

        /// <summary>
        /// Returns true only when GmailHelper.SendEmail gives back a non-empty string. An event row
        /// is inserted for both success and failure, with the person's ID, reference type person,
        /// event type emailEvent and sub-type insert. Any exception is logged through ErrorHandler
        /// and rethrown with its original stack trace, and this includes a failure while writing
        /// the log row.
        /// </summary>
        public static bool sendEmail(personClass pc, string _from, string _pass, string _to, string _subject, string _body, List<string> _attachements = null)
        {
            try
            {
                GmailHelper gmailHelper = new GmailHelper();
                gmailHelper.InitializeClass();
                // CRLF pairs become <br> so line breaks survive in the HTML body. The logged text
                // below keeps the original _body.
                string result = gmailHelper.SendEmail(_from, _pass, _to, _subject, _body.Replace("\r\n", "<br>"), _attachements);
                // An empty result string counts as not sent. Any other value counts as sent.
                bool IS_SEND = result != "";
                eventLogClass elc = new eventLogClass();
                // The description states success or failure, the company name with the address,
                // the subject and the body. Attachments are listed one per line, or replaced by a
                // fixed word when the list is null or empty. The call number is left empty.
                elc.insert("" + (IS_SEND ? "ارسال ایمیل با موفقیت انجام شد" : "ارسال ایمیل انجام نشد") + "\r\n" +
                        "ارسال ایمیل به " + pc.NAME_COMPANY + "(" + _to + ")" + "\r\n\r\n" +
                        "موضوع پیام: " + _subject + "\r\n" +
                        "متن پیام: " + _body + "\r\n" +
                        "فایل ضمیمه شده: " + ((_attachements == null || _attachements.Count == 0) ? "ندارد" : string.Join("\r\n",_attachements)), mainDataBase.GlobalUserID, pc.ID, refTypeEnum.person, eventTypeEnum.emailEvent, subEventTypeEnum.insert, "");
                return IS_SEND;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.emailClass, subErrors.sendEmail, ex);
                throw;
            }
        }

        /// <summary>
        /// Only messageType.autoOrderAdded does anything. Any other type still loads the
        /// configuration and then returns. The configuration object is disposed in finally whether
        /// the send succeeds or throws.
        /// </summary>
        public void sendAutomaticEmail(messageType _type, orderClass _order = null)
        {
            // This runs before the try block and is skipped when no order is given.
            // The person is reloaded so the email flags and addresses are current.
            if (_order != null) _order.PERSON.select(_order.PERSON_ID);
            configurationClass confC = new configurationClass();
            try
            {
                confC.select();
                switch (_type)
                {
                    case (messageType.autoOrderAdded):
                        {
                            if (_order.PERSON.SEND_ORDER_ADDED_EMAIL)
                            {
                                bool SEND = true;
                                if (confC.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL)
                                {
                                    // Only an explicit No cancels the send. Any other dialog
                                    // result lets it proceed.
                                    if (tools.showMessageBox("سوال", "آیا مایل به ارسال ایمیل ثبت سفارش برای سفارش شماره «" + _order.ID + "» به موضوع «" + _order.CAPTION + "» هستید؟") == DialogResult.No) SEND = false;
                                }

                                if (SEND)
                                {
                                    foreach (personEmailsClass pec in _order.PERSON.EMAILS)
                                    {
                                        // Main addresses are always mailed. Other addresses are
                                        // mailed only when SEND_EMAIL_JUST_TO_MAIN is false. For
                                        // example, with one main and two other addresses and the
                                        // flag true, one email goes out; with the flag false,
                                        // three go out.
                                        if (pec.MAIN || (!pec.MAIN && !_order.PERSON.SEND_EMAIL_JUST_TO_MAIN))
                                        {
                                            bool calcFlag;
                                            // The order-added template from the configuration is
                                            // rendered for this order. The remaining arguments are
                                            // empty objects, an unknown finance type, zero and
                                            // empty strings. The text is rebuilt on every pass of
                                            // the loop.
                                            string EMAIL_MESSAGE = variable.calcSMSString(confC.ORDER_ADDED_EMAIL, _order, new orderItemsClass(), default(refTypeEnum), new ChequeClass(), financeType.unKnown, 0m, "", out calcFlag, null, "");
                                            // Each address gets its own sendEmail call, and so its
                                            // own event log row.
                                            sendEmail(_order.PERSON, confC.EMAIL_USER, confC.EMAIL_PASSWORD, pec.EMAIL, "ثبت فاکتور", EMAIL_MESSAGE);
                                        }
                                    }
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.emailClass, subErrors.sendAutomaticEmail, ex);
                throw ex;
            }
            finally
            {
                confC.Dispose();
            }
        }
    }
}
