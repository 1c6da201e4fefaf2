/*
 * Supplies the date bounds the mappers use, taken from SqlDateTime's minimum and maximum. The
 * creation and modification minimums are the same value.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Common;
using System;

namespace SageFramework2.BL._100C_V5
{
    internal class DateHolder : IDatesHolder
    {
        #region IDatesHolder

        public DateTime MinDateValue
        {
            get { return SqlDateTime.MinValue; }
        }

        public DateTime ModificationMinDateValue
        {
            get { return SqlDateTime.MinValue; }
        }

        public DateTime MaxDateValue
        {
            get { return SqlDateTime.MaxValue; }
        }

        #endregion
    }
}
