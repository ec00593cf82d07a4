/*
 * Maps categoryVO to the category table. It leaves out change tracking, the key accessor, the
 * business object, CurrentOrderItem and lstOrderItems before AutoMap maps the rest.
 */
using DapperExtensions.Mapper;

namespace WelsaNex.ValueObject
{
    public class categoryMapper : ClassMapper<categoryVO>
    {

        public categoryMapper()
        {
            //----------------------------------
            //Clumn Mapping Section
            //----------------------------------
            Table("category");

            Map(p => p.IsChange).Ignore();
            Map(p => p.PrimaryKey).Ignore();
            Map(p => p.BussinessObject).Ignore();
            Map(p => p.CurrentOrderItem).Ignore();
            Map(p => p.lstOrderItems).Ignore();
            AutoMap();
        }
    }
}
