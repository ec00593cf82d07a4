/*
 * Reads and writes icon rows through DapperExtensions, and finds icons either by a text match on
 * name or aliases or by id. Each method opens the inherited DisposableConnection in its own using
 * block, so no connection outlives a call and calls need no set order.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using Dapper;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Data access for icons, searched by name or alias.
    /// </summary>
    public class iconDA : mainDataBase,IDataAccess
    {
        #region اینزرت آیکون ها با استفاده از داپر
public int Insert(iconVO vo)
{
    using (DisposableConnection)
    {
        return DisposableConnection.Insert(vo);
    }
}
        #endregion

        #region بازگشت آیکون ها با استفاده از داپر
public iconVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<iconVO>(id);
            }
        }
        #endregion

        #region بروزرسانی آیکون ها با استفاده از داپر
        public bool Update(iconVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        #endregion

        #region حذف آیکون ها با استفاده از داپر
       public bool Delete(iconVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
        #endregion

        #region دریافت لیست آیکون ها با استفاده از داپر        
        /// <summary>
        /// With the default ID of -1 it searches by text; any other ID looks up that icon directly.
        /// </summary>
        public List<iconVO> List(string name, int ID = -1)
        {
            using (DisposableConnection)
            {
                // Either branch returns at most 20 rows. The text is wrapped in percent signs and
                // bound for both columns, so "arr" becomes "%arr%" and matches anywhere in name or
                // aliases. A null name gives "%%", which matches every row whose name or aliases
                // is not null. The id is an int, so its text holds only digits and a minus sign.
                if(ID == -1)
                return DisposableConnection.Query<iconVO>("select top 20 * from icons where name like @name or aliases like @name", new { name = "%" + name + "%" }).ToList<iconVO>();
                else
                return DisposableConnection.Query<iconVO>("select top 20 * from icons where ID = " + ID.ToString()).ToList<iconVO>();
            }
        }
        #endregion

    }
}
