using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IUserControls;

namespace BELNOREL.Jobs
{
    /// <summary>
    /// Status-change notifications are RefType 17 rows.
    /// Suppressed only when the access row exists and SENDALERT is false.
    /// </summary>
    public static class StageChangeAlertGate
    {
        private const int OrderLogRefType = 17;

        /// <summary>
        /// Only RefType 17 items can be suppressed, and only when an access row exists with
        /// SENDALERT off; a missing row means "send".
        /// </summary>
        public static bool ShouldSuppress(int? refType, bool accessRowFound, bool sendAlert)
        {
            if (refType != OrderLogRefType)
                return false;
            if (!accessRowFound)
                return false;
            return !sendAlert;
        }

        public static bool IsSuppressed(InboxVO item)
        {
            // Items with no order-log reference are never suppressed and skip the database lookups.
            if (item == null || item.RefType != OrderLogRefType ||
                !item.RefID.HasValue || item.RefID.Value <= 0)
                return false;

            try
            {
                var oLog = new orderLogClass();
                // An order log that cannot be found keeps the alert.
                if (!oLog.select(item.RefID.Value))
                    return false;

                // With no signed-in user there is no access group to check, so the alert is shown.
                var me = mainDataBase.GlobalUser;
                if (me == null)
                    return false;

                var accessGroupProcess = new accessGroupProcessClass();
                bool rowFound = accessGroupProcess.select(
                    me.ACCESS_GROUP_ID,
                    oLog.PROCESS_ID,
                    oLog.FLOW_ID);

                return ShouldSuppress(item.RefType, rowFound, accessGroupProcess.SENDALERT);
            }
            catch
            {
                // Never block notifications on gate infrastructure failure.
                return false;
            }
        }

        public static bool IsSuppressedAlert(IAlertUI alert)
        {
            return IsSuppressed(alert?.ValueObject as InboxVO);
        }
    }
}
