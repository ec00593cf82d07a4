/*
 * Block shape: Id, Title, bool IsActive and IsDelete flags, and an integer Icon_id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IBlockVO
    {
        int Id { get; set; }

        string Title { get; set; }

        bool IsActive { get; set; }

        bool IsDelete { get; set; }

        int Icon_id { get; set; }
    }
}
