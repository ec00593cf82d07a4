/*
 * Merges bank accounts and cash records into one list of uniform entries, each holding either a
 * bank account or a cash object and flagged by IS_BANK, so callers can treat both kinds alike.
 */
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public class bankSandoogh
    {
        public bankSandoogh() { }
        public bankSandoogh(int _id, int _bOrSID, string _name, bool _isBank, bankAccountClass _bac, cashClass _cc)
        {
            this.ID = _id;
            this.bankOrSandooghID = _bOrSID;
            this.NAME = _name;
            this.IS_BANK=_isBank;
            this.BANK=_bac;
            this.CASH=_cc;
        }
        public int ID { get; set; }
        public int bankOrSandooghID { get; set; }
        public string NAME { get; set; }
        public bool IS_BANK { get; set; }
        public bankAccountClass BANK { get; set; }
        public cashClass CASH { get; set; }
        /// <summary>
        /// Types outside 1 to 3 match neither branch and return an empty list. ID is a running
        /// position across the whole result, while bankOrSandooghID keeps the source row's id:
        /// under type 1 with two accounts and three cash rows, the banks get 0 and 1 and the cash
        /// entries get 2, 3 and 4.
        /// </summary>
        public List<bankSandoogh> getBankSandooghList(int type)
        {
            /*
             type==1 => bank&cash
             type==2 => bank(only)
             type==3 => cash(only)
             */
            List<bankSandoogh> lstRet = new List<bankSandoogh>();int counter = 0;
            if (type==1 || type==2)
            {//bank
                bankAccountClass bac = new bankAccountClass();bac.openConnection();
                List<bankAccountClass> lstBac = bac.getList(bac.selectAll(0));
                bac.closeConnection();
                foreach(bankAccountClass item in lstBac)
                {
                    lstRet.Add(new bankSandoogh(counter, item.ID, item.BANK_NAME_PLUS_ACCOUNT_NO, true, item, null));
                    counter++;
                }
            }
            if (type==1 || type==3)
            {//cash
                cashClass cc = new cashClass();cc.openConnection();
                List<cashClass> lstCc = cc.getList(cc.selectAll(-1, 0));
                cc.closeConnection();
                foreach(cashClass item in lstCc)
                {
                    lstRet.Add(new bankSandoogh(counter, item.ID, item.CASH_NAME, false, null, item));
                    counter++;
                }
            }
            return lstRet;
        }
    }//class
}
