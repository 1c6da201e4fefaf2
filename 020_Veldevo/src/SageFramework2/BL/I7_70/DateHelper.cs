/*
 * Replaces a date outside the MinDateValue to MaxDateValue range with MinDateValue.
 */
using System;
using SageFramework2.BL.ItemActors;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.BL.I7_70
{
    internal class DateHelper : AbstractHelperHolderable, IDateHelper
    {
        public DateHelper(IHelperHolder helperHolder): base(helperHolder)
        {
        }
        /// <summary>
        /// Read through HelperHolder.DateValuesHolder on each access.
        /// </summary>
        DateTime MaxDateValue => HelperHolder.DateValuesHolder.MaxDateValue;

        public DateTime GetMinValueIfInvalidDate(DateTime date)
        {
            // Both bounds are inclusive: MinDateValue and MaxDateValue themselves are returned
            // unchanged.
            if (date < MinDateValue || date > MaxDateValue)
            {
                return MinDateValue; 
            }
            return date;
        }
    }
}
