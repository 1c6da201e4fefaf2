using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VeltaTra.Setup.Shared
{
    public static class LicenceOptions
    {
        /// <summary>
        /// Uppercase letters and digits in hyphen-separated segments: "AB-C1" matches, while a
        /// leading, trailing or doubled hyphen does not. Entries are uppercased before matching, so
        /// lowercase input passes.
        /// </summary>
        private static readonly Regex NamePattern = new Regex(
            @"^[A-Z0-9]+(?:-[A-Z0-9]+)*$",
            RegexOptions.CultureInvariant);

        /// <summary>
        /// The character that joins several option names in a single value.
        /// </summary>
        public const char Separator = ',';

        /// <summary>
        /// Example values, shown to the installing user when their entry is rejected.
        /// </summary>
        public const string Examples = "SAGEXP-STANDARD or SAGEXP-PREMIUM";

        /// <summary>
        /// Null yields an empty list. Entries are not trimmed here, so "A, B" gives "A" and " B";
        /// Normalize does the trimming.
        /// </summary>
        public static IReadOnlyList<string> Split(string value)
        {
            return value == null
                ? new string[0]
                : value.Split(new[] { Separator });
        }

        public static string Join(IEnumerable<string> options)
        {
            return string.Join(Separator.ToString(), options);
        }

        /// <summary>
        /// Trims and uppercases each entry, drops blank entries and duplicates,
        /// and reports the entries that are not option names rather than dropping them.
        /// Valid names keep the order they were entered in.
        /// </summary>
        public static IReadOnlyList<string> Normalize(
            IEnumerable<string> entries,
            out IReadOnlyList<string> invalid)
        {
            var options = new List<string>();
            var rejected = new List<string>();

            foreach (var entry in entries ?? Enumerable.Empty<string>())
            {
                if (string.IsNullOrWhiteSpace(entry))
                {
                    continue;
                }

                var option = entry.Trim().ToUpperInvariant();
                if (!NamePattern.IsMatch(option))
                {
                    // Kept in its entered case so the user recognises their own entry in the
                    // error.
                    rejected.Add(entry.Trim());
                    continue;
                }

                // Ordinal comparison is enough because both sides are already uppercased; the
                // first occurrence keeps its position.
                if (!options.Contains(option, StringComparer.Ordinal))
                {
                    options.Add(option);
                }
            }

            invalid = rejected;
            return options;
        }
    }
}
