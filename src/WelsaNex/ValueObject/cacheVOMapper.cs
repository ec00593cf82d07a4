using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class CacheVOMapper:ClassMapper<CacheVO>
    {

        public CacheVOMapper()
        {
            //----------------------------------
            //Clumn Mapping Section
            //----------------------------------
            Table("cache");

            // PrimaryKey is ignored here, like the other mappers.
            Map(p => p.PrimaryKey).Ignore();
            Map(p => p.IsChange).Ignore();
            AutoMap();
        }
    }
}
