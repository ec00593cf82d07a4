/*
 * Pairs each form-size enum value with a display label and finds labels by value. The two-argument
 * constructor fills one pair and stores the enum's integer. getList builds a fresh set of such
 * pairs, and getName searches it for the first entry whose INDEX matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public class FormNameEnumManager
    {
        #region Variables
        /// <summary>
        /// The parameterless constructor keeps these defaults. getList and getName never read
        /// instance fields, so such an instance works only as an entry point for lookups.
        /// </summary>
        private int numericIndex = -1;
        private string name = "";
        private FormNameEnum index = FormNameEnum.UnKnown;
        
        #endregion


        #region Constructors

        public FormNameEnumManager()
        {

        }
        public FormNameEnumManager(FormNameEnum _index, string _name)
        {
            index = _index;
            // The integer is read from the enum once, here. The INDEX and NUMERIC_INDEX setters
            // each change only their own field, so later edits can leave the two out of step.
            numericIndex=(int)_index;
            name = _name;
        }

        #endregion


        #region Properties

        public FormNameEnum INDEX
        {
            get { return index; }
            set { index = value; }
        }
        public int NUMERIC_INDEX
        {
            get { return numericIndex; }
            set { numericIndex = value; }
        }
        public string NAME
        {
            get { return name; }
            set { name = value; }
        }

        #endregion

        #region
        /// <summary>
        /// The four pairs are rebuilt on every call, so a caller can change the returned list
        /// without affecting later getName lookups.
        /// </summary>
        public List<FormNameEnumManager> getList()
        {
            List<FormNameEnumManager> formEnumList=new List<FormNameEnumManager>();
            formEnumList.Add(new FormNameEnumManager(FormNameEnum.Initiator,"[نامعین]"));
            formEnumList.Add(new FormNameEnumManager(FormNameEnum.RobeForm,"ربع فرم"));
            formEnumList.Add(new FormNameEnumManager(FormNameEnum.NimForm,"نیم فرم"));
            formEnumList.Add(new FormNameEnumManager(FormNameEnum.FormKamel,"فرم کامل"));
            return formEnumList;
        }
        /// <summary>
        /// Any index not in getList, UnKnown included, yields an empty name.
        /// </summary>
        public string getName(FormNameEnum index)
        {
            List<FormNameEnumManager> enumList = getList();
            FormNameEnumManager retrunEnum = enumList.Where(x => x.INDEX == index).FirstOrDefault();
            return retrunEnum == null ? "" : retrunEnum.NAME;
        } 
        
        #endregion
    }
}
