/*
 * Reports whether the current Windows identity is in the built-in Administrators role. A
 * non-elevated UAC token reports false even for an administrator account.
 */
using System.Security.Principal;

namespace NetworkChanger2.Main.Utils
{
    class SecurityUtils
    {
        public static bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
