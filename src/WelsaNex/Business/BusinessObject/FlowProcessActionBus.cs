/*
 * Business-layer access to records keyed by flow, process and action ids, which forwards each call
 * to one static FlowProcessActionDA shared by all instances. Besides single-record CRUD, it offers
 * a batch Insert for several action ids under one flow and process, and Delete overloads that
 * narrow by process and flow and optionally by one action. The explicit IBusinessObject members
 * cast with `as` and delegate to the typed methods.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WelsaNex.Business.BusinessObject
{
    public class FlowProcessActionBus : IFlowProcessActionBus
    {
        private static readonly FlowProcessActionDA dal = new FlowProcessActionDA();
        public FlowProcessActionVO GetEntity(int id)
        {
            FlowProcessActionVO vo = dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        public int Insert(FlowProcessActionVO vo)
        {
            return dal.Insert(vo);
        }
        /// <summary>
        /// Sends the whole actionIds list for one flow/process pair in a single data-access call.
        /// Unlike the single-record Insert, it returns a bool rather than an int.
        /// </summary>
        public bool Insert(int flowID, int processID, List<int> actionIds)
        {
            return dal.Insert(flowID, processID, actionIds);
        }


        public bool Update(FlowProcessActionVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(FlowProcessActionVO vo)
        {
            return dal.Delete(vo);
        }

        /// <summary>
        /// The argument order is processID then flowID, the reverse of the batch Insert's flowID,
        /// processID. Swapping them at a call site passes the wrong ids without any compile error.
        /// </summary>
        public bool Delete(int processID, int flowID, int actionId)
        {
            return dal.Delete(processID, flowID, actionId);
        }

        /// <summary>
        /// Uses the same processID-first order as the three-argument overload, but without an
        /// action id.
        /// </summary>
        public bool Delete(int processID, int flowID)
        {
            return dal.Delete(processID, flowID);
        }

        public List<FlowProcessActionVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }
        #region not implemented methods
        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            return Insert(vo as FlowProcessActionVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as FlowProcessActionVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as FlowProcessActionVO);
        }


        #endregion

        /// <summary>
        /// Disposing only writes a log entry.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("FlowProcessActionBus disposing.");
        }
    }
}
