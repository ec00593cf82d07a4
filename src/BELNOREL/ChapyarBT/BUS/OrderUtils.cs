/*
 * Sets the haveUsingMaterials flag, in one transaction, on the orderItems and orderItemServices
 * rows that a given usingMaterialSanad's items point to through refID. A failure is logged and
 * passed on to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarBT.BUS
{
    public class OrderUtils : mainDataBase
    {
        public void UpdateHaveUsingMaterials(int usingMaterialSanadID, bool haveUsingMaterials)
        {
            // Both statements use the same @sanadID. The refType filter decides the target table:
            // rows with refType 9 match orderItems ids, and rows with refType 1000 match
            // orderItemServices ids.
            string strQuery = @"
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
                // Both UPDATE statements run inside this scope, so they commit or roll back
                // together.
                using (var scope = dataBaseUtils.getTransaction())
                {
                    RunNonQuery(strQuery, new[] {
                        new SqlParameter("@sanadID", usingMaterialSanadID),
                        new SqlParameter("@haveUsingMaterials", haveUsingMaterials)
                    });

                    // If Complete is not reached, disposing the scope leaves both updates
                    // uncommitted.
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                // The error is logged under Order/databaseError before being rethrown, so the
                // caller still sees the failure.
                ErrorHandler.writeError(classEnum.Order, subErrors.databaseError, ex);
                throw ex;
            }
        }


    }
}
