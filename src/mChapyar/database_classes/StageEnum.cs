/*
 * Fifteen stage members run from Initiator at -1 through 0 to 13. They cover waits for mobile
 * details, name and description, manager decision, order file and details, action, and idea, bug
 * or support ticket, plus manager accepted and rejected.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mChapyar.database_classes
{
    public enum StageEnum
    {
        Initiator=-1,
        WaitForMobile = 0,
        WaitForMobileAcception = 1,
        WaitForFistNameLastName = 2,
        WaitForPersonDescription = 3,
        WaitForManagerAcception = 4,
        ManagerAccepted = 5,
        ManagerRejected = 6,
        WaitForOrderFile = 7,
        WaitForOrderDescription = 8,
        WaitForOrderNotAcceptedDetails = 9,
        WaitForAction = 10,
        WaitForIdea=11,
        WaitForBug=12,
        WaitForSupportTicket=13
    }
}
