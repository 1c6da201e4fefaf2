using System;
using System.Text;
using SageFramework.Common.OM;

namespace Veldevo.SageFramework.Common.Extensions
{
    /// <summary>
    /// Error-message helpers for the Objets Métiers actors and the admin tool.
    /// </summary>
    public static class StringBuilderExtension
    {
        /// <summary>
        /// Appends the message of the exception and of each inner exception, one per line.
        /// </summary>
        public static StringBuilder AddAllInnerExceptionMsg(this StringBuilder sb, Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                sb.AppendLine(e.Message);
            }
            return sb;
        }

        /// <summary>
        /// Throws when errors were collected; the message starts with CONSTANTS.PROCESS_ERROR_MSG.
        /// </summary>
        public static void ThrowExceptionIfNotEmpty(this StringBuilder sb)
        {
            if (sb != null && sb.Length > 0)
            {
                throw new Exception(CONSTANTS.PROCESS_ERROR_MSG + Environment.NewLine + sb);
            }
        }
    }
}
