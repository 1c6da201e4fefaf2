/*
 * Supplies the date bounds, all taken from SqlSmallDateTime, so MinDateValue and
 * ModificationMinDateValue are the same value.
 */
using System;
using SageFramework2.Common;

namespace SageFramework2.BL.I7_70
{
    internal class DateHolder : IDatesHolder
    {
        public DateTime MinDateValue
        {
            get { return Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue; }
        }

        public DateTime ModificationMinDateValue
        {
            get { return Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue; }
        }

        public DateTime MaxDateValue
        {
            get { return Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MaxValue; }
        }
    }
}
