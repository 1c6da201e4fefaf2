/*
 * Gives the date bounds from SqlSmallDateTime. The minimum and the modification minimum are the
 * same value.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Common;

namespace SageFramework2.BL.I7_70
{
    class DateValuesHolder : IDateValuesHolder
    {
        public DateTime MinDateValue => SqlSmallDateTime.MinValue;
        public DateTime ModificationMinDateValue => SqlSmallDateTime.MinValue;
        public DateTime MaxDateValue => SqlSmallDateTime.MaxValue;
    }
}
