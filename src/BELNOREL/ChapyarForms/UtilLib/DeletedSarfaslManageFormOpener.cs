/*
 * Opens the matching manage screen for a deleted sarfasl's owner. The owner type selects one of
 * three forms. Each form is told to list deleted records and focus the given code, then it is
 * shown modally and disposed when it closes.
 */
using System.Windows.Forms;
using WelsaNex.ValueObject.Accounting;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Opens the management form for a deleted sarfasl owner, including deleted records,
    /// focused on the given sarfasl code.
    /// </summary>
    public static class DeletedSarfaslManageFormOpener
    {
        public static void ShowManageForm(DeletedSarfaslOwnerType ownerType, string sarfaslCode)
        {
            // An owner type other than Person, Bank or Cash opens nothing and returns silently.
            switch (ownerType)
            {
                case DeletedSarfaslOwnerType.Person:
                    // The using block disposes the form as soon as the modal ShowDialog call
                    // returns.
                    using (FrmManagePersons frm = new FrmManagePersons(false))
                    {
                        // Both settings are assigned before ShowDialog, so they are already in
                        // place when the form loads.
                        frm.IncludeDeletedRecords = true;
                        frm.FocusSarfaslCode = sarfaslCode;
                        frm.ShowDialog();
                    }
                    break;

                case DeletedSarfaslOwnerType.Bank:
                    using (frmManageAccounts frm = new frmManageAccounts())
                    {
                        frm.IncludeDeletedRecords = true;
                        frm.FocusSarfaslCode = sarfaslCode;
                        frm.ShowDialog();
                    }
                    break;

                case DeletedSarfaslOwnerType.Cash:
                    using (frmManageCash frm = new frmManageCash())
                    {
                        frm.IncludeDeletedRecords = true;
                        frm.FocusSarfaslCode = sarfaslCode;
                        frm.ShowDialog();
                    }
                    break;
            }
        }
    }
}
