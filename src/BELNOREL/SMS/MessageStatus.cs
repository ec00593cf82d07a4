/*
 * Carries the outcome of a send or login: status, return code, a user-facing message and, for
 * sends, the SMSContent that was sent.
 */
using System;
using BELNOREL.Enums;

namespace BELNOREL.SMS
{
    public class MessageStatus
    {
        #region " Private Variables "
        private smsStatusEnum status;
        private string returnCode;
        private string message;
        private SMSContent smsContent;
        #endregion

        #region " Public Properties "

        /// <summary>
        /// Starts as Unknow with empty code and message. SMS_CONTENT stays null until a sender
        /// assigns it.
        /// </summary>
        public MessageStatus()
            : this(smsStatusEnum.Unknow, "", "")
        {
        }

        public MessageStatus(smsStatusEnum _status, string _returnCode, string _message)
        {
            this.status = _status;
            this.returnCode = _returnCode;
            this.message = _message;
        }

        /// <summary>
        /// base.ToString() supplies the type name, and a null SMS_CONTENT is formatted as empty
        /// text.
        /// </summary>
        public override String ToString()
        {
            return String.Format("{0} - return code: {1}, message: {2}, status: {3}, sms content: {4}",
                base.ToString(), RETURN_CODE, MESSAGE, STATUS, SMS_CONTENT);
        }


        public smsStatusEnum STATUS
        {
            get { return status; }
            set { status = value; }
        }

        public string RETURN_CODE
        {
            get { return returnCode; }
            set { returnCode = value; }
        }

        public string MESSAGE
        {
            get { return message; }
            set { message = value; }
        }

        public SMSContent SMS_CONTENT
        {
            get { return smsContent; }
            set { smsContent = value; }
        }
        #endregion
    }

}
