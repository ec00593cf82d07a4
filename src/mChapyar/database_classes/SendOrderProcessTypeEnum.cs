/*
 * Modes start at 1, not 0, and Initiator is -1, so a cast from 0 gives no named member.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace mChapyar.database_classes
{
    public enum SendOrderProcessTypeEnum
    {
        Initiator = -1,
        SendToAll = 1,
        SendJustItsProcesses = 2
    }
}
