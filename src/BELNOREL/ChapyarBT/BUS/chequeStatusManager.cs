/*
 * Gives the display label for each ChequeStatus value. getList builds a fixed table of status and
 * label pairs, and getName scans a list like that for a status and returns its label. Each
 * instance is one row of that table, holding the enum, its int value and the label; a
 * parameterless instance is only used to call these two methods.
 */
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.Utils;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    public class ChequeStatusManager
    {
        /// <summary>
        /// These defaults apply only to instances made with the parameterless constructor, which
        /// rows from getList never are.
        /// </summary>
        int numericIndex = -1;
        String name = "";
        ChequeStatus index = ChequeStatus.unKnown;

        public ChequeStatusManager()
        { }

        public ChequeStatusManager(ChequeStatus _index, String _name)
        {
            index = _index;
            // The numeric value is taken from the enum here, but the setters can later change
            // INDEX and NUMERIC_INDEX independently.
            numericIndex = (int)_index;
            name = _name;
        }
        public ChequeStatus INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public String NAME
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Builds a new list of eleven entries on each call. ChequeStatus.unKnown is not among
        /// them, so getName returns an empty string for it.
        /// </summary>
        public List<ChequeStatusManager> getList()
        {
            List<ChequeStatusManager> list = new List<ChequeStatusManager>();
            list.Add(new ChequeStatusManager(ChequeStatus.Initiator, "[نامعین]"));
            list.Add(new ChequeStatusManager(ChequeStatus.preAdded, "ثبت موقت"));
            list.Add(new ChequeStatusManager(ChequeStatus.added, "ثبت شده"));
            list.Add(new ChequeStatusManager(ChequeStatus.vosool_nazd_sandoogh, "وصول نزد صندوق"));
            list.Add(new ChequeStatusManager(ChequeStatus.vosool_nazd_bank, "وصول نزد بانک"));
            list.Add(new ChequeStatusManager(ChequeStatus.kharj_shode, "خرج شده"));
            list.Add(new ChequeStatusManager(ChequeStatus.bargashti_be_Person, "برگشت به طرف حساب"));
            list.Add(new ChequeStatusManager(ChequeStatus.bargashti_be_Cash, "برگشت به صندوق"));
            list.Add(new ChequeStatusManager(ChequeStatus.bargashti_pardakhty, "برگشت پرداختی"));
            list.Add(new ChequeStatusManager(ChequeStatus.khabide_shode_be_hesab, "خوابیده شده به حساب"));
            list.Add(new ChequeStatusManager(ChequeStatus.transfer, "انتقال داده شده به صندوق"));
            return list;
        }

        /// <summary>
        /// Scans the list in order and returns the label of the first matching row, or an empty
        /// string when the list is empty or has no match. The parameter index hides the field of
        /// the same name.
        /// </summary>
        public String getName(ChequeStatus index, List<ChequeStatusManager> list)
        {
            foreach (ChequeStatusManager row in list)
            {
                if (row.INDEX == index)
                    return row.NAME;
            }
            return "";
        }

    }
}
