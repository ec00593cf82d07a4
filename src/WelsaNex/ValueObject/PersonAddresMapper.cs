/*
 * Maps PersonAddresVO to the PersonAddress table by property name, skipping the tracking flag,
 * both read-only values and the business-object reference.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class PersonAddresMapper : ClassMapper<PersonAddresVO>
    {
        public PersonAddresMapper()
        {
            Table("PersonAddress");
            Map(x => x.IsChange).Ignore();
            Map(x => x.DisplayTag).Ignore();
            Map(x => x.PrimaryKey).Ignore();            
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }
}
