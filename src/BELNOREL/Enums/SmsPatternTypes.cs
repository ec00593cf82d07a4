/*
 * SMS pattern kinds; Undefined is -1, so InvoiceRegistration starts at 0 and
 * ConvertPreInvoiceToInvoice ends at 8.
 */
namespace BELNOREL.Enums
{
    public enum SmsPatternTypes
    {
        Undefined = -1,
        InvoiceRegistration,
        AccountingTransaction,
        WelcomeMessage,
        CheckPaymentDate,
        ThanksForCall,
        ChangeOrderStep,
        ResetPassword,
        RegisterPreOrder,
        ConvertPreInvoiceToInvoice
    }
}
