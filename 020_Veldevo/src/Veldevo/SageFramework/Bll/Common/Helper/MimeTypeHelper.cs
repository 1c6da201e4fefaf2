/*
 * Looks up a file's MIME type in HKEY_CLASSES_ROOT under its lower-cased extension and reads the
 * "Content Type" value. It returns an empty string for a blank name, an unknown extension or a
 * missing value.
 */
using System.IO;
using Microsoft.Win32;
using System;

namespace Veldevo.SageFramework.Bll.Common.Helper
{
    static class MimeTypeHelper
    {
        /// <summary>
        /// Gets the MIME type of the specified file path from the registry.
        /// </summary>
        internal static string GetTypeMime(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName)) { return string.Empty; }

            // Example: "Report.PDF" gives ".pdf", with its leading dot, as the subkey name.
            string extension = Path.GetExtension(fileName).ToLower();

            RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(extension);

            if (registryKey == null) { return string.Empty; }

            object contentType = registryKey.GetValue("Content Type");

            if (contentType == null) { return string.Empty; }

            return contentType.ToString();
        }      
    }
}
