/*
 * Lets free fields be compared and hashed by content, for example in sets or dictionaries. Equals
 * matches names ignoring case and values with Object.Equals, and GetHashCode hashes those same two
 * parts the same way.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.Comparers
{
    /// <summary>
    /// Two free fields are the same when their names match (ignoring case) and their values are
    /// equal.
    /// </summary>
    public class InfoLibreValueComparer : IEqualityComparer<InfoLibre>
    {
        public bool Equals(InfoLibre x, InfoLibre y)
        {
            if (ReferenceEquals(x, y))
                return true;
            // Two nulls already returned true above, so reaching here means exactly one side is
            // null.
            if (x == null || y == null)
                return false;

            return String.Equals(x.Name, y.Name, StringComparison.OrdinalIgnoreCase)
                && Object.Equals(x.Value, y.Value);
        }

        public int GetHashCode(InfoLibre obj)
        {
            if (obj == null)
                return 0;

            var nameHash = obj.Name == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(obj.Name);
            var valueHash = obj.Value == null ? 0 : obj.Value.GetHashCode();
            // Scaling the name hash by 397 before the XOR keeps name and value bits from
            // cancelling out.
            return (nameHash * 397) ^ valueHash;
        }
    }
}
