/*
 * Keeps the links between devices and their responsible users in the DeviceResponsible table.
 * Insert and the bulk delete use hand-written SQL, while get, update, delete and the device filter
 * go through DapperExtensions. Each method opens its own using block on DisposableConnection.
 * deviceDA calls DeleteRelToDeviceID and then Insert to replace a device's set of responsible
 * users.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using WelsaNex.ValueObject;
using Dapper;
using DapperExtensions;

namespace WelsaNex.DataAccess.Classess
{
    public class DeviceResponsibleDA : mainDataBase, IDataAccess
    {
        #region اینزرت مسئول دستگاه با استفاده از داپر
        public int Insert(DeviceResponsibleVO vo)
        {
            using (DisposableConnection)
            {
                // Unlike the DapperExtensions inserts in the other classes, this returns the
                // affected-row count from Execute, normally 1, not a generated key.
                return DisposableConnection.Execute("insert into DeviceResponsible(deviceID , userID) values(@d , @u)", new { d = vo.DeviceID, u = vo.UserID });
            }
        }
        #endregion

        #region بازگشت مسئول دستگاه با استفاده از داپر
        public DeviceResponsibleVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<DeviceResponsibleVO>(id);
            }
        }
        #endregion

        #region بروزرسانی مسئول دستگاه با استفاده از داپر
        public bool Update(DeviceResponsibleVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Update(vo);
            }
        }
        #endregion

        #region حذف مسئول دستگاه با استفاده از داپر
        public bool Delete(DeviceResponsibleVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
        #endregion


        public void DeleteRelToDeviceID(int DeviceID)
        {
            using (DisposableConnection)
            {
               // Removes every responsible row for the device. The affected count is discarded, so
               // a device with no rows and a successful delete look the same to the caller.
               int result = DisposableConnection.Execute(string.Format("delete DeviceResponsible where deviceID = {0}", DeviceID));

            }
        }


        #region دریافت لیست DeviceResponsibleها با استفاده از داپر        
        public List<DeviceResponsibleVO> GetByDeviceID(int DeviceID)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<DeviceResponsibleVO>(Predicates.Field<DeviceResponsibleVO>(f => f.DeviceID, Operator.Eq, DeviceID)).ToList<DeviceResponsibleVO>();
            }
        }
        #endregion

        #region افراد مسئول یک دستگاه با استفاده از داپر        

        public IEnumerable<int> SelectPersonByDevice(int DeviceID)
        {
            using (DisposableConnection)
            {

                // Dapper buffers Query results by default, so the user ids are read fully before
                // the connection is disposed on return. A device with no rows yields an empty
                // sequence.
                var result = DisposableConnection.Query<int>(@"select userID from DeviceResponsible WHERE   deviceID = @deviceID",
                            new { deviceID = DeviceID }
                           );

                return result;
            }
        }
        #endregion

    }
}
