/*
 * Holds baseboard identity strings and joins them into one id; a single non-empty field is enough
 * for IsValid.
 */
namespace MeldeBex.Core.Classes
{
    /// <summary>
    /// Baseboard identity read through WMI (Win32_BaseBoard).
    /// </summary>
    internal class BaseBoardData
    {
        public string Model { get; set; }
        public string Manufacturer { get; set; }
        public string Name { get; set; }
        public string SerialNumber { get; set; }

        /// <summary>
        /// False only when every field is null or empty.
        /// </summary>
        public bool IsValid => !string.IsNullOrEmpty(GetStringId());

        public string GetStringId()
        {
            return Model + Manufacturer + Name + SerialNumber;
        }
    }
}
