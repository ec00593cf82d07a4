/*
 * Holds the signed-in user as shared static state and offers small database helpers: a
 * transaction-scope shortcut, a row count by table enum, and a lookup of a reference string
 * through a SQL function. The GlobalUser setter keeps GlobalUserID in step, and GlobalUserRefresh
 * reloads the user by that ID. GetRefString logs a failure and then rethrows it.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using ErrorHandler = BELNOREL.ExceptionHandling.ErrorHandler;

#endregion

namespace BELNOREL.ChapyarBT
{
    public partial class mainDataBase
    {
        private static usersClass globalUser;

        /// <summary>
        /// The signed-in user; setting it also sets GlobalUserID. Null until someone logs in.
        /// </summary>
        public static usersClass GlobalUser
        {
            get { return globalUser; }
            set
            {
                globalUser = value;
                // A null user sets the ID to -1, so a later refresh selects by -1.
                GlobalUserID = value == null ? -1 : value.ID;
            }
        }

        /// <summary>
        /// Reads the signed-in user again, with its access group, after its rows have changed.
        /// </summary>
        public static void GlobalUserRefresh()
        {
            usersClass user = new usersClass();
            // When select returns false, GlobalUser keeps its previous value.
            if (user.select(GlobalUserID, false, true))
                GlobalUser = user;
        }

        public static TransactionScope getTransaction(TransactionScopeOption option = TransactionScopeOption.Required,
                                                      IsolationLevel isoLevel = IsolationLevel.ReadCommitted, TimeSpan timeout = default(TimeSpan))
        {
            return dataBaseUtils.getTransaction(option, isoLevel, timeout);
        }

        public int SelectCount(refTypeEnum _table, string _columnName = "*", List<string> _conditions = null)
        {
            // The enum member's name is used as the table name.
            return SelectCount(_table.ToString(), _columnName, _conditions);
        }

        public string GetRefString(int refID, refTypeEnum refType)
        {
            try
            {
                // A null scalar result becomes an empty string instead of a null return.
                return (RunScalarQuery("SELECT dbo.GetRefString(@refID, @refType)",
                    new SqlParameter("@refID", refID), new SqlParameter("@refType", (int)refType)) ?? "").ToString();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.mainDatBase, subErrors.GetRefString, ex);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }
        }
    }
}
