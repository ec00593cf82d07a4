using System.Windows.Forms;
using WelsaNex.Business.Accounting;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Adapter: exposes the UI prompt (MessageBox + FrmSettleDeletedSarfasl) as an <see cref="IConclusionMediator"/>
    /// so the business-layer coordinator can drive the dialogs without taking a Forms dependency.
    /// </summary>
    public static class DeletedSarfaslConclusionPrompt
    {
        /// <summary>
        /// The coordinator decides when each prompt runs. This class only supplies the Forms
        /// dialogs.
        /// </summary>
        public static bool EnsureSettled(accYearClass accYear)
        {
            return DeletedSarfaslSettlementCoordinator.EnsureSettled(accYear, new DeletedSarfaslPromptMediator());
        }

        private sealed class DeletedSarfaslPromptMediator : IConclusionMediator
        {
            public bool RequestConfirmation(string message)
            {
                // Only a Yes result counts as confirmation. Closing the box or any other result is
                // treated as a refusal.
                return tools.showMessageBox("سوال", message, false, "", RightToLeft.Yes) == DialogResult.Yes;
            }

            public void ShowMessage(string title, string message)
            {
                tools.showMessageBox(title, message, false, "", RightToLeft.Yes);
            }

            /// <summary>
            /// No sanad detail confirmation screen is shown here.
            /// </summary>
            public bool ConfirmTransactionDetails(TransactionSanadMode mode, transactionSanadClass sanad, System.Collections.Generic.List<transactionSanad_listClass> sanadItems)
            {
                // This always returns false, so any step that depends on the user confirming
                // transaction details is declined through this adapter.
                return false;
            }

            /// <summary>
            /// Shows the settlement dialog for deleted sarfasls that still hold a balance
            /// and returns whether the user submitted it.
            /// </summary>
            public bool SettleDeletedSarfaslsWithBalance(accYearClass accYear)
            {
                // The dialog is modal and disposed after use. Closing it without submitting
                // returns false.
                using (FrmSettleDeletedSarfasl frm = new FrmSettleDeletedSarfasl(accYear))
                {
                    frm.ShowDialog();
                    return frm.Submitted;
                }
            }
        }
    }
}
