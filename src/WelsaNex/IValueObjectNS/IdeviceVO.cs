/*
 * Device record: Name, integer Raste, Description, IsDelete flag, UserID, non-nullable EntryDate
 * and ModifyDate, and a ResponsibleNames string.
 */
using System;
namespace WelsaNex.IValueObjectNS
{
    public interface IdeviceVO
    {
        int Id { get; set; }
        string Name { get; set; }
        int Raste { get; set; }
        string Description { get; set; }
        bool IsDelete { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime ModifyDate { get; set; }
        string ResponsibleNames { get; set; }
    }
}
