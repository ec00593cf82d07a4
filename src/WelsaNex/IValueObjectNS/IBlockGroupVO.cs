/*
 * Block group shape: Id, BlockId, bool IsActive and IsDelete flags, a RefType/RefId integer pair
 * and Title.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IBlockGroupVO
    {
        int Id { get; set; }

        int BlockId { get; set; }

        bool IsActive { get; set; }

        bool IsDelete { get; set; }

        int RefType { get; set; }

        int RefId { get; set; }

        string Title { get; set; }
    }
}
