/*
 * Maps userAuditLogVO to the userAuditLog table, excluding the change flag, computed key and
 * business object, then auto-mapping the remaining properties.
 */
using DapperExtensions;
using DapperExtensions.Mapper;
using WelsaNex;

namespace WelsaNex.ValueObject
{
    public class userAuditLogMapper : ClassMapper<userAuditLogVO>
    {
        public userAuditLogMapper()
        {
            Table("userAuditLog");

            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
       
    }
}
