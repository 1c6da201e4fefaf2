/*
 * Computes a payment due date from a settlement condition and a starting date. GetNextEcheance
 * drops the time of day and shifts the date according to the condition type. When payment days are
 * listed, it then moves to the first listed day on or after the date in the same month, or else
 * into a later month through TryNewDate, which retries day and month combinations until DateTime
 * accepts one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL.I7_70
{
    internal class NextEcheanceReglementHelper : AbstractHelperHolderable, INextEcheanceReglementHelper
    {
        public NextEcheanceReglementHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public DateTime GetNextEcheance(ConditionReglement reglement, DateTime date)
        {
            var echeance = date.Date;
            switch (reglement.TypeConditionReglement)
            {
                case TypeConditionReglement.JourNet:
                    echeance = echeance.AddDays(reglement.NbJour).Date;
                    break;

                case TypeConditionReglement.FinMoisCivil:
                    echeance = echeance.GetEndOfMonth().Date;
                    // Days are rounded up to whole 30-day months: NbJour 45 gives 1 plus 1 for the
                    // remainder, so from 10 March the result is end of March moved two months, 31
                    // May. NbJour 60 gives exactly 2.
                    var moisCount = reglement.NbJour / 30;
                    if (reglement.NbJour % 30 > 0)
                    {
                        moisCount++;
                    }
                    echeance = echeance.AddMonths(moisCount).GetEndOfMonth().Date;
                    break;

                case TypeConditionReglement.FinMois:
                    // From 10 March with NbJour 45 this gives 24 April, then 30 April.
                    echeance = echeance.AddDays(reglement.NbJour).GetEndOfMonth().Date;
                    break;
            }
            if (reglement.JourTombee1 != 0)
            {
                var jour = echeance.Day;

                var joursTombee = new List<int>
                {
                    reglement.JourTombee1,
                    reglement.JourTombee2,
                    reglement.JourTombee3,
                    reglement.JourTombee4,
                    reglement.JourTombee5,
                    reglement.JourTombee6
                };
                joursTombee = joursTombee.Where(j => j != 0).OrderBy(j => j).ToList();

                // FirstOrDefault yields 0 when every listed day is before the current one: with
                // days 10 and 25 and a date on the 28th, the else branch picks the 10th of the
                // next month. A listed day past the month's length, such as 31 in April, also goes
                // to the else branch.
                var nextEcheanceDay = joursTombee.Where(j => j >= jour).FirstOrDefault();
                if (nextEcheanceDay > 0 && nextEcheanceDay <= DateTime.DaysInMonth(echeance.Year, echeance.Month))
                {
                    echeance = new DateTime(echeance.Year, echeance.Month, nextEcheanceDay);
                }
                else
                {
                    var joursTombeeWithoutZero = joursTombee.Where(j => j != 0).ToList();
                    echeance = TryNewDate(joursTombeeWithoutZero, 0, echeance.AddMonths(1).Year, echeance.AddMonths(1).Month);
                }
            }
            return echeance;
        }

        /// <summary>
        /// Tries joursTombee[index] in the given month. When DateTime rejects that day, it tries
        /// the next listed day, and after the last one it restarts at the first day of the
        /// following month: days [30] in February give 30 March.
        /// </summary>
        private DateTime TryNewDate(List<int> joursTombee, int index, int year, int month)
        {
            try
            {
                var day = joursTombee[index];
                return new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                index++;
                if (index >= joursTombee.Count)
                {
                    index = 0;
                    month++;
                }
                return TryNewDate(joursTombee, index, year, month);
            }
        }
    }
}
