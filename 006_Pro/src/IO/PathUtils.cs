using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Pro.IO
{
    /// <summary>
    /// Represents a utility library for I/O paths.
    /// </summary>
    public static class PathUtils
    {
        /// <summary>
        /// Gets the application path from a relative path.
        /// </summary>
        /// <param name="path">The relative path where <b>.</b> denotes the current directory.</param>
        /// <returns>The app path.</returns>
        public static string GetFullPath(string path)
        {
            string tmpPath = path;

            // Only a leading dot is replaced, by the folder of the assembly that called this
            // method, which need not be the executable's. For example, ".\data\a.txt" becomes that
            // folder plus "\data\a.txt". Other paths come back as given.
            if (path.StartsWith("."))
            {
                tmpPath = System.IO.Path.GetDirectoryName(Assembly.GetCallingAssembly().Location) + path.Remove(0, 1);
            }

            return tmpPath;
        }

        /// <summary>
        /// Gets a new file name with an unique timestamp based on a repeated file name.
        /// </summary>
        /// <param name="folder">The folder where to check for file name uniqueness.</param>
        /// <param name="fileName">The new file name.</param>
        /// <returns>The <paramref name="fileName"/> with an unique timestamp if there is already a file with the same name.</returns>
        public static string GetUniqueFileName(string folder, string fileName)
        {
            int filenameCounter = 0;

            if (File.Exists(folder + @"\" + fileName))
            {
                string extension = System.IO.Path.GetExtension(fileName);
                // On a collision a timestamp is added first, then a counter appended to the
                // already suffixed name. So report.txt becomes report_yyyy-MM-dd_HH-mm-ss.txt,
                // then ..._0.txt, then ..._0_1.txt. Only the name is returned.
                fileName = System.IO.Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + extension;

                while (File.Exists(folder + @"\" + fileName))
                {
                    fileName = System.IO.Path.GetFileNameWithoutExtension(fileName) + "_" + filenameCounter++ + extension;
                }
            }
            
            return fileName;
        }

        /// <summary>
        /// Removes invalid file name characters from a name.
        /// </summary>
        /// <param name="name">The string to sanitize.</param>
        /// <returns>A sanitized string.</returns>
        public static string RemoveInvalidFileNameChars(string name)
        {
            String result = string.Empty;

            // Remove invalid file name characters
            foreach (char theChar in name)
            {
                if (!System.IO.Path.GetInvalidFileNameChars().Contains(theChar))
                {
                    result += theChar;
                }
            }

            return result;
        }
    }
}
