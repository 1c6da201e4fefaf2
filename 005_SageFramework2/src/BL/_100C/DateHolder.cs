/*
 * Exposes date limits for IDatesHolder: minimum and maximum from SqlDateTime, and the modification
 * minimum from SqlSmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Common;
using System;

namespace SageFramework2.BL._100C
{
    class DateHolder : IDatesHolder
    {
        public DateTime MinDateValue => SqlDateTime.MinValue;

        public DateTime ModificationMinDateValue => SqlSmallDateTime.MinValue;

        public DateTime MaxDateValue => SqlDateTime.MaxValue;
    }
}
