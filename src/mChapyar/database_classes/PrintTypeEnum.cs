/*
 * Print kinds: factorOrder is 0 and resid is 1, with UnKnown at -1.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum PrintTypeEnum
    {
        UnKnown = -1,
        factorOrder = 0,
        resid = 1
    }
}
