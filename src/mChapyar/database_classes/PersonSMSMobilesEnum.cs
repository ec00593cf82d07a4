/*
 * Names four members, 0 to 3, for a person's SMS mobile entry.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    internal enum PersonSMSMobilesEnum
    {
        id = 0,
        mobile = 1,
        personID = 2,
        main = 3
    }
}
