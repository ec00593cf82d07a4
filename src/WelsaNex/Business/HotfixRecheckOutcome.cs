/*
 * Three outcomes with implicit values: NotDue 0, RefreshedAndContinues 1, Terminate 2.
 */
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using Dapper;
using System.Data.SqlClient;

namespace WelsaNex.Business
{
    public enum HotfixRecheckOutcome
    {
        NotDue,
        RefreshedAndContinues,
        Terminate
    }
}
