/*
 * Provides single-row insert, get, update and delete for RasteTableVO via DapperExtensions. Each
 * call is wrapped in a using block on the inherited DisposableConnection, so the connection is
 * disposed when the call ends.
 */
using System;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ChapyarBT;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class RasteTableDA : mainDataBase, IDataAccess
    {
        public Int32 Insert(RasteTableVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Insert(vo);
            }
        }

        public RasteTableVO GetEntity(int id)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Get<RasteTableVO>(id);
            }
        }
        /// <summary>
        /// Returns whether DapperExtensions reports the row as updated; Delete below does the same
        /// for removal.
        /// </summary>
        public bool Update(RasteTableVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Update(vo);
            }
        }
        public bool Delete(RasteTableVO vo)
        {
            using (this.DisposableConnection)
            {
                return this.DisposableConnection.Delete(vo);
            }
        }
    }
}
