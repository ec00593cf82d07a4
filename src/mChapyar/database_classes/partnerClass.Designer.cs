using System;
using BELNOREL.ChapyarBT.BUS;
using System.Data.SqlClient;
using mChapyar.utils_class;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL;

namespace mChapyar.database_classes
{
    public class partnerClass
    {
        #region Methods
        public void removePartnerTransactions(int _type, int _refID)
        {
            try
            {
                mainDataBase db = new mainDataBase();
                string receptCode = defaultSarfasl.sarfaslCode(sarfasls.kharid);
                if (_type == (int)costReferences.partner_service || _type == (int)costReferences.partner_rent_device)
                {
                    db.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _refID + " AND refType=" + (int)costReferences.service + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @receptCode + N'%'); DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;", new SqlParameter[] { new SqlParameter("@receptCode", receptCode ?? "") });
                }
                else if (_type == (int)costReferences.partner_rent_paper)
                {
                    db.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _refID + " AND refType=" + (int)costReferences.rent_paper + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%' + @receptCode + N'%'); DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;", new SqlParameter[] { new SqlParameter("@receptCode", receptCode ?? "") });
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.partnerClass, subErrors.removePartnerTransactions, ex, false);
                throw ex;
            }
        }
        #endregion
    }
}
