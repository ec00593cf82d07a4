/*
 * Business layer for flows that turns rows from FlowDA into FlowVO objects and writes FlowVO
 * fields back through it. Callers reach it through the lazily created SingletonInstance, which
 * holds one FlowDA until Dispose releases it. Reads come in two shapes: the SelectAll methods
 * return editable DataTables, and the GetAll methods pass those tables through GetList to build
 * one FlowVO per row. Updates go to the database only when the value object reports IsChange, and
 * insert stamps the entry and modify dates itself. The IBusinessObject members throw, so callers
 * must use the public methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.DataAccess.Classess;
using System.Data;

namespace WelsaNex.Business.BusinessObject
{
    public class FlowBus : IBusinessObject
    {
        /// <summary>
        /// Owned by this instance and released in Dispose; every read and write in the class goes
        /// through it.
        /// </summary>
        private FlowDA DataAccess = new FlowDA();
        private static FlowBus singletonInstance;
        public static FlowBus SingletonInstance
        {
            get
            {
                // Created on first access and reused afterwards; nothing in this class resets the
                // field.
                if (singletonInstance == null)
                    singletonInstance = new FlowBus();
                return singletonInstance;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            DataAccess.Dispose();
        }

        #endregion

        /// <summary>
        /// Returns null when no row matches the id; otherwise the first row fills a new FlowVO and
        /// any further rows are ignored.
        /// </summary>
        public FlowVO Select(int _flowID)
        {
            DataTable dt = this.DataAccess.select(_flowID);
            FlowVO _flow = new FlowVO();
            if (dt.Rows.Count > 0)
            {
                _flow.InitializeVariables(dt.Rows[0]);
                return _flow;
            }
            else
                return null;
        }

        public bool Select_CheckPriorityDuplcate(int priority,int FlowID)
        {
            return this.DataAccess.Select_CheckPriorityDuplcate(priority, FlowID);
        }


        /// <summary>
        /// As with Select, an empty result gives null and only the first row is used.
        /// </summary>
        public FlowVO selectMaxPriority(bool _initDetail = true)
        {
            DataTable dt = this.DataAccess.selectMaxPriority(_initDetail);
            FlowVO _flow = new FlowVO();
            if (dt.Rows.Count > 0)
            {
                _flow.InitializeVariables(dt.Rows[0]);
                return _flow;
            }
            else
                return null;
        }

        /// <summary>
        /// Fills the caller's object in place instead of returning one: a matching row overwrites
        /// its fields and no match resets it with InitDefaults, so the object's Id must be set
        /// before the call.
        /// </summary>
        public void Select(FlowVO _flow)
        {
            DataTable _dt = this.DataAccess.select(_flow.Id);
            if (_dt.Rows.Count > 0)
            {
                _flow.InitializeVariables(_dt.Rows[0]);
            }
            else
            {
                _flow.InitDefaults();
            }
        }

        public DataTable SelectAll(bool _SelectUnKnown, bool _isDelete, bool _notConsiderdelete, int accessGroupID)
        {
            DataTable _dt = this.DataAccess.SelectAll( _SelectUnKnown,  _isDelete,  _notConsiderdelete,accessGroupID);
            // Columns are made writable so callers can edit cell values in the returned table,
            // which a read-only column would reject.
            foreach (DataColumn _dc in _dt.Columns)
            {
                _dc.ReadOnly = false;
            }
            return _dt;
        }

        public DataTable SelectAll_Permitted(bool _SelectUnKnown, bool _isDelete, bool _notConsiderdelete, int UserID)
        {
            DataTable _dt = this.DataAccess.SelectAll_Permitted(_SelectUnKnown, _isDelete, _notConsiderdelete, UserID);
            foreach (DataColumn _dc in _dt.Columns)
            {
                _dc.ReadOnly = false;
            }
            return _dt;
        }

        /// <summary>
        /// Passes false for both delete flags; the rows that come back depend on how the data layer
        /// reads that pair.
        /// </summary>
        public List<FlowVO> GetAll(bool _selectUnknown,int accessGroupID)
        {
            return GetList(SelectAll(_selectUnknown, false, false,accessGroupID));
        }

        public List<FlowVO> GetAll_Permitted(bool _selectUnknown, int UserID)
        {
            return GetList(SelectAll_Permitted(_selectUnknown, false, false, UserID));
        }
      
        public List<FlowVO> GetAll_ForAdvAutomation(int UserID)
        {
            return GetList(DataAccess.SelectFlow_ForAdvAutomation(UserID));
        }

        public DataTable SelectName(string _Name, int accessGroupID, int _isDeleted)
        {
            return DataAccess.SelectName(_Name, accessGroupID, _isDeleted);
        }

        public List<FlowVO> GetList(DataTable _dt)
        {
            List<FlowVO> lst = new List<FlowVO>();
            // Each FlowVO receives this bus along with its row; an empty table gives an empty
            // list, not null.
            lst = _dt.Rows.Cast<DataRow>().Select(dr => new FlowVO(this, dr)).ToList();
            return lst;
        }

        public bool insert(FlowVO _flow)
        {
            // Both dates get the same timestamp, so a new flow starts with EntryDate equal to
            // ModifyDate.
            _flow.EntryDate = _flow.ModifyDate = System.DateTime.Now;
            // The id returned by the data layer is written back to the object, and only a positive
            // id counts as success.
            _flow.Id = this.DataAccess.insert(_flow.Name, _flow.Description, _flow.Priority, _flow.CanDelete, _flow.IsDelete, _flow.Color, _flow.EntryDate, _flow.ModifyDate, _flow.ImageBytes);
            return (_flow.Id > 0);

        }
        public bool update(FlowVO _flow)
        {
            int rowEffected = 0;
            // An unchanged object skips the database and returns false, so false can mean either
            // nothing to save or no row updated; both dates are sent as held on the object.
            if (_flow.IsChange)
            {
                rowEffected = this.DataAccess.update(_flow.Id, _flow.Name, _flow.Description, _flow.Priority, _flow.CanDelete, _flow.IsDelete, _flow.Color, _flow.EntryDate, _flow.ModifyDate, _flow.ImageBytes);
            }
            return (rowEffected != 0);
        }

        public bool updateToIsdelete(FlowVO _flow)
        {
            int rowEffected = 0;
            // Runs only when the object is both changed and flagged deleted, so this call can mark
            // a flow deleted but cannot clear the flag.
            if (_flow.IsChange && _flow.IsDelete)
            {
                rowEffected = this.DataAccess.updateToIsdelete(_flow.Id, _flow.IsDelete);
            }
            return (rowEffected != 0);
        }

        public void updatePriority(int oldPriority, int newPriority)
        {
       
            this.DataAccess.updatePriority(oldPriority, newPriority);
           
        }

        public bool delete(FlowVO _flow)
        {
            return this.DataAccess.delete(_flow.Id);
        }

        public Tuple<int,int> GetFirstFlowProcessByKalaID(int kalaID)
        {
            return this.DataAccess.GetFirstFlowProcessByKalaID(kalaID);
        }


        #region IBusinessObject Members

        /// <summary>
        /// These explicit interface members throw NotImplementedException, so code holding this
        /// object as IBusinessObject cannot read or write through it.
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

        #endregion
    }
}
