/*
 * Business layer for audit log records, built on one MasterAuditTableDA that every instance shares
 * through a static field. Query methods pass the caller's query text and parameter object to the
 * data layer and copy the results into lists. Single records and filtered history go through
 * SetOldNewValue on MasterAuditTableVO before they are returned. Of the IBusinessObject members,
 * GetEntity maps to the public GetEntity and the rest throw, while Dispose only writes a log line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.DataAccess.Classess;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class MasterAuditTableBus : IMasterAuditTableBus
    {
        /// <summary>
        /// Static, so all instances share it, and this class never disposes it.
        /// </summary>
        private static readonly MasterAuditTableDA dal = new MasterAuditTableDA();
        #region IBusinessObject Members

        public List<MasterAuditTableVO> GetLogRecords(string query, object sqlParameters)
        {
            List<MasterAuditTableVO> resultList = new List<MasterAuditTableVO>();
            resultList = (dal.GetLogRecord(query, sqlParameters)).ToList();
            return resultList;
        }

        public MasterAuditTableVO GetEntity(int id)
        {
            MasterAuditTableVO _MasterAuditTableVO = new MasterAuditTableVO();
            _MasterAuditTableVO= dal.GetEntity(id);
               // The fetched record is passed to its own SetOldNewValue, and the caller receives
               // that call's return value.
               return _MasterAuditTableVO.SetOldNewValue(_MasterAuditTableVO);
        }

        public List<TablesNameVO> GetTablesName(string query, object sqlParameters)
        {
            List<TablesNameVO> tableNames = new List<TablesNameVO>();
            tableNames = (dal.GetTablesName(query, sqlParameters)).ToList();
            return tableNames;
        }

        public List<MasterAuditTableVO> select_newRecord(refTypeEnum refType, int maxID)
        {
            return dal.select_newRecord(refType, maxID).ToList();
        }
        
        public IEnumerable<int> select_ChangeRefID(refTypeEnum refType, int maxID)
        {
            // ToList runs the data-layer query now, so enumerating the returned sequence again
            // does not query again.
            return dal.select_ChangeRefID(refType, maxID).ToList();
        }

        public int select_maxID(refTypeEnum refType)
        {
            return dal.select_maxID(refType);
        }

        public List<MasterAuditTableVO> GetHistoryChangedByFilter(string query, object sqlParameters)
        {
            // Scratch instance used only to call SetOldNewValue on each result; the returned list
            // holds the fetched items themselves, and SetOldNewValue's return values are not kept.
            MasterAuditTableVO masterAuditTableVO_ = new MasterAuditTableVO();
            List<MasterAuditTableVO> resultList = new List<MasterAuditTableVO>();
            resultList = (dal.GetHistoryChangedByFilter(query, sqlParameters)).ToList();
            foreach (var item in resultList)
            {
                masterAuditTableVO_.SetOldNewValue(item);
            }
            return resultList;
        }
        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        void IDisposable.Dispose()
        {
            // Writes a log entry and releases nothing, so the shared data-access object stays
            // alive.
            GlobalLogHelper.AddLog("MasterAuditTableBus disposing.");
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return this.GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        public int select_newMasterAuditTable(int _maxID, refTypeEnum refType)
        {
            return dal.select_newMasterAuditTable(_maxID, refType);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        } 

        #endregion

    }
}
