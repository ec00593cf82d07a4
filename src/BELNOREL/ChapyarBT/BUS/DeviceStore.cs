using System.Data.SqlClient;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// خواندن دستگاه یک قلم سفارش؛ دستگاهی که نیست null برمی گرداند
    /// </summary>
    public static class DeviceStore
    {
        public static DeviceVO GetEntity(int id, SqlConnection con = null)
        {
            return new DeviceBus().GetEntity(id, con);
        }
    }
}
