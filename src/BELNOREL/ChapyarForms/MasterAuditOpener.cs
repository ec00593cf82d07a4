/*
 * Opens a form from another assembly using reflection, with no compile-time reference: it finds or
 * loads the assembly, resolves the form type and a static show method, then invokes that method
 * with the owner window and the row id. Each lookup failure shows an error message box and
 * returns, and exceptions are logged and reported so none reach the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BELNOREL.ExceptionManager;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    internal static class MasterAuditOpener
    {
        private const string TargetAssemblyName = "ChapyarHelper.Forms";
        private const string FormTypeName = "ChapyarHelper.Forms.frmMasterAuditTable";
        private const string ShowMethodName = "ShowForTaxHeaderRecord";

        internal static void TryShowTaxHeaderRecord(IWin32Window owner, int taxHeaderRowId)
        {
            try
            {
                // Reuses an already loaded copy, matched by exact, case-sensitive simple name,
                // before trying to load one.
                var asm = AppDomain.CurrentDomain.GetAssemblies()
                    .FirstOrDefault(a => string.Equals(a.GetName().Name, TargetAssemblyName, StringComparison.Ordinal));

                if (asm == null)
                {
                    var baseDir = AppDomain.CurrentDomain.BaseDirectory;
                    var dllPath = Path.Combine(baseDir, TargetAssemblyName + ".dll");
                    try
                    {
                        // Prefers the DLL beside the executable and otherwise falls back to normal
                        // name-based probing; load errors are swallowed so the null check below
                        // reports them.
                        asm = File.Exists(dllPath) ? Assembly.LoadFrom(dllPath) : Assembly.Load(TargetAssemblyName);
                    }
                    catch
                    {
                        // ignore
                    }
                }

                if (asm == null)
                {
                    tools.showMessageBox(
                        "خطا",
                        "بارگذاری ماژول تاریخچه تغییرات ناموفق بود. احتمالا برنامه بطور ناقص اجرا شده است.");
                    return;
                }

                var type = asm.GetType(FormTypeName, throwOnError: false);
                if (type == null)
                {
                    tools.showMessageBox("خطا", "فرم تاریخچه تغییرات یافت نشد.");
                    return;
                }

                // Only a public static overload taking exactly (IWin32Window, int) matches; any
                // other signature gives null.
                var mi = type.GetMethod(
                    ShowMethodName,
                    BindingFlags.Public | BindingFlags.Static,
                    binder: null,
                    types: new[] { typeof(IWin32Window), typeof(int) },
                    modifiers: null);

                if (mi == null)
                {
                    tools.showMessageBox("خطا", "تابع نمایش تاریخچه برای این صورتحساب در دسترس نیست.");
                    return;
                }

                mi.Invoke(null, new object[] { owner, taxHeaderRowId });
            }
            catch (TargetInvocationException tex)
            {
                // Invoke wraps exceptions thrown inside the target method, so the inner exception
                // is logged to keep the real cause.
                var ex = tex.InnerException ?? tex;
                ErrorManager.writeError(ex, true, "", "TryShowTaxHeaderRecord");
                tools.showMessageBox("خطا", "خطا در باز کردن تاریخچه تغییرات.");
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true, "", "TryShowTaxHeaderRecord");
                tools.showMessageBox("خطا", "خطا در باز کردن تاریخچه تغییرات.");
            }
        }
    }
}
