/*
 * Loads workflow process records as ProcessVOBase objects. The two query methods pass their
 * filters to a ProcessDABase instance and get back a DataTable. GetList then wraps each row in a
 * value object that keeps a reference to this business object. The IBusinessObject create, read,
 * update and delete members throw NotImplementedException when called through the interface.
 */
using System;
using System.Collections.Generic;
using WelsaNex.ValueObject;
using System.Data;
using ChapyarHelper.IBussinessObject;
using BELNOREL.ChapyarBT.DataAccess;

namespace WelsaNex.Business.BusinessObject
{
    public class ProcessBusBase:IBusinessObject
    {
        /// <summary>
        /// Each instance creates its own data-access object, unlike the other business classes
        /// here, which share a static one.
        /// </summary>
        private ProcessDABase dataAccess = new ProcessDABase();

        public ProcessBusBase()
        {
        }

        /// <summary>
        /// Builds one value object per row, in the table's row order. An empty table gives an empty
        /// list, not null.
        /// </summary>
        public List<ProcessVOBase> GetList(DataTable dt)
        {
            List<ProcessVOBase> ret = new List<ProcessVOBase>();
            foreach (DataRow row in dt.Rows)
            {
                ProcessVOBase processVO = new ProcessVOBase(this,row);
                ret.Add(processVO);
            }
            return ret;
        }

        #region IBusinessObject Members

        WelsaNex.IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Update(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IProcess Members

        /// <summary>
        /// The arguments, including the -1 defaults, go to SelectProcessBy unchanged, and the
        /// resulting table goes through GetList.
        /// </summary>
        public List<ProcessVOBase> GetProcessBy(int _flowID = -1, int _processID = -1, int _isDelete = -1)
        {
            DataTable dt = dataAccess.SelectProcessBy(_flowID, _processID, _isDelete);
            return GetList(dt);
        }
        
        /// <summary>
        /// Same flow as GetProcessBy, but UserID is also passed to the permitted-process query, so
        /// the rows returned can depend on the user.
        /// </summary>
        public List<ProcessVOBase> GetProcess_Permitted_By(int _flowID = -1, int _processID = -1, int _isDelete = -1,int UserID=-1)
        {
            DataTable dt = dataAccess.SelectProcess_PermittedBy(_flowID, _processID, _isDelete, UserID);
            return GetList(dt);
        }

        #endregion
    }
}
