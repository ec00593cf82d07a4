/*
 * Maps PersonVO to the person table by property name, excluding only IsChange and the read-only
 * PrimaryKey.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class PersonMapper : ClassMapper<PersonVO>
    {
        public PersonMapper()
        {
            Table("person");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
