using System;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Keygen.Services.Helpers
{
    /// <summary>
    /// Binds the licence to the machine, for Windows services: MD5 of the BIOS and baseboard identity
    /// (WMI) as grouped hex text ("3FA0-…", 8 groups of 4 digits). Without full WMI data the host
    /// name is hashed instead.
    /// </summary>
    public class MachineFingerprintLicenceUserIdGenerator : ILicenceUserIdGenerator
    {
        public string GetUserId()
        {
            string bios = GetIdentifier("Win32_BIOS", "Manufacturer")
                + GetIdentifier("Win32_BIOS", "IdentificationCode")
                + GetIdentifier("Win32_BIOS", "SerialNumber");
            string baseBoard = GetIdentifier("Win32_BaseBoard", "Model")
                + GetIdentifier("Win32_BaseBoard", "Manufacturer")
                + GetIdentifier("Win32_BaseBoard", "Name")
                + GetIdentifier("Win32_BaseBoard", "SerialNumber");

            string id = bios.Length > 0 && baseBoard.Length > 0
                ? "BIOS >> " + bios + "\nBASE >> " + baseBoard
                : Dns.GetHostEntry("localhost").HostName;

            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(id));
                var s = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    s.Append(hash[i].ToString("X2"));
                    if ((i + 1) != hash.Length && (i + 1) % 2 == 0)
                        s.Append('-');
                }
                return s.ToString();
            }
        }

        /// <summary>
        /// The property of the first WMI instance that has it; empty when WMI gives none.
        /// </summary>
        private static string GetIdentifier(string wmiClass, string wmiProperty)
        {
            try
            {
                using (var mc = new ManagementClass(wmiClass))
                {
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        var value = mo[wmiProperty]?.ToString();
                        if (!string.IsNullOrEmpty(value))
                            return value;
                    }
                }
            }
            catch (Exception)
            {
                // No WMI on this machine.
            }
            return string.Empty;
        }
    }
}
