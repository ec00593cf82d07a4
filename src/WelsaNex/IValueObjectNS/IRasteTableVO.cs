/*
 * Named table entry with ID, EnumID, the CanDelete, IsDelete, IsShown and IsOnline flags,
 * Description, Priority, a byte-array Picture and an Image_path string.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IRasteTableVO
    {
        int ID { get; set; }

        string Name { get; set; }

        int EnumID { get; set; }

        bool CanDelete { get; set; }

        bool IsDelete { get; set; }

        bool IsShown { get; set; }

        bool IsOnline { get; set; }

        string Description { get; set; }

        int Priority { get; set; }

        byte[] Picture { get; set; }

        string Image_path { get; set; }
    }
}
