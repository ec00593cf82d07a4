/*
 * Business layer for persons that forwards visitor and person queries and visitor updates to
 * MyPersonDA and adds one commission calculation of its own. Its IBusinessObject members all
 * throw, and Dispose releases the data-access object.
 */
using System;
using ChapyarHelper.IBussinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;
using System.Data;

namespace WelsaNex.Business.BusinessObject
{
    public class MyPersonBUS : IBusinessObject
    {
        private MyPersonDA DataAccess = new MyPersonDA();

        public DataTable selectAllVisitors()
        {
            return this.DataAccess.selectAllVisitors();
        }

        public DataTable selectAll()
        {
            return this.DataAccess.selectAll();
        }

        public int UpdateVisitor(MyPersonVO myPersonVO)
        {
            // Only Id, IsVisitor and DefaultCommissionPercent are sent, and the data layer's
            // returned count is passed back.
            return this.DataAccess.UpdateVisitor(myPersonVO.Id, myPersonVO.IsVisitor, myPersonVO.DefaultCommissionPercent);
        }

        public decimal CalculateCommision(decimal _OverallPrice, decimal _Commition)
        {
            // Commission is a whole-number percent of the price in decimal arithmetic, with no
            // rounding: 1250.50 at 8 gives 1250.50 * 8 / 100 = 100.04, and a zero price or percent
            // gives 0.
            return (_OverallPrice * _Commition) / 100;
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
            DataAccess.Dispose();
        }

        #endregion
    }
}
