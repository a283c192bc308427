/*
 * Opens a read-only subkey under HKEY_LOCAL_MACHINE. When the path is absent, it logs the
 * collector name and path and returns null, so callers must check for null and dispose a key they
 * get back.
 */
using System;
using Microsoft.Win32;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.StatusReport.Classes
{
    public static class Helper
    {
        static public RegistryKey GetRegistryKey(String collectorName, String registryPath)
        {
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(registryPath);
            if (registryKey == null)
            {
                NLogHelper.Error(string.Format("Registry path for {0} is incorrect {1}", collectorName, registryPath));
            }
            return registryKey;
        }
    }
}
