/*
 * Maps BlockGroupVO to the BlockGroups table for DapperExtensions, leaving out Tag,
 * BussinessObject, IsChange and PrimaryKey. AutoMap then maps every remaining property, so it must
 * come after the Ignore calls.
 */
namespace WelsaNex.ValueObject
{
#region BlockGroup_ClassMapper

    //--------------------------------------------------------------
    //Date		: 08/02/1393-03:37
    //Abstract	: BlockGroupMapper class
    //--------------------------------------------------------------
    public class BlockGroupMapper : DapperExtensions.Mapper.ClassMapper<BlockGroupVO>
    {
        public BlockGroupMapper()
		{
			Table("BlockGroups");
			
			Map(x => x.Tag).Ignore();
			Map(x => x.BussinessObject).Ignore();

			Map(x => x.IsChange).Ignore();
			Map(x => x.PrimaryKey).Ignore();
			
			AutoMap();
		}
    }
    #endregion
}
