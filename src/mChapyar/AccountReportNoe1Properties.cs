/*
 * A plain holder for settings: a code, a company number, a from and to date each preceded by a
 * flag, and three more flags, with nothing validated or derived here.
 */
using System;

namespace mChapyar
{
    public class AccountReportNoe1Properties
    {
        public bool nc_date;
        public string sarfaslCode;
        public bool nc_fromDate;
        public DateTime fromDate;
        public bool nc_toDate;
        public DateTime toDate;
        public int companyID;
        public bool selectMandeBefore;
        public bool printPayDetail;

        /// <summary>
        /// Leaves every field at its default: flags false, sarfaslCode null, both dates
        /// DateTime.MinValue, companyID 0.
        /// </summary>
        public AccountReportNoe1Properties()
        {
        }

        /// <summary>
        /// Copies each argument unchanged into its matching field, so a null code or reversed dates
        /// are stored as given.
        /// </summary>
        public AccountReportNoe1Properties(bool _nc_date, string _sarfaslCode, bool _nc_fromDate, DateTime _fromDate, bool _nc_toDate, DateTime _toDate, int _companyID, bool _selectMandeBefore, bool _printPayDetail)
        {
            nc_date = _nc_date;
            sarfaslCode = _sarfaslCode;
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
