/*
 * Holds the fixed success texts for Person, Bank and Cash delete and restore. It also has two
 * message helpers and a grid refresh that manage forms call after such an operation.
 */
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Shared success messages and grid refresh after Person / Bank / Cash delete or restore
    /// in manage forms.
    /// </summary>
    public static class ManageEntityRestoreHelper
    {
        /// <summary>
        /// The same title is used for both restore and delete messages.
        /// </summary>
        public const string RestoreSuccessTitle = "پیام";

        public const string PersonRestoreSuccessMessage = "بازگردانی فرد با موفقیت انجام شد.";
        public const string BankRestoreSuccessMessage = "بازیابی حساب بانکی با موفقیت انجام شد.";
        public const string CashRestoreSuccessMessage = "بازیابی صندوق با موفقیت انجام شد.";

        public const string PersonDeleteSuccessMessage = "حذف فرد با موفقیت انجام شد.";
        public const string BankDeleteSuccessMessage = "حذف حساب بانکی با موفقیت انجام شد.";
        public const string CashDeleteSuccessMessage = "حذف صندوق با موفقیت انجام شد.";

        public static void ShowRestoreSuccess(string message)
        {
            tools.showMessageBox(RestoreSuccessTitle, message, false, "", RightToLeft.Yes);
        }

        /// <summary>
        /// This makes the same call as ShowRestoreSuccess; only the message a caller passes
        /// differs.
        /// </summary>
        public static void ShowDeleteSuccess(string message)
        {
            tools.showMessageBox(RestoreSuccessTitle, message, false, "", RightToLeft.Yes);
        }

        public static void RefreshRestoredRow(MyRadGridView grid, BindingSource bindingSource = null)
        {
            // ResetBindings(false) makes bound controls re-read item values without a schema
            // change. A null bindingSource skips this step.
            bindingSource?.ResetBindings(false);
            // Only the current row is repainted, so the changed row is expected to be current. A
            // null CurrentRow is skipped, but the grid must not be null.
            grid.CurrentRow?.InvalidateRow();
        }
    }
}
