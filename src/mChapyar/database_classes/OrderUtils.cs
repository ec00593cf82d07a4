/*
 * Sets one haveUsingMaterials flag on the order items and order item services that a given
 * using-material document references. Rows with refType 9 point at orderItems and rows with
 * refType 1000 point at orderItemServices. Both UPDATE statements are sent as one batch inside a
 * transaction scope obtained from dataBaseUtils. Errors are logged and then rethrown to the
 * caller.
 */
using mChapyar.utils_class;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;

namespace mChapyar.database_classes
{
    public class OrderUtils : mainDataBase
    {
        public void UpdateHaveUsingMaterials(int usingMaterialSanadID, bool haveUsingMaterials)
        {
            string cmd = @"
update orderItems set haveUsingMaterials = @haveUsingMaterials
where id in 
(
	select refID from usingMaterialSanad_Items 
	where usingMaterialSanadID = @sanadID AND refType = 9
);
update orderItemServices set haveUsingMaterials = @haveUsingMaterials
where id in 
(
	select refID from usingMaterialSanad_Items 
	where usingMaterialSanadID = @sanadID AND refType = 1000
);
";

            try
            {
                using (TransactionScope transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, new TimeSpan()))
                {
                    this.RunNonQuery(cmd, new SqlParameter[] {
                        new SqlParameter("@sanadID", usingMaterialSanadID),
                        new SqlParameter("@haveUsingMaterials", haveUsingMaterials),
                    });
                    // Without Complete, disposing the scope rolls back both updates together.
                    transaction.Complete();
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.OrderUtils, subErrors.UpdateHaveUsingMaterials, ex, false);
                throw ex;
            }
        }
    }
}
