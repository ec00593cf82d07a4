/*
 * Holds one message's sender, recipient, body, date and channel value. From and To are reformatted
 * through GetTelephonFormat on every read, and Body reads as "" when null. The longer constructors
 * also keep SMS-center and protocol fields that no property here exposes.
 */
using System;
using System.Linq;

namespace BELNOREL.SMS
{
    public class SMSContent
    {
        #region "Prop"

        private string from;
        private string to;
        private string body;
        private string sMS_Center;
        private string sMS_Type;
        private string s_Discharge;
        private string tP_PID;
        private string tP_DCS;
        private string tP_VP;
        private string tP_ST;
        private string s_Reference;
        private DateTime date;

        /// <summary>
        /// Values set in this code are 2 for content built by the GSM device, and 1 or -1 as set by
        /// HyperSMS for web success or no success.
        /// </summary>
        private int internetOrGSM;

        public SMSContent(String _from, String _to, String _body, DateTime _date, int _internetOrGSM)
        {
            this.from = _from;
            this.to = _to;
            this.body = _body;
            this.date = _date;
            this.internetOrGSM = _internetOrGSM;
        }


        /// <summary>
        /// Chains to the five-argument constructor for the base fields, then stores the SMS-center,
        /// type, discharge, protocol, coding, validity, status and reference values as given.
        /// </summary>
        public SMSContent(String _from, String _to, String _body, DateTime _date, int _internetOrGSM,
            String _sMS_Center, String _sMS_Type, String _s_Discharge, String _tP_PID, String _tP_DCS, String _tP_VP, String _tP_ST, String _s_Reference)
            : this(_from, _to, _body, _date, _internetOrGSM)
        {
            this.from = _from;
            this.to = _to;
            this.body = _body;
            this.date = _date;
            this.internetOrGSM = _internetOrGSM;

            this.sMS_Center = _sMS_Center;
            this.sMS_Type = _sMS_Type;
            this.s_Discharge = _s_Discharge;
            this.tP_PID = _tP_PID;
            this.tP_DCS = _tP_DCS;
            this.tP_VP = _tP_VP;
            this.tP_ST = _tP_ST;
            this.s_Reference = _s_Reference;
        }


        /// <summary>
        /// The same chaining as the longer constructor, keeping only the SMS-center and type
        /// extras.
        /// </summary>
        public SMSContent(String _from, String _to, String _body, DateTime _date, int _internetOrGSM,
            String _sMS_Center, String _sMS_Type)
            : this(_from, _to, _body, _date, _internetOrGSM)
        {
            this.from = _from;
            this.to = _to;
            this.body = _body;
            this.date = _date;
            this.internetOrGSM = _internetOrGSM;

            this.sMS_Center = _sMS_Center;
            this.sMS_Type = _sMS_Type;
        }
        #endregion
        public string From
        {
            // Formatting is applied on read, so the stored value keeps whatever form the caller
            // gave.
            get { return from.GetTelephonFormat(true); }
            set { from = value; }
        }

        public string To
        {
            get { return to.GetTelephonFormat(true); }
            set { to = value; }
        }

        public string Body
        {
            get
            {
                // A null body reads as an empty string, so callers can use Length without a null
                // check.
                return body ?? "";
            }
            set { body = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public int InternetOrGSM
        {
            get { return internetOrGSM; }
            set { internetOrGSM = value; }
        }

    }
}
