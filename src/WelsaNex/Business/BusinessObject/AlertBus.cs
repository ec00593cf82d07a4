/*
 * Reads alert rows through an AlertDA owned by each instance and turns them into AlertVO objects.
 * NewMessagges and MarkAsRead pass only the Id and Flag of the given AlertVO to the data layer.
 * GetList then builds one AlertVO per row of a table, such as the one NewMessagges returns, and
 * hands each object this bus. Dispose releases the instance's AlertDA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WelsaNex.DataAccess.Classess;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
    public class AlertBus : IBusinessObject, IDisposable
    {
        private AlertDA DataAccess = new AlertDA();


        public DataTable NewMessagges(Business.ValueObject.AlertVO _alertVo)
        {
            return DataAccess.NewMessagges(_alertVo.Id, _alertVo.Flag);

        }
        public bool MarkAsRead(Business.ValueObject.AlertVO _alertVo)
        {
            return DataAccess.MarkAsRead(_alertVo.Id, _alertVo.Flag);
        }
        public List<AlertVO> GetList(DataTable _dt)
        {
            List<AlertVO> _alertVOLst = new List<ValueObject.AlertVO>();
            // Each row becomes an AlertVO bound to this bus, and an empty table gives an empty
            // list.
            _alertVOLst=_dt.Rows.Cast<DataRow>().Select((dr) => new AlertVO(this, dr)).ToList();
            return _alertVOLst;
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

        #region IDisposable Members

        public void Dispose()
        {
            ((IDisposable)DataAccess).Dispose();
        }
        #endregion
    }
}
