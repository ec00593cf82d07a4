/*
 * Maps BlockItemVO to BlockItems and leaves out its derived and runtime-only members; ImageByte,
 * not Img, is what reaches storage.
 */
namespace WelsaNex.ValueObject
{
	public class BlockItemMapper : DapperExtensions.Mapper.ClassMapper<BlockItemVO>
	{
		public BlockItemMapper()
		{
			Table("BlockItems");
			Map(x => x.Extension).Ignore();
			Map(x => x.Img).Ignore();
			Map(x => x.BussinessObject).Ignore();

			Map(x => x.IsChange).Ignore();
			Map(x => x.PrimaryKey).Ignore();
			AutoMap();
		}
	}
}
