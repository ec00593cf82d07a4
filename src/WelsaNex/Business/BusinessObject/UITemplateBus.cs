/*
 * Stores and retrieves per-user UI layout templates, keyed by control name, template name and user
 * ID. Every operation goes to one static UITemplateDA shared by all instances. Templates loaded
 * through the GetEntity overloads and GetSelected get this object as their BussinessObject.
 * ResetLayout clears saved layouts and then raises the static LayoutReset event. The
 * IBusinessObject members forward to the typed ones using 'as' casts, so a value of another type
 * arrives as null.
 */
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using BELNOREL;
using System;
using System.Collections.Generic;

namespace WelsaNex.Business.BusinessObject
{
    public class UITemplateBus : IUITemplateBus
    {
        static readonly UITemplateDA dal = new UITemplateDA();
        /// <summary>
        /// Static, so subscribers get (userID, control name) from resets done through any instance,
        /// and they stay subscribed until they remove themselves.
        /// </summary>
        public static event Action<int, string> LayoutReset;
        public UITemplateVO GetEntity(int id)
        {
            var vo = dal.GetEntity(id);
            vo.BussinessObject = this;
            return vo;
        }

        public UITemplateVO GetSelected(string ControlName, int userID)
        {
            var vo = dal.GetSelected(ControlName, userID);
            vo.BussinessObject = this;
            return vo;
        }

        public UITemplateVO GetEntity(string ControlName, string TemplateName, int userID)
        {
            var vo = dal.GetEntity(ControlName, TemplateName, userID);
            // This overload can return null when nothing matches, so callers must check the
            // result.
            if(vo is not null)           
                vo.BussinessObject = this;
            
            return vo;
        }

        public int InsertUpdate(UITemplateVO vo)
        {
            return dal.InsertUpdate(vo);
        }

        public int Insert(UITemplateVO vo)
        {
            return dal.Insert(vo);
        }

        public bool Update(UITemplateVO vo)
        {
            return dal.Update(vo);
        }

        public bool Delete(UITemplateVO vo)
        {
            return dal.Delete(vo);
        }

        public void SetAsSelected(UITemplateVO vo)
        {
            dal.SetAsSelected(vo);
        }

        public void ResetLayout(int UserID, string ControlName = "")
        {
            // The event fires only after the data-access reset, with the same user ID and control
            // name, including the empty default.
            dal.ResetLayout(UserID, ControlName);
            LayoutReset?.Invoke(UserID, ControlName);
        }

        public List<UITemplateVO> GetById(int Id)
        {
            return dal.GetById(Id);
        }

        public List<UITemplateVO> GetByControlName(string ControlName, int userID)
        {
            return dal.GetByControlName(ControlName, userID);
        }

        public UITemplateVO GetSelectedOrDefault(string ControlName, int userID, string exceptTemplate)
        {
            // Returned exactly as the data access gives it, without setting BussinessObject.
            return dal.GetSelectedOrDefault(ControlName, userID, exceptTemplate);
        }

        IValueObjectNS.IValueObject IBusinessObject.GetEntity(int id)
        {
            return GetEntity(id);
        }

        int IBusinessObject.Insert(IValueObjectNS.IValueObject vo)
        {
            return Insert(vo as UITemplateVO);
        }

        bool IBusinessObject.Update(IValueObjectNS.IValueObject vo)
        {
            return Update(vo as UITemplateVO);
        }

        bool IBusinessObject.Delete(IValueObjectNS.IValueObject vo)
        {
            return Delete(vo as UITemplateVO);
        }
        
        /// <summary>
        /// Only writes a log line; the shared static data access stays in use.
        /// </summary>
        void IDisposable.Dispose()
        {
            GlobalLogHelper.AddLog("UITemplateBus disposing.");
        }
    }
}
