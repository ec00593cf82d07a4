using BELNOREL;
using BELNOREL.ExceptionHandling;

namespace ChapyarHelper.Business
{
    /// <summary>
    /// Remote enforcement state that MyRadForm checks on every load: the check always runs, and
    /// what it blocks follows CRSpec.Instance, which only the vendor's state sets.
    /// </summary>
    public static class BelnorelRegistryState
    {
        public static bool IsEnforcementDue()
        {
            return true;
        }

        /// <summary>
        /// The message is CRSpec's payload; the error type is left as the caller gave it.
        /// </summary>
        public static void GetWindowsNtMaskedError(ref subErrors errorType, ref string message)
        {
            message = CRSpec.Instance.Payload;
        }

        public static string GetFormErrorClassCode(string formName)
        {
            return formName;
        }
    }

    /// <summary>
    /// The dynamic enforcement step; it can't be had here, so Up throws and MyRadForm's own catch
    /// blocks as written.
    /// </summary>
    public class DynCR
    {
        private static readonly DynCR instance = new DynCR();

        public static DynCR GetInstance()
        {
            return instance;
        }

        public void Up()
        {
            throw new System.NotSupportedException();
        }
    }
}
