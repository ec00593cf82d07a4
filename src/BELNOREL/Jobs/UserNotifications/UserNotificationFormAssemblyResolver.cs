/*
 * Finds the assembly that defines a form type, given the type's full name. The name is trimmed and
 * rewritten through an alias table, and its prefix picks a file under the startup folder. Each
 * candidate assembly is checked to contain the type. On failure the method returns null with a
 * message in error, which is also logged except for an empty name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace BELNOREL.Jobs.UserNotifications
{
    internal static class UserNotificationFormAssemblyResolver
    {
        /// <summary>
        /// mChapyar forms come from the entry assembly or mChapyar.exe in <see cref="Application.StartupPath"/>;
        /// ChapyarHelper.Forms forms come from ChapyarHelper.Forms.dll; all others from BELNOREL.ChapyarForms.dll.
        /// </summary>
        public static Assembly Resolve(string formName, out string error)
        {
            error = null;

            // Alias matching ignores case, but the prefix checks below are ordinal and
            // case-sensitive. For example, " belnorel.chapyarforms.frmAboutUS " becomes
            // mChapyar.frmAboutUS and goes to the entry-assembly branch.
            formName = NormalizeFormName(formName);
            if (string.IsNullOrWhiteSpace(formName))
            {
                error = "formName is empty.";
                return null;
            }

            // The running executable is tried first, then mChapyar.exe on disk.
            if (formName.StartsWith("mChapyar.", StringComparison.Ordinal))
                return ResolveEntryOrStartupAssembly(formName, "mChapyar.exe", out error);

            if (formName.StartsWith("ChapyarHelper.Forms.", StringComparison.Ordinal))
                return LoadStartupAssembly("ChapyarHelper.Forms.dll", formName, out error);

            // Any other prefix, including a name with no namespace, is looked for in
            // BELNOREL.ChapyarForms.dll.
            return LoadStartupAssembly("BELNOREL.ChapyarForms.dll", formName, out error);
        }

        /// <summary>
        /// Redirects these BELNOREL.ChapyarForms names to mChapyar names, so they resolve through
        /// the mChapyar branch instead of through BELNOREL.ChapyarForms.dll.
        /// </summary>
        private static readonly Dictionary<string, string> FormNameAliases = new Dictionary<string, string>(
            StringComparer.OrdinalIgnoreCase)
        {
            {"BELNOREL.ChapyarForms.frmAboutUS", "mChapyar.frmAboutUS"},
            {"BELNOREL.ChapyarForms.frmManageAccYear", "mChapyar.frmManageAccYear"},
            {"BELNOREL.ChapyarForms.frmManageComments", "mChapyar.frmManageComments"},
            {"BELNOREL.ChapyarForms.frmManageFormula", "mChapyar.frmManageFormula"},
            {"BELNOREL.ChapyarForms.frmManageNews", "mChapyar.frmManageNews"},
            {"BELNOREL.ChapyarForms.frmManagePaperSizeHierarchy", "mChapyar.frmManagePaperSizeHierarchy"},
            {"BELNOREL.ChapyarForms.frmManagePriority", "mChapyar.frmManagePriority"},
            {"BELNOREL.ChapyarForms.frmOrderChoosedForPack", "mChapyar.frmOrderChoosedForPack"},
            {"BELNOREL.ChapyarForms.frmSearchOrderItemFiles", "mChapyar.frmSearchOrderItemFiles"}
        };

        private static string NormalizeFormName(string formName)
        {
            // Blank names pass through unchanged so that Resolve can report them as empty.
            if (string.IsNullOrWhiteSpace(formName))
                return formName;

            return FormNameAliases.TryGetValue(formName.Trim(), out string normalized)
                ? normalized
                : formName.Trim();
        }

        private static Assembly ResolveEntryOrStartupAssembly(string formName, string exeName, out string error)
        {
            // GetEntryAssembly can return null, for example when called from unmanaged code. In
            // that case the file is loaded from disk instead.
            var entry = Assembly.GetEntryAssembly();
            if (entry != null && entry.GetType(formName) != null)
            {
                error = null;
                return entry;
            }

            return LoadStartupAssembly(exeName, formName, out error);
        }

        private static Assembly LoadStartupAssembly(string fileName, string formName, out string error)
        {
            // Files are looked for only next to the application's executable, not on the probing
            // path.
            var path = Path.Combine(Application.StartupPath, fileName);
            if (!File.Exists(path))
            {
                error = fileName + " not found at " + path;
                UserNotificationLogger.Error(error, null);
                return null;
            }

            try
            {
                // LoadFrom throws for an unreadable or non-.NET file. That error is caught below
                // and reported with the exception message.
                var assembly = Assembly.LoadFrom(path);
                // GetType returns null rather than throwing when the type is absent, so the name
                // must match the case and namespace exactly.
                if (assembly.GetType(formName) == null)
                {
                    error = "Form type not found in " + fileName + ": " + formName;
                    UserNotificationLogger.Error(error, null);
                    return null;
                }

                error = null;
                return assembly;
            }
            catch (Exception ex)
            {
                error = "Failed to load " + fileName + ": " + ex.Message;
                UserNotificationLogger.Error(error, ex);
                return null;
            }
        }
    }
}
