/*
 * Reads and writes BlockGroups rows through the connection inherited from mainDataBase. The four
 * single-row operations pass the value object to DapperExtensions, and the lookup by block id runs
 * a plain Dapper query.
 */
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using Dapper;
using DapperExtensions;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Data access for BlockGroups rows.
    /// </summary>
    public class BlockGroupDA : mainDataBase , IDataAccess
    {
        public int Insert(BlockGroupVO vo)
        {
            // Leaving this block disposes whatever DisposableConnection returned, even when Insert
            // throws.
            using (DisposableConnection)
            {
                return DisposableConnection.Insert(vo);
            }

        }
        public BlockGroupVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<BlockGroupVO>(id);
            }
        }
        public bool Update(BlockGroupVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        public bool Delete(BlockGroupVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }

        /// <summary>
        /// The integer is formatted straight into the SQL text; an id with no groups yields an
        /// empty list.
        /// </summary>
        public List<BlockGroupVO> GetByBlockID(int blockId)
        {
            using (DisposableConnection)
            {
                // Dapper maps each returned column onto the BlockGroupVO property with the same
                // name.
                return DisposableConnection.Query<BlockGroupVO>($"select * from BlockGroups where blockId = {blockId}").ToList();
            }
        }
    }
}
