/*
 * Maps BlockVO to the Blocks table and skips the icon members, SectionName, Tag, BussinessObject,
 * IsChange and PrimaryKey. AutoMap, called last, maps the rest, including SectionType.
 */
namespace WelsaNex.ValueObject
{
#region Block_ClassMapper

    //--------------------------------------------------------------
    //Date		: 08/02/1393-12:34
    //Abstract	: BlockMapper class
    //--------------------------------------------------------------
    public class BlockMapper : DapperExtensions.Mapper.ClassMapper<BlockVO>
    {
        public BlockMapper()
		{
			Table("Blocks");
			
			Map(x => x.IconBase64).Ignore();
			Map(x => x.IconImage).Ignore();
			Map(x => x.BussinessObject).Ignore();
            Map(x => x.SectionName).Ignore();
			Map(x => x.Tag).Ignore();

			Map(x => x.IsChange).Ignore();
			Map(x => x.PrimaryKey).Ignore();
			
			AutoMap();
		}
    }
    #endregion
}
