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

            // PrimaryKey is not ignored here, unlike the other mappers, so AutoMap handles it.
            Map(p => p.IsChange).Ignore();
            AutoMap();
        }
    }
}
