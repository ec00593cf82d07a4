/*
 * Maps PersonSMSMobilesVO to the PersonSMSMobiles table by property name, skipping the IsChange
 * flag and the derived PrimaryKey.
 */
using DapperExtensions.Mapper;


namespace WelsaNex.ValueObject
{

    public class PersonSMSMobilesMapper : ClassMapper<PersonSMSMobilesVO>
    {
        public PersonSMSMobilesMapper()
        {
            Table("PersonSMSMobiles");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            AutoMap();
        }
    }
}
