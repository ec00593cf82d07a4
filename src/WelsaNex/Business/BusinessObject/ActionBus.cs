/*
 * Forwards every action query and write to a single ActionDA shared by all ActionBus instances,
 * returning its results unchanged. The IBusinessObject members are explicit implementations that
 * cast the generic value object to ActionVO and call the typed methods, so a caller holding only
 * the interface reaches the same data-access calls. Dispose only writes a log entry and releases
 * nothing.
 */
using System;
using System.Collections.Generic;
using WelsaNex.ValueObject;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class ActionBus : IActionBus
    {
        /// <summary>
        /// Static, so every instance uses this one data-access object, and creating or disposing an
        /// ActionBus never affects it.
        /// </summary>
        private static readonly ActionDA dal = new ActionDA();

        public ActionVO GetEntity(int id)
        {
            return dal.GetEntity(id);
        }

        public System.Collections.Generic.IEnumerable<ActionVO> GetAllEntities()
        {
            return dal.GetAllEntities();
        }

        public IEnumerable<ActionVO> GetAllActionsByType(int[] type)
        {
            return dal.GetAllActionsByType(type); 
        }

        public List<ActionVO> GetActionsByFlowProcess(int flowID, int processID)
        {
            return dal.GetActionsByFlowProcess(flowID, processID); 
        }
        public IEnumerable<ActionVO> GetActionsByFormName(string formName)
        {
            return dal.GetActionsByFormName(formName);
        }
        public int Insert(ActionVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(ActionVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(ActionVO vo)
        {
            return dal.Delete(vo);
        }




        public List<ActionVO> GetByPropertyID(int _propertyID)
        {
            return dal.GetByPropertyID(_propertyID);
        }
        #region IBusinessObject Members

        IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            // The as cast yields null when vo is not an ActionVO, and that null is what reaches
            // the data layer; Update and Delete below behave the same way.
            return Insert(vo as ActionVO);
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            return Update(vo as ActionVO);
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            return Delete(vo as ActionVO);
        }

        #endregion

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Disposal only logs, so a using block around an ActionBus leaves the shared dal
            // usable afterwards.
            GlobalLogHelper.AddLog("ActionBus disposing.");
        }

        #endregion
    }
}
