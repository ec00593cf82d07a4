/*
 * Reads audit rows from MasterAuditTable, mixing Dapper queries over DisposableConnection with
 * plain SqlCommand calls built by GetSqlCommand. With the max-ID and count methods a caller can
 * remember the highest ID seen for a refType, then ask how many rows, which rows or which refIDs
 * appeared after it. Methods that take a query string pass it as a stored procedure name, along
 * with a parameter object. The two SqlCommand methods log errors through ErrorHandler and return
 * 0, while the Dapper methods let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using System.Data;
using BELNOREL;
using Dapper;
using DapperExtensions;


namespace WelsaNex.DataAccess.Classess
{
    public class MasterAuditTableDA : mainDataBase, IDataAccess
    {
        #region "Singelton"

        /// <summary>
        /// Created once, when the type is initialised, and kept for the life of the process.
        /// </summary>
        private static readonly MasterAuditTableDA dal = new MasterAuditTableDA();

        #endregion


        /// <summary>
        /// query names a stored procedure rather than SQL text, because commandType is
        /// StoredProcedure; Dapper maps result columns to MasterAuditTableVO properties by name.
        /// </summary>
        public IEnumerable<MasterAuditTableVO> GetLogRecord(string query, object sqlParameters)
        {

            using (DisposableConnection)
                return DisposableConnection.Query<MasterAuditTableVO>(query, sqlParameters, commandType: CommandType.StoredProcedure);
        }

        public MasterAuditTableVO GetEntity(int id)
        {

            using (DisposableConnection)
            {

                // DapperExtensions looks the row up by the key it maps for MasterAuditTableVO.
                var item = DisposableConnection.Get<MasterAuditTableVO>(id);

                return item;
            }
        }

        /// <summary>
        /// تعداد رکوردهای جدید را بر می گرداند
        /// </summary>
        /// <param name="_maxID"></param>
        /// <param name="refType"></param>
        /// <returns></returns>
        public int select_newMasterAuditTable(int _maxID, refTypeEnum refType)
        {
            try
            {
                // Counts the rows of one refType whose ID is above _maxID; for example, with IDs
                // 5, 6 and 7 of that refType and _maxID 5, the result is 2.
                string sql = @"
                                    
                                    select count(1) from MasterAuditTable
                                    where id > @maxID
                                    and refType = @refType
                                    
                            ";

                SqlCommand cmd = this.GetSqlCommand(sql, CommandType.Text);

                cmd.Parameters.AddWithValue("@maxID", _maxID);
                cmd.Parameters.AddWithValue("@refType", (int)refType);

                openConnection();
                return ((int)cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DataAccess, subErrors.IDataAccess, ex);
                // Returns 0 after logging, so to the caller a failure looks the same as having no
                // new rows.
                return 0;
            }
        }

        /// <summary>
        /// بزرگترین آی دی را بر می گرداند
        /// </summary>
        /// <returns></returns>
        public int select_maxID(refTypeEnum refType)
        {
            try
            {

                // MAX returns NULL when no row has this refType, so the scalar is then a database
                // null and the result depends on how ToInt converts it.
                string sql = @"
                                    
                                    select max(ID) from MasterAuditTable
                                    where 
                                    refType = @refType
                                    
                            ";

                var cmd = this.GetSqlCommand(sql, CommandType.Text);
                cmd.Parameters.AddWithValue("@refType", (int)refType);
                openConnection();

                return (cmd.ExecuteScalar()).ToInt();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.DataAccess, subErrors.IDataAccess, ex);
                return 0;
            }
        }

        public IEnumerable<TablesNameVO> GetTablesName(string query, object sqlParameters)
        {

            using (DisposableConnection)
                return DisposableConnection.Query<TablesNameVO>(query, sqlParameters, commandType: CommandType.StoredProcedure);

        }

        /// <summary>
        /// Returns only the latest row for each refID among rows newer than maxID. With maxID 10,
        /// rows ID 11 and 12 for refID 3 and ID 13 for refID 4, it returns rows 12 and 13.
        /// </summary>
        public List<MasterAuditTableVO> select_newRecord(refTypeEnum refType, int maxID)
        {

            using (DisposableConnection)
                return DisposableConnection.Query<MasterAuditTableVO>(@"
select  * from  MasterAuditTable
where
id in (
select max(ID) from MasterAuditTable
where reftype = @refType and ID > @maxID group by refID
)", new { refType = (int)refType, maxID = maxID }).ToList();


        }

        /// <summary>
        /// Lists, once each, every refID that has at least one row of this refType after maxID.
        /// Dapper buffers results by default, so the values are fully read before the using block
        /// ends.
        /// </summary>
        public IEnumerable<int> select_ChangeRefID(refTypeEnum refType, int maxID)
        {
            using (DisposableConnection)
                return DisposableConnection.Query<int>(@"
                            select  distinct refID 
                            from  MasterAuditTable
                            where reftype = @refType and ID > @maxID ", new { refType = (int)refType, maxID = maxID });

        }


        /// <summary>
        ///  select log items related to filterParams
        ///  filter for json retrieve
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sqlParameters"></param>
        /// <returns></returns>
        public IEnumerable<MasterAuditTableVO> GetHistoryChangedByFilter(string query, object sqlParameters)
        {

            // commandTimeout is given in seconds, so this procedure is allowed 90 seconds instead
            // of the default.
            using (DisposableConnection)
                return DisposableConnection.Query<MasterAuditTableVO>(query, sqlParameters, commandTimeout: 90, commandType: CommandType.StoredProcedure);

        }

    }
}
