/*
 * Exposes raste table records through a static RasteTableDA and adds two queries that run directly
 * with Dapper on a disposable main-database connection. RasteHasChildItems checks whether any kala
 * or service row references a raste. GetRasteNames returns the names, optionally headed by a
 * placeholder row. The IBusinessObject members route through the typed ones, and GetEntity tags
 * each loaded record with this instance.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BELNOREL;

namespace GalrelorHelper.Business.BusinessObject
{
    using WelsaNex.DataAccess.Classess;
    using ChapyarHelper.IBussinessObject;
    using WelsaNex.IValueObjectNS;
    using WelsaNex.ValueObject;

    public class RasteTableBus : IRasteTableBus, IBusinessObject, IDisposable
    {
        private static readonly RasteTableDA dal = new RasteTableDA();

        public RasteTableVO GetEntity(int id)
        {
            RasteTableVO rasteTableVO = dal.GetEntity(id);
            rasteTableVO.BussinessObject = this;
            return rasteTableVO;
        }

        public int Insert(RasteTableVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(RasteTableVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(RasteTableVO vo)
        {
            return dal.Delete(vo);
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return (IValueObject)this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return this.Insert(vo as RasteTableVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return this.Update(vo as RasteTableVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return this.Delete(vo as RasteTableVO);
        }

        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("ObjectProperty_SetListBus disposing.", new DateTime(), VerbosityLevelEnum.Informative);
        }

        public bool RasteHasChildItems(int rasteId)
        {
            // Negative IDs, including the -1 placeholder that GetRasteNames can add, return false
            // without touching the database.
            if (rasteId > -1)
            {
                using (var conn = MainDBEmptyClass.DisposableConnection)
                {
                    DynamicParameters p = new DynamicParameters();
                    p.Add("@rasteId", rasteId);

                    // The SQL yields one row holding 1 when either table has a match and no row
                    // otherwise, which QueryFirstOrDefault<bool> turns into false. For rasteId 4
                    // with two kala rows, the result is true.
                    return conn.QueryFirstOrDefault<bool>(
                        "SELECT 1 WHERE EXISTS(SELECT 1 FROM kala WHERE raste = @rasteId) \r\n" +
                        "    OR EXISTS(SELECT 1 FROM service WHERE raste = @rasteId)", p);
                }
            }
            else return false;
        }

        public List<RasteTableVO> GetRasteNames(bool addInitialRow)
        {
            List<RasteTableVO> rasteList = new List<RasteTableVO>();
            using (SqlConnection conn = MainDBEmptyClass.DisposableConnection)
            {
                // Only id and name are selected, so other RasteTableVO properties keep their
                // defaults. Deleted rows are excluded, and the rest are ordered by name.
                rasteList.AddRange(conn.Query<RasteTableVO>(
                    "SELECT id, [name] FROM rasteTable WHERE isDelete = 0 ORDER BY [name]"));

                // The placeholder is inserted at index 0 after the sorted rows are loaded, so the
                // row with ID -1 comes first.
                if (addInitialRow)
                    rasteList.Insert(0, new RasteTableVO() { ID = -1, Name = "[نامعین]" });
            }

            return rasteList;
        }
    }

}
