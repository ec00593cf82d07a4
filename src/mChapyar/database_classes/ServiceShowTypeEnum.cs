/*
 * ShowByRaste is 1, ShowByGroup is 2 and Initiator is -1.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum ServiceShowTypeEnum
    {
        Initiator = -1,
        ShowByRaste = 1,
        ShowByGroup = 2
    }
}
