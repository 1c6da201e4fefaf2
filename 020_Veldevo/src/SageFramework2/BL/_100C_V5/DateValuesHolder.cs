/*
 * Supplies the date bounds from SqlDateTime; the modification minimum is the same value as the
 * general minimum.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Common;
using System;

namespace SageFramework2.BL._100C_V5
{
    internal class DateValuesHolder : IDateValuesHolder
    {
        #region IDateValuesHolder Implementation

        public DateTime MinDateValue => SqlDateTime.MinValue;
        public DateTime ModificationMinDateValue => SqlDateTime.MinValue;
        public DateTime MaxDateValue => SqlDateTime.MaxValue;

        #endregion
    }
}
