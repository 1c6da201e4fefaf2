/*
 * Produces a machine identifier from WMI BIOS and baseboard properties, hashed with MD5 into a
 * grouped hexadecimal string. GetFingerPrint reads both hardware records and, when their own
 * IsValid checks fail, hashes the host name resolved for localhost instead. The holder is a lazily
 * created singleton guarded by a lock. It keeps no state between calls, so every call queries WMI
 * again.
 */
using MeldeBex.Core.Interfaces;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace MeldeBex.Core.Classes
{
    internal class MacineFingerPrintHolder : IMachineFingerPrintHolder
    {
        #region singleton
        private static MacineFingerPrintHolder _instance = null;
        private static readonly object _locker = new object();

        private MacineFingerPrintHolder() { }

        public static MacineFingerPrintHolder Instance
        {
            get
            {
                // The lock is taken on every access, not only on first creation, so concurrent
                // first calls cannot build two instances.
                lock (_locker)
                {
                    if (_instance == null)
                        _instance = new MacineFingerPrintHolder();

                    return _instance;
                }
            }
        }
        #endregion

        public string GetFingerPrint()
        {
            string machineFingerPrint = string.Empty;

            FingerPrintData data = GetFingerPrintData();
            if (data.IsValid ==  true)
            {
                machineFingerPrint = data.GetId();
            }
            else
            {
                //If a server modify the dns parameters, we can not assure valuable data on the machine. So we use another value.
               machineFingerPrint = Dns.GetHostEntry("localhost").HostName;
            }
            // Both branches go through the same hash, so the result has the same format whichever
            // source was used.
            return GetHash(machineFingerPrint);
        }

        #region private member
        private string GetBiosId()
        {
            return GetIdentifier("Win32_BIOS", "Manufacturer")
                + GetIdentifier("Win32_BIOS", "IdentificationCode")
                + GetIdentifier("Win32_BIOS", "SerialNumber");
        }

        private string GetBaseId()
        {
            return GetIdentifier("Win32_BaseBoard", "Model")
                + GetIdentifier("Win32_BaseBoard", "Manufacturer")
                + GetIdentifier("Win32_BaseBoard", "Name")
                + GetIdentifier("Win32_BaseBoard", "SerialNumber");
        }

        /// <summary>
        /// Returns the property of the first instance of the WMI class whose value reads as a
        /// non-empty string. A null property throws in ToString and is skipped by the empty catch,
        /// so the loop moves on to the next instance. If no instance yields a value, the empty
        /// string is returned.
        /// </summary>
        private string GetIdentifier(string wmiClass, string wmiProperty)
        {
            string result = "";
            ManagementClass mc = new ManagementClass(wmiClass);
            foreach (ManagementObject mo in mc.GetInstances())
            {
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// ASCII encoding turns characters outside that range into '?' before hashing. The 16-byte
        /// MD5 digest is then formatted by GetHexString.
        /// </summary>
        private string GetHash(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] bytes = ascii.GetBytes(s);
            return GetHexString(md5.ComputeHash(bytes));
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits, high nibble first, and adds a dash after
        /// every second byte except the last. For example, bytes 0x3F 0xA0 0x07 give "3FA0-07". A
        /// 16-byte digest gives eight four-digit groups joined by seven dashes.
        /// </summary>
        private string GetHexString(byte[] bt)
        {
            string s = string.Empty;
            for (int i = 0; i < bt.Length; i++)
            {
                byte b = bt[i];
                int n, n1, n2;
                n = (int)b;
                n2 = n & 0x0F;
                n1 = (n >> 4) & 0x0F;
                if (n1 > 9)
                    s += ((char)(n1 - 10 + (int)'A')).ToString();
                else
                    s += n1.ToString();
                if (n2 > 9)
                    s += ((char)(n2 - 10 + (int)'A')).ToString();
                else
                    s += n2.ToString();
                if ((i + 1) != bt.Length && (i + 1) % 2 == 0)
                    s += "-";
            }
            return s;
        }

        /// <summary>
        /// Each BIOS and baseboard property is read separately, so one fingerprint costs seven WMI
        /// class queries.
        /// </summary>
        private FingerPrintData GetFingerPrintData()
        {
            BiosData biosData = GetBiosData();
            BaseBoardData baseBoardData = GetBaseBoardData();

            return new FingerPrintData(biosData, baseBoardData);
        }

        private BiosData GetBiosData()
        {
            return new BiosData()
            {
                Manufacturer = GetIdentifier("Win32_BIOS", "Manufacturer"),
                IdentificationCode = GetIdentifier("Win32_BIOS", "IdentificationCode"),
                SerialNumber = GetIdentifier("Win32_BIOS", "SerialNumber"),
            };
        }

        private BaseBoardData GetBaseBoardData()
        {
            return new BaseBoardData()
            {
                Model = GetIdentifier("Win32_BaseBoard", "Model"),
                Manufacturer = GetIdentifier("Win32_BaseBoard", "Manufacturer"),
                Name = GetIdentifier("Win32_BaseBoard", "Name"),
                SerialNumber = GetIdentifier("Win32_BaseBoard", "SerialNumber"),
            };
        }
        #endregion
    }

    internal class FingerPrintData
    {
        public FingerPrintData(BiosData biosData, BaseBoardData baseBoardData)
        {
            this.BiosData = biosData;
            this.BaseBoardData = baseBoardData;
        }

        public BiosData BiosData { get; private set; }
        public BaseBoardData BaseBoardData { get; private set; }

        /// <summary>
        /// Valid only when both parts exist and report valid. A null part counts as invalid rather
        /// than throwing.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (BiosData?.IsValid ?? false) && (BaseBoardData?.IsValid ?? false);
            }
        }

        /// <summary>
        /// The labelled text is hashed by GetFingerPrint, so any change to its layout or labels
        /// changes the fingerprint of every machine.
        /// </summary>
        public string GetId()
        {
            return "BIOS >> " + BiosData.GetStringId() + "\nBASE >> " + BaseBoardData.GetStringId();
        }
    }
}
