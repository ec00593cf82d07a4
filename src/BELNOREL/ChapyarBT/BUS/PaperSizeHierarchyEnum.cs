/*
 * Names ten members, 0 to 9, for a paper size entry, including its parent link, tree level and
 * hierarchy values.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BELNOREL.ChapyarBT.BUS
{
    public enum PaperSizeHierarchyEnum
    {
        id = 0,
        paperSizeID = 1,
        width = 2,
        height = 3,
        name = 4,
        description = 5,

        parentID = 6,
        treeLevel = 7,
        hierarchy = 8,
        parentHierarchy = 9
    }
}
