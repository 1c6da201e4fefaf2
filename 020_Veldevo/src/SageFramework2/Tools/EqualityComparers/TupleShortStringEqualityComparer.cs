/*
 * Compares pairs of a short and a string, comparing the strings ordinally and ignoring letter
 * case, so pairs that differ only in case count as equal.
 */
using System;
using System.Collections.Generic;

namespace SageFramework2.Tools.EqualityComparers
{
    internal class TupleShortStringEqualityComparer : IEqualityComparer<Tuple<short, string>>
    {
        public bool Equals(Tuple<short, string> x, Tuple<short, string> y)
        {
            if (x == null && y == null)
                return true;
            if (x == null ^ y == null)
                return false;

            if (!string.Equals(x.Item2, y.Item2, StringComparison.OrdinalIgnoreCase))
                return false;

            return x.Item1 == y.Item1;
        }

        public int GetHashCode(Tuple<short, string> obj)
        {
            if (obj == null)
                return 0;

            // The hash combines the case-insensitive string hash with the short, so pairs equal
            // under Equals hash alike; for example, (1, "ab") and (1, "AB") produce the same hash.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Item2) ^ obj.Item1.GetHashCode();
        }
    }
}
