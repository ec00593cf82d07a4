/*
 * Writes AppNameVO records with the DapperExtensions Insert and Update calls on the connection
 * from mainDataBase, disposing that connection after each call.
 */
namespace WelsaNex.DataAccess.Classess
{
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.DataAccess;
    using System.Data.SqlClient;
    using WelsaNex.ValueObject;
    using BELNOREL.ExceptionHandling;
    using Dapper;
    using DapperExtensions;

    /// <summary>
    /// Insert and update for application names through DapperExtensions.
    /// </summary>
    public class AppNameDA : mainDataBase, IDataAccess
    {
        private static readonly AppNameDA dal = new AppNameDA();

        public int Insert(AppNameVO vo)
        {
            using (DisposableConnection)
            {
                // The key returned by Insert is converted to int on return.
                return DisposableConnection.Insert(vo);
            }
        }

        public bool Update(AppNameVO vo)
        {
            using (DisposableConnection)
            {
                // Reports whether the record was updated.
                return DisposableConnection.Update(vo);
            }
        }
    }
}
