/*
 * Business-layer access to device records. Most methods forward straight to one static deviceDA
 * shared by every instance, and the typed GetEntity sets the returned DeviceVO's BussinessObject
 * to this instance. GetEntityWithResponsible calls GetEntity and then
 * DeviceResponsibleBus.SelectPersonByDevice to fill ResponsibleIDList. The explicit
 * IBusinessObject members cast their argument with `as`, so a value of another type reaches the
 * typed method as null. GetDevices skips the data-access object and runs a stored procedure
 * through Dapper on its own connection.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL;
using static BELNOREL.ChapyarBT.mainDataBase;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace WelsaNex.Business.BusinessObject
{
    public class DeviceBus : IdeviceBus
    {
        /// <summary>
        /// Static and created once, so every DeviceBus instance talks to the same data-access
        /// object.
        /// </summary>
        private static readonly deviceDA dal = new deviceDA();
        public DeviceBus()
        {
        }

        public DeviceBus(string _connectionString) : this()
        {
        }

        /// <summary>
        /// The optional connection is handed to deviceDA unchanged. A null result is returned as
        /// is, and only a found entity gets BussinessObject set.
        /// </summary>
        public DeviceVO GetEntity(int id, SqlConnection con = null)
        {
            DeviceVO vo = dal.GetEntity(id, con);
            if (vo != null)
                vo.BussinessObject = this;
            return vo;
        }

        /// <summary>
        /// If GetEntity finds nothing, the method returns null and the responsible query never
        /// runs.
        /// </summary>
        public DeviceVO GetEntityWithResponsible(int id)
        {
            DeviceVO returnvalue = GetEntity(id);

            if (returnvalue != null)
            {
                DeviceResponsibleBus b = new DeviceResponsibleBus();
                // A fresh DeviceResponsibleBus costs little here because its data-access object is
                // static and shared. The returned id sequence is stored as given.
                returnvalue.ResponsibleIDList = b.SelectPersonByDevice(id);

                returnvalue.BussinessObject = this;
            }

            return returnvalue;
        }
        public int Insert(DeviceVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(DeviceVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(DeviceVO vo)
        {
            return dal.Delete(vo);
        }

        #region not implemented methods
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as DeviceVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as DeviceVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as DeviceVO);
        }


        #endregion

        #region Utility Methods
        /// <summary>
        /// Builds an unsaved DeviceVO filled with random values for testing. The responsible list
        /// is assigned exactly as passed, which is null when the argument is omitted.
        /// </summary>
        public DeviceVO getRandomDevice(IEnumerable<int> randomResponsibleIDList = null)
        {
            DeviceVO returnvalue = new DeviceVO();
            returnvalue.Description = RandomData.GetPersianRandomWord(15, 100);
            returnvalue.Name = RandomData.GetPersianRandomWord(7, 10);
            returnvalue.Id = RandomData.GetRandomNumber(1, 32768);
            returnvalue.Raste = RandomData.GetRandomNumber(1, 10);
            returnvalue.UserID = RandomData.GetRandomNumber(1, 10);

            returnvalue.ModifyDate = RandomData.getRandomeDateTime();
            returnvalue.EntryDate = RandomData.getRandomeDateTime();

            returnvalue.ResponsibleIDList = randomResponsibleIDList;
            return returnvalue;
        }
        public List<DeviceVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #endregion



        /// <summary>
        /// Disposing only writes a log entry.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("deviceBus disposing.");
        }

        #region search
        /// <summary>
        /// The -1 defaults for _isDelete and RasteID are forwarded unchanged to deviceDA.Search.
        /// </summary>
        public DataTable Search(string _search, int _isDelete = -1, int RasteID = -1)
        {
            return dal.Search(_search, _isDelete, RasteID);
        }
        #endregion search
        public int updateColumn(int _id, string columnName, object value)
        {
            return dal.updateColumn(_id, columnName, value);
        }
        public DataRow GetRowOfMainGrid(int MasterPrimaryKey)
        {
            return dal.GetRowOfMainGrid(MasterPrimaryKey);
        }

        public List<DeviceVO> GetDevices(bool addInitialRow = true, int rasteId = -1, int chapchiId = -1)
        {
            List<DeviceVO> returnValue = new List<DeviceVO>();
            DynamicParameters sqlParameters = new DynamicParameters();
            sqlParameters.Add("@hasUnknownRow", addInitialRow);
            sqlParameters.Add("@raste", rasteId);
            sqlParameters.Add("@nc_raste", rasteId == -1);
            sqlParameters.Add("@chapchiID", chapchiId);
            sqlParameters.Add("@nc_chapchiID", chapchiId == -1);

            using (var con = MainDBEmptyClass.DisposableConnection)
            {
                // The rows are copied into the list inside the using block, so the list is
                // complete before the connection is disposed.
                returnValue.AddRange(
        con.Query<WelsaNex.ValueObject.DeviceVO>(
        sql: "dbo.SP_FillDevice_Search",
        param: sqlParameters,
        commandType: CommandType.StoredProcedure));
            }
            return returnValue;
        }
    }
}
