/*
 * Represents an account heading code as three parts (col, moein, tafzili) and exposes the full
 * code as their plain concatenation. Instances come from explicit parts (missing parts default to
 * empty), from an existing sarfaslClass, or from a full code that sarfaslClass.selectBySarfaslCode
 * looks up and splits back into parts.
 */
using System.Data.SqlClient;
using System.Transactions;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT;

namespace BELNOREL.ChapyarBT.BUS
{
    public class SarfaslCodeWrapper
    {
        public SarfaslCodeWrapper() { }
        public SarfaslCodeWrapper(string _colCode, string _moeinCode, string _tafziliCode)
        {
            colCode = _colCode;
            moeinCode = _moeinCode;
            tafziliCode = _tafziliCode;
        }
        public SarfaslCodeWrapper(string _colCode) : this(_colCode, "", "") { }
        public SarfaslCodeWrapper(string _colCode, string _moeinCode) : this(_colCode, _moeinCode, "") { }

        private string colCode = "";
        public string ColCode
        {
            get { return colCode; }
            set { colCode = value; }
        }
        private string moeinCode = "";
        public string MoeinCode
        {
            get { return moeinCode; }
            set { moeinCode = value; }
        }
        private string tafziliCode = "";
        public string TafziliCode
        {
            get { return tafziliCode; }
            set { tafziliCode = value; }
        }

        /// <summary>
        /// No separator is inserted and empty parts add nothing, so a wrapper built from a col code
        /// alone returns just that code.
        /// </summary>
        public string SarfaslCode
        {
            get { return colCode + moeinCode + tafziliCode; }
        }

        public SarfaslCodeWrapper(sarfaslClass _sarfaslClass)
        {
            ColCode = _sarfaslClass.COL_CODE;
            MoeinCode = _sarfaslClass.MOEIN_CODE;
            TafziliCode = _sarfaslClass.TAFZILI_CODE;
        }
        /// <summary>
        /// Overwrites all three parts with whatever the lookup leaves on a fresh sarfaslClass;
        /// earlier values on this wrapper are not kept.
        /// </summary>
        public void InitBySarfaslCode(string _sarfaslCode)
        {
            sarfaslClass sarfasl = new sarfaslClass();
            sarfasl.selectBySarfaslCode(_sarfaslCode);
            this.ColCode = sarfasl.COL_CODE;
            this.MoeinCode = sarfasl.MOEIN_CODE;
            this.TafziliCode = sarfasl.TAFZILI_CODE;
        }
        public static SarfaslCodeWrapper GetWrapperBySarfaslCode(string _sarfaslCode)
        {
            SarfaslCodeWrapper temp = new SarfaslCodeWrapper();
            temp.InitBySarfaslCode(_sarfaslCode);
            return temp;
        }
    }
}
