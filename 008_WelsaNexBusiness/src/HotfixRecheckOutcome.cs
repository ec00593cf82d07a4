using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.constants;
using BELNOREL.ChapyarBT.mainDataBase.SqlServer.Dapper;
using Dapper;
using System.Data.SqlClient;
using WelsaNex.Business.SqlServer.Dapper;

namespace WelsaNex.Business
{
    /// <summary>
    /// Result of a hotfix recheck: not due yet, refreshed and continuing, or the application must
    /// stop.
    /// </summary>
    public enum HotfixRecheckOutcome
    {
        NotDue,
        RefreshedAndContinues,
        Terminate
    }
}
