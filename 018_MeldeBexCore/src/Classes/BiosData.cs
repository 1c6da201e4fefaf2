/*
 * Holds BIOS identity strings and joins them, without separators, into one id.
 */
namespace MeldeBex.Core.Classes
{
    /// <summary>
    /// BIOS identity read through WMI (Win32_BIOS).
    /// </summary>
    internal class BiosData
    {
        public string Manufacturer { get; set; }
        public string IdentificationCode { get; set; }
        public string SerialNumber { get; set; }

        /// <summary>
        /// False only when all three fields are null or empty, since null parts join as empty.
        /// </summary>
        public bool IsValid => !string.IsNullOrEmpty(GetStringId());

        public string GetStringId()
        {
            return Manufacturer + IdentificationCode + SerialNumber;
        }
    }
}
