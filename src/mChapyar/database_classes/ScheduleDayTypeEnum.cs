/*
 * Day kinds Daily, Weekly and EndOfMonth take 0 to 2, and None takes -1.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum ScheduleDayTypeEnum
    {
        None = -1,
        Daily = 0,
        Weekly = 1,
        EndOfMonth = 2
    }
}
