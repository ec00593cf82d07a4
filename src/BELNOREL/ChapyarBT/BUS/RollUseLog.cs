/*
 * Holds the action codes for spool-use log entries, their captions, and the arithmetic and checks
 * used when a use is deleted.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public static class RollUseLog
    {
        public const int Add = 1;
        public const int Delete = 2;

        public static string ActionCaption(int action)
        {
            // Only Delete gets the delete caption; Add and any unknown code, including 0, get the
            // other caption.
            return action == Delete ? "حذف" : "ثبت";
        }
    }

    public static class RollUseDeleteRules
    {
        public static decimal RemainderAfterDelete(decimal ordered, decimal usedSumBeforeDelete, decimal deletedAmount)
        {
            // The used sum after removing the deleted amount is clamped at 0 before Remaining is
            // applied. For example, ordered 10, used 8 and deleted 3 give 5; deleting 12 from 8
            // gives the full 10.
            var afterDelete = usedSumBeforeDelete - deletedAmount;
            if (afterDelete < 0) afterDelete = 0;
            return RollUseRules.Remaining(ordered, afterDelete);
        }

        public static bool ParentReturns(int returnFlowId, int returnProcessId)
        {
            // True only when both the flow id and the process id are positive.
            return returnFlowId > 0 && returnProcessId > 0;
        }
    }
}
