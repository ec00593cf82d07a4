/*
 * Passes process queries straight to its own MyProcessDA and wraps result rows in MyProcessVO
 * objects tied to this business object. When a process has changed, only its delay and
 * order-item-edit setting are written back.
 */
using WelsaNex.Business.ValueObject;
using WelsaNex.DataAccess.Classess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WelsaNex.Business.BusinessObject
{
    public class MyProcessBUS : ProcessBusBase
    {
        MyProcessDA DataAccess = new MyProcessDA();

        public List<MyProcessVO> MYGetList(DataTable _dt)
        {
            List<MyProcessVO> list = new List<MyProcessVO>();
            // Each row is wrapped with this object as owner; an empty table yields an empty list.
            list = _dt.Rows.Cast<DataRow>().Select(dr => new MyProcessVO(this, dr)).ToList();
            return list;
        }

        public DataTable selectAll()
        {
            return DataAccess.selectAll();
        }

        public DataTable selectDelayedProcessItems()
        {
            return DataAccess.selectDelayedProcessItems();
        }

        public DataTable selectDelayedProcessItemsCount()
        {
            return DataAccess.selectDelayedProcessItemsCount();
        }

        public DataTable selectUserWorkSheet(int _beginProcessID, int _EndProccessID, DateTime? _startdate, DateTime? _enddate, int __person, int _item)
        {
            // Nullable dates pass through unchanged, together with the process-ID range, person
            // and item filters.
            return DataAccess.selectUserWorkSheet(_beginProcessID, _EndProccessID, _startdate, _enddate ,__person ,_item);
        }

        public int Update(MyProcessVO _ProcessVO)
        {
            // Only Id, DefaultDelay and AllowEditOrderItem are sent. An unchanged object returns 0
            // without calling the data access.
            if (_ProcessVO.IsChange)
                return DataAccess.Update(_ProcessVO.Id, _ProcessVO.DefaultDelay, _ProcessVO.AllowEditOrderItem);
            return 0;
        }
    }
}
