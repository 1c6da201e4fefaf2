using System;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Common
{
    /// <summary>
    /// Classe de gestion des date
    /// </summary>
    internal class DateManager : IDateManager
    {
        /// <summary>
        /// La date maximume du système
        /// </summary>
        public DateTime MaxDateValue => SqlSmallDateTime.MaxValue;

        /// <summary>
        /// La date minimume du système
        /// </summary>
        public DateTime MinDateValue => SqlSmallDateTime.MinValue;

        /// <summary>
        /// Permet d'avoir une date presice
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public DateTime GetMinValueOfInvalid(DateTime date)
        {
            // Dates outside the smalldatetime range are replaced by the minimum value rather than
            // clamped to the nearest bound, so a date past the maximum also comes back as the
            // minimum.
            if (date < MinDateValue || date > MaxDateValue)
            {
                return MinDateValue;
            }

            return date;
        }
    }
}
