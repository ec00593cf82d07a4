/*
 * Stores devices and their responsible users, and supplies the queries behind a device grid.
 * Insert and Update write the device through DapperExtensions, then write the DeviceResponsible
 * links through a new DeviceResponsibleDA, one call per link. updateColumn, GetRowOfMainGrid and
 * Search use ADO.NET commands from GetSqlCommand instead. The last two share the joined select
 * text from getSelectBodyText and add only their WHERE clauses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using Dapper;
using DapperExtensions;
using System.Data;
using System.Data.SqlClient;

namespace WelsaNex.DataAccess.Classess
{
    public class deviceDA : mainDataBase, IDataAccess
    {
        #region اینزرت دستگاه با استفاده از داپر
        public int Insert(DeviceVO vo)
        {
            
            using (DisposableConnection)
            {
                // The key of the new device row is kept so that each responsible link can point at
                // it; a null list writes no links.
                int deviceID = DisposableConnection.Insert(vo);               
                if (vo.ResponsibleIDList != null)
                {                    
                    DeviceResponsibleDA deviceResponsibleDA = new DeviceResponsibleDA();
              
                    foreach (int item in vo.ResponsibleIDList)
                    {
                        DeviceResponsibleVO deviceResponsibleVO = new DeviceResponsibleVO();
                        deviceResponsibleVO.DeviceID = deviceID;
                        deviceResponsibleVO.UserID = item;
                        deviceResponsibleDA.Insert(deviceResponsibleVO);
                    }
                }

                return deviceID;
            }
        }

        #endregion

        #region بروزرسانی دستگاه با استفاده از داپر
        public bool Update(DeviceVO vo)
        {
            using (DisposableConnection)
            {
                bool result = DisposableConnection.Update<DeviceVO>(vo);
                // A null ResponsibleIDList leaves the existing links untouched. Any non-null list,
                // even an empty one, first deletes all links of vo.Id and then inserts one per
                // user id; for [4, 9] the device ends with exactly those two links.
                if (vo.ResponsibleIDList != null)
                {
                    DeviceResponsibleDA deviceResponsibleDA = new DeviceResponsibleDA();
                    deviceResponsibleDA.DeleteRelToDeviceID(vo.Id);

                    foreach (int item in vo.ResponsibleIDList)
                    {
                        DeviceResponsibleVO deviceResponsibleVO = new DeviceResponsibleVO();
                        deviceResponsibleVO.DeviceID = vo.Id;
                        deviceResponsibleVO.UserID = item;
                        deviceResponsibleDA.Insert(deviceResponsibleVO);
                    }
                }

                // The result reflects only the device row update, not the link writes.
                return result;
            }
        }
        #endregion

      

        #region بروزرسانی یک ستون از دستگاه
        /// <summary>
        /// بروزرسانی یک ستون از دستگاه
        /// </summary>
        public int updateColumn(int _id, string columnName, object value)
        {
            try
            {
                // A column name cannot be a parameter, so it is wrapped in brackets with each ']'
                // doubled to keep it one quoted identifier. The value and modifyDate are passed as
                // parameters.
                string query = "UPDATE device SET [" + columnName.Replace("]", "]]") + "]=@cn, modifyDate=@modifyDate WHERE id=@id";

                SqlCommand cmd = GetSqlCommand(query, CommandType.Text);
                cmd.Parameters.AddWithValue("@id", _id);
                cmd.Parameters.AddWithValue("@cn", value);
                cmd.Parameters.AddWithValue("@modifyDate", dataBaseUtils.get_server_current_dateTime(con.ConnectionString, 30));
                openConnection();
                // Returns the number of rows updated, which is 0 when no device has this id. Any
                // exception is logged and turned into -1, and the finally block closes the
                // connection in every case.
                int results = cmd.ExecuteNonQuery();
                return results;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.boardDA, subErrors.updateDelete, exp);
                return -1;
            }
            finally
            {
                closeConnection();
            }
        }
        #endregion

        #region حذف دستگاه با استفاده از داپر
        public bool Delete(DeviceVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
        #endregion

        #region بازگشت یک Entity با استفاده از داپر
        public DeviceVO GetEntity(int id, SqlConnection con)
        {
            // A connection passed in by the caller is used as is and not disposed here, so the
            // caller keeps ownership. Only when it is null does the method fall back to
            // DisposableConnection.
            if (con != null)
            {
                return con.Get<DeviceVO>(id);
            }
            else
            {
                using (DisposableConnection)
                {
                    return DisposableConnection.Get<DeviceVO>(id);
                }
            }
        }
        #endregion

        #region دریافت لیست دستگاه ها با استفاده از داپر
        public List<DeviceVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<DeviceVO>(Predicates.Field<DeviceVO>(f => f.Id, Operator.Eq, Id)).ToList<DeviceVO>();
            }
        }
        #endregion
       
        #region GetByRaste
        /// <summary>
        /// Filters on the raste column.
        /// </summary>
        public List<DeviceVO> GetByRaste(int Id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<DeviceVO>(Predicates.Field<DeviceVO>(f => f.Raste, Operator.Eq, Id)).ToList<DeviceVO>();
            }
        }
        #endregion

        #region select body
        private string getSelectBodyText()
        {
            // The left joins keep devices that have no matching rasteTable row or user, with
            // rasteName and USER_NAME null for them. The upper-case aliases give the grid fixed
            // column names.
            var selectBody = 
                    @"
                    select 
                            d.*, 
                            r.name rasteName ,
                            [dbo].[hejri_with_time](d.entryDate) as FA_ENTRY_DATE ,
	                        [dbo].[hejri_with_time](d.modifyDate) as FA_MODIFY_DATE,
                            d.isDelete as  IS_DELETE ,
                            d.userID as USER_ID ,
	                        users.userName as USER_NAME
                    from device d 
                    left join rasteTable r on d.raste = r.id 
                    left join users on users.id = d.userID
";
            return selectBody;
        }
        #endregion
        #region GetMasterGridRow
        public DataRow GetRowOfMainGrid(int MasterPrimaryKey)
        {
            using (DisposableConnection)
            {
                
                var query = @"
                    " + getSelectBodyText() + @"
                    WHERE 
                        d.ID = @ID ";
                // The command comes from GetSqlCommand rather than DisposableConnection.
                // SqlDataAdapter.Fill opens and closes the command's connection itself when it is
                // closed.
                SqlCommand sqlCommand = GetSqlCommand(query, System.Data.CommandType.Text);
                sqlCommand.Parameters.AddWithValue("@ID", MasterPrimaryKey);
                // execute query
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                // Returns the first row, or null when no device has this id.
                if (dt.Rows.Count > 0)
                    return dt.Rows[0];
                else
                    return null;
            }
        }
        #endregion



        #region search UsingObjQuery

        public DataTable Search(string _search, int _isDelete = -1, int RasteID = -1)
        {
            using (DisposableConnection)
            {
                var selectBody =  getSelectBodyText();
                var normalQuery = @"
                 " + selectBody + @"
                    WHERE 
                        CONCAT(ISNULL(d.name,''),' - ',ISNULL(d.description,''), ' - ', d.id) LIKE @search ";
                // The default of -1 means no delete filter. Any other value is appended as a
                // literal, so Search("x", 0, 5) adds " AND d.isDelete=0 AND r.id =5".
                if (_isDelete != -1)
                {
                    normalQuery += " AND d.isDelete=" + _isDelete.ToString() ; 
                     
                }
                // Any RasteID from 0 up filters on the joined rasteTable id, which also drops
                // devices that have no matching rasteTable row.
                if (RasteID > -1)
                {
                    normalQuery += " AND r.id =" + RasteID.ToString() ;
                }
                SqlCommand cmd = GetSqlCommand(normalQuery, CommandType.Text);
                // Only the search text is bound as a parameter; the two optional filters are
                // integers formatted into the SQL text.
                cmd.Parameters.AddWithValue("@search", toolsSpace.tools.replaceACharWithPercent(_search, true));
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                sqlDataAdapter.Fill(dt);
                return dt;
            }

           
        }

        #endregion
    }
}
