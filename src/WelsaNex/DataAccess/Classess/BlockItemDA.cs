/*
 * Manages BlockItems rows, each tied to a block group and pointing at a referenced record through
 * refType and refId, ordered by priority. Simple CRUD goes through Dapper under
 * DisposableConnection. UpdatePriority and InsertUpdate instead take a SqlCommand from
 * GetSqlCommand, call openConnection explicitly and call closeConnection in finally. InsertUpdate
 * sends an ordered id list to a stored procedure as a table-valued parameter, and GetByBlockGrupID
 * reads items back in priority order.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using Dapper;
using DapperExtensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace WelsaNex.DataAccess.Classess
{
    public class BlockItemDA : mainDataBase , IDataAccess  
    {
        public int Insert(BlockItemVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);

            }

        }
        public BlockItemVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<BlockItemVO>(id);

            }
        }
        public int GetMaxPriority(int blockGroupId)
        {
            using (DisposableConnection)
            {
                // Gives the next free priority in the group: priorities 1, 2, 5 yield 6. For an
                // empty group, isnull turns the null max into 0, giving 1.
                int result = DisposableConnection.QueryFirst<int>($@"
                        select isnull(max(priority),0)+1 
                        from [dbo].[BlockItems] 
                        where blockGroupId = {blockGroupId}");

                return result;

            }
        }


        


        public bool Update(BlockItemVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        public void UpdatePriority(int ID, int Priority)
        {
            try
            {
                string SQLC = @"
                update BlockItems set
                priority = @priority
                where id = @id
                ";
                SqlCommand cmd = GetSqlCommand(SQLC, CommandType.Text);

                cmd.Parameters.AddWithValue("@priority", Priority);
                cmd.Parameters.AddWithValue("@id", ID);

                // Opens only after the parameters are bound. The finally block closes on success
                // and on failure, and the catch logs through ErrorHandler before rethrowing.
                openConnection();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BlockItemDA, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }

        public void InsertUpdate (List<int> refIDList, int _refType, int _blockGroupId)
        {
            try
            {
                string SQLC = "BlockItems_InsertUpdate";
                SqlCommand cmd = GetSqlCommand(SQLC, CommandType.StoredProcedure);

                cmd.Parameters.AddWithValue("@refType", _refType);
                cmd.Parameters.AddWithValue("@blockGroupId", _blockGroupId);


                using (DataTable parameter_table = new DataTable())
                {
                    parameter_table.Columns.Add("id", typeof(int));
                    parameter_table.Columns.Add("priority", typeof(int));

                    // List order sets priority from 0: ids [12, 7, 30] become rows (12,0), (7,1),
                    // (30,2). An empty list sends an empty table.
                    foreach (var id in refIDList)
                    {
                        DataRow dr = parameter_table.NewRow();
                        // DataTable column lookup ignores case, so "Id" resolves to the id column
                        // added above.
                        dr["Id"] = id;
                        parameter_table.Rows.Add(dr);
                        // Set after Rows.Add because IndexOf returns -1 for a row that is not yet
                        // in the table.
                        dr["priority"] = parameter_table.Rows.IndexOf(dr);
                    }
                    SqlParameter parameter = new SqlParameter("@blockidList", SqlDbType.Structured);
                    // The table's two int columns, in this order, must match the server table type
                    // dbo.Table_ID_Param that the procedure reads through @blockidList.
                    parameter.TypeName = "dbo.Table_ID_Param";
                    parameter.Value = parameter_table;
                    cmd.Parameters.Add(parameter);
                }
                openConnection();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.BlockItemDA, subErrors.update, ex);
                throw ex;
            }
            finally
            {
                closeConnection();
            }
        }
        
        


        public bool Delete(BlockItemVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }

        public List<int> GetRefIDByBlockGrupID(int BlockGroupID, int refType)
        {
            using (DisposableConnection)
            {
                // Returns only the refId values of items in the group that have the given refType.
                string sql = @"select refId from [dbo].[BlockItems] where ["+ "blockGroupId] = "+ BlockGroupID +
                    " and refType = "+  refType ;

                return DisposableConnection.Query<int>(sql).ToList();
            }
        }

        public List<BlockItemVO> GetByBlockGrupID(int BlockGroupID, int refType)
        {
            using (DisposableConnection)
            {
                // For refType 8 the title is the joined kala row's name, otherwise the item's own
                // title. Because the join condition includes reftype = 8, other types find no kala
                // row. Rows are sorted by priority, the order InsertUpdate assigns.
                string sql = @"
select 
        [BlockItems].id, [BlockItems].blockGroupId, [BlockItems].blockId, [BlockItems].refType, [BlockItems].refId, [BlockItems].isActive, [BlockItems].isDelete, 
    case 
        when reftype = 8 then kala.name 
        else title 
    end as title , 
    [BlockItems].image_path, [BlockItems].imageByte, [BlockItems].linkAddress, [BlockItems].description, [BlockItems].priority  
    from [dbo].[BlockItems] 
    left join kala on kala.id = refid and reftype = 8   
    where  
        [blockGroupId] =@blockGroupId  
        and refType =@refType 
    order by [BlockItems].priority

";
                return DisposableConnection.Query<BlockItemVO>(sql, new { blockGroupId = BlockGroupID, refType }).ToList();
            }
        }
    }
}
