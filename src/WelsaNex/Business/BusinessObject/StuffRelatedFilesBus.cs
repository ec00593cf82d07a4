/*
 * Business layer for file slots attached to another record, which is identified by a reference
 * type and a reference id and stored through StuffRelatedFilesDA. Reads either fill a
 * StuffRelatedFilesVO from the first matching row or return editable DataTables, which GetAll and
 * GetByRefTypeRefID turn into lists through GetList. Writes send every field of the value object,
 * with RefType converted to its integer value. Each instance owns its own data-access object,
 * released in Dispose, and the IBusinessObject members throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.DataAccess.Classess;
using System.Data;
using ChapyarHelper.ChapyarSystem.Enums;

namespace WelsaNex.Business.BusinessObject
{
    public class StuffRelatedFilesBus : IBusinessObject
    {

        private StuffRelatedFilesDA DataAccess = new StuffRelatedFilesDA();

        public void Dispose()
        {
            DataAccess.Dispose();
        }

        /// <summary>
        /// Returns null when no row has this id; otherwise only the first row is used.
        /// </summary>
        public StuffRelatedFilesVO Select(int ID)
        {
            DataTable dt = this.DataAccess.select(ID);
            StuffRelatedFilesVO _StuffRelatedFiles = new StuffRelatedFilesVO();
            if (dt.Rows.Count > 0)
            {
                _StuffRelatedFiles.InitializeVariables(dt.Rows[0]);
                return _StuffRelatedFiles;
            }
            else
                return null;
        }

        /// <summary>
        /// Fills the passed object in place: a match overwrites its fields and no match resets it
        /// with InitDefaults, so its Id must be set first.
        /// </summary>
        public void Select(StuffRelatedFilesVO _flow)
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

        public DataTable SelectAll()
        {
            DataTable _dt = this.DataAccess.SelectAll();
            // Columns are made writable so the caller can change cell values in the returned
            // table.
            foreach (DataColumn _dc in _dt.Columns)
            {
                _dc.ReadOnly = false;
            }
            return _dt;
        }

        public DataTable SelectByRefTypeRefID(refTypeEnum refType, int refID)
        {
            DataTable _dt = this.DataAccess.SelectByRefTypeRefID(refType, refID);
            // Same as SelectAll: every column is made writable before the table is returned.
            foreach (DataColumn _dc in _dt.Columns)
            {
                _dc.ReadOnly = false;
            }
            return _dt;
        }

        public List<StuffRelatedFilesVO> GetAll()
        {
            return GetList(SelectAll());
        }

        public List<StuffRelatedFilesVO> GetByRefTypeRefID(refTypeEnum refType, int refID)
        {
            return GetList(SelectByRefTypeRefID(refType, refID));
        }

        public List<StuffRelatedFilesVO> GetList(DataTable _dt)
        {
            List<StuffRelatedFilesVO> lst = new List<StuffRelatedFilesVO>();
            // Each value object gets this bus and its row; an empty table yields an empty list.
            lst = _dt.Rows.Cast<DataRow>().Select(dr => new StuffRelatedFilesVO(this, dr)).ToList();
            return lst;
        }

        public int insert(StuffRelatedFilesVO _file)
        {
            // RefType is cast to int for storage, and the id from the data layer is stored on the
            // object and returned.
            _file.Id = this.DataAccess.insert(_file.RefID, (int)_file.RefType, _file.Title, _file.MaxSize, _file.AcceptedExtensions, _file.Description, _file.IsRequired);
            return _file.Id;

        }
        public bool update(StuffRelatedFilesVO _file)
        {
            int rowEffected = 0;
            // Runs on every call, with no IsChange check; true means at least one row was
            // affected.
            rowEffected = this.DataAccess.update(_file.Id, _file.RefID, (int)_file.RefType, _file.Title, _file.MaxSize, _file.AcceptedExtensions, _file.Description, _file.IsRequired);
            return (rowEffected != 0);
        }
   

        public bool delete(int id)
        {
            return this.DataAccess.delete(id);
        }


        #region IBusinessObject Members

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
