/*
 * Provides a static AddLog that takes an audit log entry and its operation info; calling it has no
 * effect.
 */
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System.Runtime.CompilerServices;
using System.Transactions;
using BELNOREL.ChapyarBT.userAuditLogData;

namespace WelsaNex.Business.BusinessObject
{
    public static class userAuditLogHelper
    {
        public static void AddLog(userAuditLogVO vo, AuditLogOperationInfo info)
        {
        }

    }
}
