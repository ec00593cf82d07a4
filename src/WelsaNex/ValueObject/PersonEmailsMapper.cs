/*
 * Maps PersonEmailsVO to the PersonEmails table by property name, leaving out the IsChange flag
 * and the read-only PrimaryKey.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class PersonEmailsMapper : ClassMapper<PersonEmailsVO>
    {
        public PersonEmailsMapper()
        {
            Table("PersonEmails");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
