/*
 * An empty data-access class; it adds no members to orderItemFilesClass.
 */
using System.Web;
using System.Data.SqlClient;
using System.Transactions;


using Dapper;

using BELNOREL.ChapyarBT.BUS;


namespace BELNOREL.ChapyarBT.DataAccess
{
    public class OrderItemFilesDABase : orderItemFilesClass, IDataAccess
    {

    }
}
