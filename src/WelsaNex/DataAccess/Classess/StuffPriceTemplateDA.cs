/*
 * Reads and writes StuffPriceTemplate rows, each linking an item reference (RefID plus RefType) to
 * a template price and a price group. Single-row create, read, update and delete go through
 * DapperExtensions on the base class's DisposableConnection, which each call wraps in a using
 * block so it is disposed when the call ends. InsertUpdate sends a whole list at once to a stored
 * procedure as a table-valued parameter. GetByPriceGroup asks a private helper for query text,
 * which picks the source table by reference type, and then runs that text through Dapper.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using DapperExtensions;
using Dapper;
using System.Data.SqlClient;
using System.Data;

namespace WelsaNex.DataAccess.Classess
{
    public class StuffPriceTemplateDA : mainDataBase, IDataAccess
    {
        public int Insert(StuffPriceTemplateVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Insert<StuffPriceTemplateVO>(vo);
            }
        }
        public StuffPriceTemplateVO GetEntity(int id)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Get<StuffPriceTemplateVO>(id);
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when no row matches, so callers must check for
        /// null.
        /// </summary>
        public List<StuffPriceTemplateVO> GetList(int TemplatePriceID)
        {
            using (base.DisposableConnection)
            {
                // TemplatePriceID is an int, so for 12 the text becomes "select * from
                // StuffPriceTemplate where  TemplatePriceID = 12".
                var result = base.DisposableConnection.Query<StuffPriceTemplateVO>("select * from StuffPriceTemplate where  TemplatePriceID = " + TemplatePriceID);
                if (result != null && result.Any())
                    return result.ToList();
                else
                    return null;
            }
        }
        public bool Update(StuffPriceTemplateVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Update<StuffPriceTemplateVO>(vo);
            }
        }
        public bool Delete(StuffPriceTemplateVO vo)
        {
            using (base.DisposableConnection)
            {
                return base.DisposableConnection.Delete<StuffPriceTemplateVO>(vo);
            }
        }
        /// <summary>
        /// Every row sent to the procedure carries the TemplatePriceID argument rather than the
        /// item's own value, so the whole list is tied to one template; for example, items with
        /// RefIDs 4 and 9 and argument 12 become two rows, both with TemplatePriceID 12.
        /// </summary>
        public void InsertUpdate(List<StuffPriceTemplateVO> lst ,int  TemplatePriceID )
        {
            // The column names and order here must match the dbo.[StuffPriceTemplate_Param] table
            // type that the procedure expects, or the call fails when it runs.
            var dt = new DataTable();
            dt.Columns.Add("RefID", typeof(int));
            dt.Columns.Add("RefType", typeof(int));
            dt.Columns.Add("TemplatePriceID", typeof(int));
            dt.Columns.Add("PriceGroupID", typeof(int));
            dt.Columns.Add("isDeleted", typeof(bool));



            foreach (var item in lst)
            {
                var dr = dt.NewRow();
                dr["RefID"] = item.RefID;
                dr["RefType"] = item.RefType;
                dr["TemplatePriceID"] = TemplatePriceID;
                dr["PriceGroupID"] = item.PriceGroupID;
                // Each row carries the item's IsDelete flag, so one call can send rows to keep
                // alongside rows marked as deleted.
                dr["isDeleted"] = item.IsDelete;
                dt.Rows.Add(dr);
            }
            using (base.DisposableConnection)
            {


                var comm = new SqlCommand("StuffPriceTemplate_InsertUpdate", base.DisposableConnection);
                comm.CommandType = CommandType.StoredProcedure;
                var param = new SqlParameter("@list", SqlDbType.Structured)
                {
                    TypeName = "dbo.[StuffPriceTemplate_Param]",
                    Value = dt
                };
                comm.Parameters.AddWithValue("@TemplatePriceID", TemplatePriceID);
                comm.Parameters.Add(param);
                // SqlCommand needs an open connection, so it is opened here and closed right after
                // the procedure runs, before the using block disposes it.
                comm.Connection.Open();
                comm.ExecuteNonQuery();
                comm.Connection.Close();
            }


        }
        /// <summary>
        /// Returns an empty string for any refType other than the three handled cases, and
        /// GetByPriceGroup treats that as no result.
        /// </summary>
        private string GetCommandTemplateRefType(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, List<int> RefIDs, int priceGroup, bool ShowOnlyExistTemplate)
        {
            string wherePriceGroupWithAnd = "";

            // INNER keeps only items that already have a template row. LEFT keeps every requested
            // item and leaves TemplatePriceID and PriceGroupID null where no template row exists.
            var propertyJoinType = ShowOnlyExistTemplate == true ?
                   " INNER "
                    :
                    " LEFT ";

            // A priceGroup of -1 means no price-group filter. For 5, the text " AND
            // StuffPriceTemplate.PriceGroupID = 5" is added to the join condition, not the where
            // clause, so with a LEFT join it limits which template rows attach while all listed
            // items are still returned.
            if (priceGroup != -1)
            {
                wherePriceGroupWithAnd = " AND StuffPriceTemplate.PriceGroupID =  " + priceGroup;
            }

            // For RefIDs [3, 7] this gives "3,7", which goes inside the "in (...)" list.
            var newIds = string.Join(",", RefIDs);
            var sqlCommand = "";

            if (refType == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.کالا)
            {
                sqlCommand = string.Format(@"
                select 
                        stuf.name as RefName ,
                        stuf.ID as RefID, 
                        {0} as RefType ,  
                        StuffPriceTemplate.TemplatePriceID ,  
                        StuffPriceTemplate.PriceGroupID  
                from Kala  as stuf
                {1} join StuffPriceTemplate on StuffPriceTemplate.RefID = stuf.ID and StuffPriceTemplate.RefType ={2} {3} 
                where stuf.id in ({4} ) ", (int)refType, propertyJoinType, (int)refType, wherePriceGroupWithAnd, newIds);
            }
            else if (refType == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.خدمت)
            {
                // This branch has the same shape as the first but reads from the service table,
                // and the ID list is appended after formatting rather than passed as a format
                // argument.
                sqlCommand = string.Format(@"
                select 
                        stuf.name as RefName ,  
                        stuf.ID as RefID , 
                        {0} as RefType ,  
                        StuffPriceTemplate.TemplatePriceID ,  
                        StuffPriceTemplate.PriceGroupID  
                from service  stuf
                {1}  join StuffPriceTemplate on StuffPriceTemplate.RefID = stuf.ID and StuffPriceTemplate.RefType ={2} {3} 
                where stuf.id in (", (int)refType, propertyJoinType, (int)refType, wherePriceGroupWithAnd) + newIds + ") ";

            }
            else if ((int)refType == 209)
            {
                // In this branch the RefType column returned is the MergedProperty enum value,
                // while the join still compares against (int)refType. RefName is computed for each
                // row by the combinedProperty_ShowCombinationValues database function.
                sqlCommand = string.Format(@"
                            select 
                                    [dbo].[combinedProperty_ShowCombinationValues](stuf.ID) as RefName  ,
	                                stuf.ID as RefID ,
                                    {0} as RefType ,  
                                    StuffPriceTemplate.TemplatePriceID ,  
                                    StuffPriceTemplate.PriceGroupID 
                            from combinedProperty  stuf
                            {1}  join StuffPriceTemplate on StuffPriceTemplate.RefID = stuf.ID and StuffPriceTemplate.RefType ={2} {3} 
                            where stuf.id in ({4})", (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.MergedProperty
                              , propertyJoinType
                              , (int)refType
                              , wherePriceGroupWithAnd
                              , newIds);

            }

            return sqlCommand;
        }
        /// <summary>
        /// With the defaults, only items already in a template are returned, across all price
        /// groups. Returns null when the reference type has no query branch.
        /// </summary>
        public List<StuffPriceTemplateVO> GetByPriceGroup(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType, List<int> RefIDs, int priceGroup = -1, bool ShowOnlyExistTemplate = true)
        {
            var sqlCommand = GetCommandTemplateRefType(refType, RefIDs, priceGroup, ShowOnlyExistTemplate);
            if (string.IsNullOrEmpty(sqlCommand))
                return null;

            using (base.DisposableConnection)
            {

                return base.DisposableConnection.Query<StuffPriceTemplateVO>(sqlCommand).ToList();
            }
        }

    }
}
