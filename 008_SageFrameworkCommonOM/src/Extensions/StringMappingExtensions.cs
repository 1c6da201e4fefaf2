/*
 * Calls the setter with the trimmed string only when the source is not null, empty or whitespace;
 * otherwise the setter is never called.
 */
using System;

namespace SageFramework.Common.OM.Extensions
{
    internal static class StringMappingExtensions
    {
        public static void MapIfNotWhiteSpace(this string source, Action<string> setter)
        {
            if (!string.IsNullOrWhiteSpace(source))
            {
                setter(source.Trim());
            }
        }
    }
}
