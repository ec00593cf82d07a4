/*
 * Block item shape: Id, BlockGroupId, BlockId, a RefType/RefId pair, Title and Image_path.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IBlockItemVO
    {
        int Id { get; set; }
        int BlockGroupId { get; set; }
        int BlockId { get; set; }
        int RefType { get; set; }
        int RefId { get; set; }
        /// <summary>
        /// IsActive and IsDelete are int here, while IBlockVO and IBlockGroupVO declare them bool.
        /// </summary>
        int IsActive { get; set; }
        int IsDelete { get; set; }
        string Title { get; set; }


        string Image_path { get; set; }
    }
}
