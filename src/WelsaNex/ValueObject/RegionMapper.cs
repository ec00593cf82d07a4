/*
 * Maps RegionVO to the Region table by property name, skipping IsChange, PrimaryKey and the
 * business-object reference.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class RegionMapper : ClassMapper<RegionVO>
    {
        public RegionMapper()
        {
            Table("Region");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
