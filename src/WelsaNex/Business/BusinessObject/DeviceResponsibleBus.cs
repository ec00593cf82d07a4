/*
 * Business-layer access to DeviceResponsibleVO records, which forwards each call to one static
 * DeviceResponsibleDA shared by all instances. DeviceBus.GetEntityWithResponsible uses
 * SelectPersonByDevice to fill a device's ResponsibleIDList. The explicit IBusinessObject members
 * cast with `as` and delegate to the typed methods, so a value of another type arrives as null.
 */
using BELNOREL;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WelsaNex.Business.BusinessObject
{
    public class DeviceResponsibleBus : IDeviceResponsibleBus
    {
        /// <summary>
        /// Static, so every instance, including those DeviceBus creates per call, shares this
        /// data-access object.
        /// </summary>
        private static readonly DeviceResponsibleDA dal = new DeviceResponsibleDA();
        public DeviceResponsibleVO GetEntity(int id)
        {
            DeviceResponsibleVO vo = dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        public int Insert(DeviceResponsibleVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(DeviceResponsibleVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(DeviceResponsibleVO vo)
        {
            return dal.Delete(vo);
        }

        public List<DeviceResponsibleVO> GetByDeviceID(int DeviceID)
        {
            return dal.GetByDeviceID(DeviceID);
        }

        /// <summary>
        /// The id sequence is returned exactly as the data-access layer produced it. DeviceBus
        /// assigns it straight to ResponsibleIDList.
        /// </summary>
        public IEnumerable<int> SelectPersonByDevice(int DeviceID)
        {
            return dal.SelectPersonByDevice(DeviceID);
            
        }

        /// <summary>
        /// Works by device id rather than by record and returns no result to the caller.
        /// </summary>
        public void DeleteRelToDeviceID(int DeviceID)
        {
            dal.DeleteRelToDeviceID(DeviceID);
        }

        #region not implemented methods
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as DeviceResponsibleVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as DeviceResponsibleVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as DeviceResponsibleVO);
        }


        #endregion

        /// <summary>
        /// Disposing only writes a log entry.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("DeviceResponsibleBus disposing.");
        }
    }
}
