/*
 * Holds report settings in public fields, set one by one after the empty constructor or all at
 * once by the other one.
 */
using System;

namespace BELNOREL.ReportLib
{
    public class AccountReportNoe1Properties
    {
        public bool nc_date;

        public string sarfaslCode1;
        public string sarfaslCode2;

        public bool nc_fromDate;
        public DateTime fromDate;
        public bool nc_toDate;
        public DateTime toDate;
        public int companyID;

        public bool selectMandeBefore;

        public bool printPayDetail;

        /// <summary>
        /// Leaves every field at its default: false, null, DateTime.MinValue or zero.
        /// </summary>
        public AccountReportNoe1Properties()
        {
        }
        /// <summary>
        /// Copies each argument to its matching field without checks, so null codes or a fromDate
        /// later than toDate pass through unchanged.
        /// </summary>
        public AccountReportNoe1Properties(bool _nc_date, string _sarfaslCode1, string _sarfaslCode2, 
            bool _nc_fromDate, DateTime _fromDate, bool _nc_toDate, DateTime _toDate, 
            int _companyID, bool _selectMandeBefore, bool _printPayDetail)
        {
            nc_date = _nc_date;
            sarfaslCode1 = _sarfaslCode1;
            sarfaslCode2 = _sarfaslCode2;
            nc_fromDate = _nc_fromDate;
            fromDate = _fromDate;
            nc_toDate = _nc_toDate;
            toDate = _toDate;
            companyID = _companyID;
            selectMandeBefore = _selectMandeBefore;
            printPayDetail = _printPayDetail;
        }
    }
}
