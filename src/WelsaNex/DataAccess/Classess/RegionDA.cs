/*
 * Handles RegionVO persistence through DapperExtensions, with insert, get by key, update, delete
 * and a keyed list query. Every method disposes the inherited DisposableConnection at the end of
 * its using block.
 */
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using System.Data;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class RegionDA : mainDataBase, IDataAccess
    {
        public int Insert(RegionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }

        public RegionVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Get<RegionVO>(id);
            }
        }
        public bool Update(RegionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Update(vo);
            }
        }
        public bool Delete(RegionVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Delete(vo);
            }
        }
        /// <summary>
        /// Unlike GetEntity, this goes through GetList with an Id equality predicate, so a missing
        /// row gives an empty list rather than a single object. ToList materialises the list before
        /// the connection is disposed.
        /// </summary>
        public List<RegionVO> GetById(int Id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<RegionVO>(Predicates.Field<RegionVO>(f => f.Id, Operator.Eq, Id)).ToList();
            }
        }
    }
}
