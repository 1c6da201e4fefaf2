/*
 * Cuts a server name at its first dot and trims the result; for example, "srv01.domain.local"
 * becomes "srv01". Blank input throws ArgumentNullException.
 */
using System;

namespace SageFramework.Common.OM.Helpers
{
    internal class SpcServerNameCompliantHelper
    {
        public static string GetServerNameSpcCompliant(string fullServerName)
        {
            if (string.IsNullOrWhiteSpace(fullServerName))
            {
                throw new ArgumentNullException(nameof(fullServerName));
            }

            int dotIndex = fullServerName.IndexOf('.');

            // When there is no dot, or the dot is the first character, the whole name is kept and
            // trimmed.
            if (dotIndex <= 0)
            {
                return fullServerName.Trim();
            }

            return fullServerName.Substring(0, dotIndex).Trim();
        }
    }
}
