/*
 * Names eight report column members, 0 to 7. reportID is last at 7, not beside printTemplateID.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum ReportColumnsEnum
    {
        id = 0,
        printTemplateID = 1,
        factorColumnID = 2,
        aliasName = 3,
        printPriority = 4,
        showSum = 5,
        showCount = 6,
        reportID = 7
    }
}
