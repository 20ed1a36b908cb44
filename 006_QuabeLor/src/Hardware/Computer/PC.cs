/*
 * Gives the machine's host name and logs off, shuts down, reboots or powers off Windows through
 * the WMI Win32_OperatingSystem class. Each enum value is a Win32Shutdown flag. The forced
 * variants add 4 to the base action, so ForcedReboot is 2 + 4 = 6 and ForcedPowerOff is 8 + 4 =
 * 12.
 */
using System;
using System.Net;
using System.Management;
using System.ComponentModel;

namespace QuabeLor.Hardware.Computer
{
    public static class PC
    {
        public enum ShutDownTypes
        {
            LogOff = 0,
            Shutdown = 1,
            Reboot = 2,
            ForcedLogOff = 4,
            ForcedShutdown = 5,
            ForcedReboot = 6,
            PowerOff = 8,
            ForcedPowerOff = 12
        }
        public static string HostName
        {
            get { return Dns.GetHostName(); }
        }

        public static void Shutdown()
        {
            // The parameterless overload always forces, so open applications cannot block the
            // shutdown.
            Shutdown(ShutDownTypes.ForcedShutdown);
        }

        public static void Shutdown(ShutDownTypes type)
        {
            ManagementClass W32ShutDown = new ManagementClass("Win32_OperatingSystem");
            // Privileges must be enabled on the WMI scope, or the OS refuses the shutdown call.
            W32ShutDown.Scope.Options.EnablePrivileges = true;
            foreach (ManagementObject ShutItDown in W32ShutDown.GetInstances())
            {
                ManagementBaseObject inParams = null;
                inParams = ShutItDown.GetMethodParameters("Win32Shutdown");
                inParams["Flags"] = type;
                inParams["Reserved"] = 0;               
                ManagementBaseObject outParams = ShutItDown.InvokeMethod("Win32Shutdown", inParams, null);
                // Win32Shutdown reports failure as a nonzero code, which is raised as a
                // Win32Exception carrying that code.
                int error = Convert.ToInt32(outParams["returnValue"]);
                if (error != 0)
                    throw new Win32Exception(error);
            }
        }
    }
}
