/*
 * Reports whether the current Windows identity is in the built-in Administrators role.
 */
using System;
using System.Security.Principal;

namespace BELNOREL.Tools.ProcessTools
{
    public static class WindowsTools
    {
        public static bool IsUserAdministrator()
        {
            bool isAdmin;
            // Any exception, including access denied, is treated as not an administrator.
            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);
                isAdmin = principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                isAdmin = false;
            }
            catch (Exception)
            {
                isAdmin = false;
            }
            return isAdmin;
        }
    }
}
