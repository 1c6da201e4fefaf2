using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Pro.IO.Ini
{
    /// <summary>
    /// An INI file handling class.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// No CharSet is set, so strings are marshalled as ANSI, and characters outside the system
        /// code page may not survive.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
        private static extern Int32 GetPrivateProfileString(String lpAppName,
                                                    String lpKeyName,
                                                    String lpDefault,
                                                    StringBuilder lpReturnedString,
                                                    Int32 nSize,
                                                    String lpFileName);

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
        private static extern Boolean WritePrivateProfileString(String lpAppName,
                                                            String lpKeyName,
                                                            String lpString,
                                                            String lpFileName);

        private String _path;

        /// <summary>
        /// Initializes a new instance of the <see cref="IniFile"/> class.
        /// </summary>
        /// <param name="path">The path.</param>
        public IniFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Gets the path.
        /// </summary>
        public String Path
        {
            get { return _path; }
        }

        /// <summary>
        /// Reads a value.
        /// </summary>
        /// <param name="section">The INI section.</param>
        /// <param name="key">The key to retrieve.</param>
        /// <returns>This key value.</returns>
        public String ReadValue(String section, String key)
        {
            // Values longer than 254 characters come back truncated, since the 255-character
            // buffer includes the terminating null. The returned count is ignored, so a missing
            // key, section or file reads as the empty default.
            int size = 255;
            StringBuilder result = new StringBuilder(size);
            GetPrivateProfileString(section, key, String.Empty, result, size, _path);

            return result.ToString();
        }

        /// <summary>
        /// Writes a value.
        /// </summary>
        /// <param name="section">The INI section.</param>
        /// <param name="key">The key to write to.</param>
        /// <param name="value">The value.</param>
        /// <returns>A <see cref="Boolean"/> indicating if the writing operation was successful or not.</returns>
        public bool WriteValue(String section, String key, String value)
        {
            // Following the API, a null value deletes the key and a null key deletes the whole
            // section.
            return WritePrivateProfileString(section, key, value, _path);
        }
    }
}
