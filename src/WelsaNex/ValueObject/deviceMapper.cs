/*
 * Maps DeviceVO to the device table for DapperExtensions, excluding the change flag, computed key,
 * business object and id list before AutoMap maps the rest.
 */
using DapperExtensions;
using DapperExtensions.Mapper;
using WelsaNex;

namespace WelsaNex.ValueObject
{
    public class deviceMapper : ClassMapper<DeviceVO>
    {
        public deviceMapper()
        {
            Table("device");

            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.ResponsibleIDList).Ignore();
            AutoMap();
        }
       
    }
}
