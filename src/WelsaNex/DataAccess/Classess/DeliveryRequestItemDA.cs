/*
 * Reads and writes DeliveryRequestItemVO rows through DapperExtensions. Each method wraps one call
 * in a using block on DisposableConnection, so the connection is disposed when the call returns or
 * throws. Insert, GetEntity, Update and Delete map the value object to its table by key. GetById
 * and GetByRequestId build one equality predicate and put the matches into a list.
 */
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using System.Data.SqlClient;
using Dapper;
using DapperExtensions;
using System.Data;

namespace WelsaNex.DataAccess.Classess
{
    public class DeliveryRequestItemDA : mainDataBase,IDataAccess
  
    {
        #region اینزرت ردیف های دستور پرداخت با استفاده از داپر
public int Insert(DeliveryRequestItemVO vo)
{
    using (DisposableConnection)
    {
        // The key that DapperExtensions reports for the new row is returned as the int result.
        return DisposableConnection.Insert(vo);
    }
}
        #endregion

        #region بازگشت ردیف های دستور پرداخت با استفاده از داپر
public DeliveryRequestItemVO GetEntity(int id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Get<DeliveryRequestItemVO>(id);
            }
        }
        #endregion

        #region بروزرسانی ردیف های دستور پرداخت با استفاده از داپر
        public bool Update(DeliveryRequestItemVO vo)
        {
            using (DisposableConnection)
            {
                // Returns whether DapperExtensions updated a row matching the object's key; false
                // means no row matched.
                return DisposableConnection.Update(vo);
            }
        }
        #endregion

        #region حذف ردیف های دستور پرداخت با استفاده از داپر
       public bool Delete(DeliveryRequestItemVO vo)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.Delete(vo);
            }
        }
        #endregion

        #region دریافت لیست ردیف های دستور پرداخت با استفاده از داپر        
        public List<DeliveryRequestItemVO> GetById(int Id)
        {
            using (DisposableConnection)
            {
                return DisposableConnection.GetList<DeliveryRequestItemVO>(Predicates.Field<DeliveryRequestItemVO>(f => f.Id, Operator.Eq, Id)).ToList<DeliveryRequestItemVO>();
            }
        }
        #endregion

        #region دریافت ردیف های دستور پرداخت با استفاده از داپر
        public List<DeliveryRequestItemVO> GetByRequestId(int requestId)
        {
            using (DisposableConnection)
            {
                // Returns every item whose DeliveryID equals requestId, or an empty list when
                // there are none.
                return DisposableConnection.GetList<DeliveryRequestItemVO>(Predicates.Field<DeliveryRequestItemVO>(f => f.DeliveryID, Operator.Eq, requestId)).ToList<DeliveryRequestItemVO>();
            }
        }
        #endregion

    }
}
