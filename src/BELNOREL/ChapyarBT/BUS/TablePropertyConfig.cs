/*
 * Holds one property's display type, size type and required flag, keyed by its property id.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public class TablePropertyConfig
    {
        public int PropertyId { get; set; }
        public displayTypeEnum DisplayType { get; set; }
        public sizeTypeEnum SizeType { get; set; }
        public bool IsRequired { get; set; }
    }
}
