/*
 * Maps RasteTableVO to the rasteTable table by property name, excluding IsChange and the read-only
 * PrimaryKey.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class rasteTableMapper : ClassMapper<RasteTableVO>
    {
        public rasteTableMapper()
        {
            Table("rasteTable");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
