/*
 * Maps PersonAddresVO rows through DapperExtensions: insert, get by key, update, delete, and lists
 * filtered on RegionID, PersonID or Id. Every method scopes the inherited DisposableConnection in
 * a using block, so each call disposes it on exit and no connection is held between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using System.Data;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class PersonAddresDA : mainDataBase, IDataAccess
    {
        /// <summary>
        /// Returns the key that DapperExtensions reports for the new row.
        /// </summary>
        public Int32 Insert(PersonAddresVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }

        public PersonAddresVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Get<PersonAddresVO>(id);
            }
        }
        public List<PersonAddresVO> GetByRegionID(Int32 RegionID)
        {
            using (this.DisposableConnection)
            {
                // Predicates.Field with Operator.Eq becomes a WHERE RegionID = value clause.
                // ToList materialises the results before the using block disposes the connection.
                return this.DisposableConnection.GetList<PersonAddresVO>(Predicates.Field<PersonAddresVO>(f => f.RegionID, Operator.Eq, RegionID)).ToList();
            }
        }
        /// <summary>
        /// Runs the same PersonID query as GetByPersonID and differs only in returning IList.
        /// </summary>
        public IList<PersonAddresVO> GetAddresses(int personId)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<PersonAddresVO>(Predicates.Field<PersonAddresVO>(f => f.PersonID, Operator.Eq, personId)).ToList();
            }
        }
        public List<PersonAddresVO> GetByPersonID(Int32 PersonID)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<PersonAddresVO>(Predicates.Field<PersonAddresVO>(f => f.PersonID, Operator.Eq, PersonID)).ToList();
            }
        }
        public bool Update(PersonAddresVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Update(vo);
            }
        }
        public bool Delete(PersonAddresVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Delete(vo);
            }
        }
        /// <summary>
        /// Filters on the key field but still returns a list, which is empty when no row matches.
        /// </summary>
        public List<PersonAddresVO> GetById(Int32 Id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.GetList<PersonAddresVO>(Predicates.Field<PersonAddresVO>(f => f.Id, Operator.Eq, Id)).ToList();
            }
        }
    }
}
