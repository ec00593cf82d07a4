/*
 * Business layer for the links between flows and processes, built on FlowProcessDA. Most methods
 * pass their arguments or value-object fields to the data layer and return its DataTable, id, row
 * count or flag unchanged; GetList is the one place rows become FlowProcessVO objects. A single
 * instance is shared through the lazily created SingletonInstance, which owns one FlowProcessDA
 * until Dispose. InsertUpdateDelete replaces a link by deleting it by id and inserting it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.DataAccess.Classess;
using System.Data;
using WelsaNex.ValueObject;
using BELNOREL;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.Business.BusinessObject
{
    public class FlowProcessBO : IBusinessObject, IDisposable
    {
        private FlowProcessDA DataAccess = new FlowProcessDA();

        private static FlowProcessBO singletonInstance;
        public static FlowProcessBO SingletonInstance
        {
            get
            {
                if (singletonInstance == null)
                    singletonInstance = new FlowProcessBO();
                return singletonInstance;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            DataAccess.Dispose();
        }

        #endregion

        #region IBusinessObject Members
        public List<FlowProcessVO> GetList(DataTable _dt)
        {
			// Builds one FlowProcessVO per row, passing this object to each, then sorts ascending
			// by Priority; OrderBy is stable, so rows with equal priority keep their table order.
			IEnumerable<FlowProcessVO> x = _dt.Rows.Cast <DataRow>().Select(dr => new FlowProcessVO(this, dr));
			return x.OrderBy(fp=>fp.Priority).ToList();
        }

        /// <summary>
        /// Deletes the row with the object's current Id, then inserts the object again, which gives
        /// it a new Id through insert. The result reflects only the insert, because the delete
        /// result is overwritten: delete false and insert returning 17 still gives true.
        /// </summary>
        public bool InsertUpdateDelete(FlowProcessVO _flowProcessVO)
        {
            bool x = true;
            x = delete(_flowProcessVO);
            x = (insert(_flowProcessVO))>0;
            return x;
        }


        #endregion


        /// <summary>
        /// These explicit IBusinessObject members throw NotImplementedException, so this class has
        /// to be used through its public methods.
        /// </summary>
        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }



        public DataTable select(int _id)
        {
            return DataAccess.select(_id);           
        }

        public DataTable SelectByFlowProcess(int FlowID,int ProcessID)
        {
            return DataAccess.SelectByFlowProcess(FlowID, ProcessID);
        }


        public DataTable selectProcessList(int _flowID, bool _selectUnknown, bool _isDelete, bool _notConsiderDelete = false)
        {
            return DataAccess.selectProcessList(_flowID, _selectUnknown, _isDelete, _notConsiderDelete);
        }

        public DataTable selectFlowProcessList(int _flowID, bool _isDelete, bool _notConsiderDelete = false)
        {
            return DataAccess.selectFlowProcessList(_flowID, _isDelete, _notConsiderDelete);
        }

        public int insert(FlowProcessVO _flowProcessVO)
        {
            // The assignment expression both stores the new id on the object and returns it to the
            // caller.
            return _flowProcessVO.Id = DataAccess.insert(_flowProcessVO.FlowID, _flowProcessVO.ProcessID, _flowProcessVO.AllowedDelyed, _flowProcessVO.SendAlert, _flowProcessVO.AllowEditOrderItem, _flowProcessVO.FlowProcessPriority, _flowProcessVO.DoneState);
        }

        public int GetNext(int FlowID, int ProcessID,int accessGroupID)
        {
            return this.DataAccess.GetNext(FlowID, ProcessID, accessGroupID);
        }
        public int GetPred(int FlowID, int ProcessID, int accessGroupID)
        {
            return this.DataAccess.GetPred(FlowID, ProcessID, accessGroupID);
        }

        public int update(FlowProcessVO _flowProcessVO)
        {
            int rowEffected = 0;
            // Without IsChange no update is sent and 0 comes back, the same value as an update
            // that matched no rows.
            if(_flowProcessVO.IsChange)
            rowEffected = DataAccess.update(_flowProcessVO.Id, _flowProcessVO.FlowID, _flowProcessVO.SendAlert, _flowProcessVO.AllowEditOrderItem, _flowProcessVO.Priority);
            return rowEffected;
        }

        public int updateAllowedDelyed(FlowProcessVO _flowProcessVO)
        {
            int rowEffected = 0;
            if (_flowProcessVO.IsChange)
            {
                // AllowEditOrderItem is passed as held on the object.
                return this.DataAccess.update(_flowProcessVO.Id, _flowProcessVO.AllowedDelyed, _flowProcessVO.SendAlert, _flowProcessVO.AllowEditOrderItem, _flowProcessVO.Priority);
            }else
                return rowEffected;
        }



        public bool delete(FlowProcessVO _flowProcessVO)
        {
            return this.DataAccess.delete(_flowProcessVO.Id);
        }

        /// <summary>
        /// Deletes by the object's FlowID rather than its Id, so the object only needs to carry the
        /// flow.
        /// </summary>
        public bool deleteFlowProcess(FlowProcessVO _flowProcessVO)
        {
            return this.DataAccess.deleteFlowProcess(_flowProcessVO.FlowID);
        }

        public bool DeleteByProcessID(int processID)
        {
            return this.DataAccess.DeleteByProcessID(processID);
        }

        public bool DeleteByFlowID(int flowID)
        {
            return this.DataAccess.DeleteByFlowID(flowID);
        }
    }
}
