/*
 * Serves as the shared base for payment helpers: it computes a due date from a payment condition
 * and resolves creator names through a user cache that is created on first use. GetNextEcheance
 * first moves the date according to the condition type and the day count. When fall days are set,
 * it then moves the date to the first fall day on or after it. If no fall day fits that month, it
 * hands off to TryNewDate, which finds the earliest valid fall day in a later month. Name lookups
 * search Comptabilite first, then GestionCommerciale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
    internal abstract class ReglementHelper
        : AbstractSageManagerable
    {
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// These are visible to subclasses so that their Map methods fill null audit dates with
        /// SqlDateTime.MinValue.
        /// </summary>
        internal readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        internal readonly DateTime MinDateValue = SqlDateTime.MinValue;

        public ReglementHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> {TypeApplicationSage.Comptabilite, TypeApplicationSage.GestionCommerciale};
        }

        internal IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        private IUserCacheHelper UserCacheHelper
        {
            get
            {
                // The cache helper is created once and reused by every subclass Map call on this
                // instance.
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }
                return _userCacheHelper;
            }
        }

        /// <summary>
        /// The time of day is dropped first. For JourNet, NbJour days are added: 12/01/2012 with 30
        /// days gives 11/02/2012. A condition type with no case here leaves the date unchanged
        /// before the fall-day step.
        /// </summary>
        public DateTime GetNextEcheance(ConditionReglement reglement, DateTime date)
        {
            var NextEcheance = date.Date;

            switch (reglement.TypeConditionReglement) {
                case TypeConditionReglement.JourNet:
                    NextEcheance = NextEcheance.AddDays(reglement.NbJour).Date;
                    break;

                // The day count is rounded up to whole 30-day months and added after moving to the
                // month end. NbJour 45 gives 45 / 30 = 1, plus 1 for the remainder of 15, so two
                // months are added; NbJour 0 adds none.
                case TypeConditionReglement.FinMoisCivil:
                    NextEcheance = NextEcheance.GetEndOfMonth().Date;
                    var month = reglement.NbJour / 30;
                    if (reglement.NbJour % 30 > 0) {
                        month++;
                    }
                    NextEcheance = NextEcheance.AddMonths(month).GetEndOfMonth().Date;
                    break;

                // Here the days are added before the month end is taken, whereas FinMoisCivil
                // takes the month end first.
                case TypeConditionReglement.FinMois:
                    NextEcheance = NextEcheance.AddDays(reglement.NbJour).GetEndOfMonth().Date;
                    break;
            }

            // The fall-day step runs only when JourTombee1 is nonzero. The other five fall days
            // are then used as well, with zeros dropped and the rest sorted in ascending order.
            if(reglement.JourTombee1 != 0) {

                var shortDate = NextEcheance.Day;

                // date = 12/01/2012, jours tombee = 3, 10, 15
                var joursTombee = new List<int> { reglement.JourTombee1, reglement.JourTombee2, reglement.JourTombee3, reglement.JourTombee4, reglement.JourTombee5, reglement.JourTombee6 };
                joursTombee = joursTombee.Where(j => j != 0).OrderBy(j => j).ToList();
                // FirstOrDefault yields 0 when no fall day reaches the current day. Example:
                // 11/02/2012 with fall days 3, 10 and 15 picks 15, which gives 15/02/2012.
                var hasHigherDay = joursTombee.FirstOrDefault(j => j >= shortDate);

                // If the chosen fall day is past the month's length, or no fall day was found, the
                // search moves to the next month and starts with the smallest fall day.
                if(hasHigherDay > 0 && hasHigherDay <= DateTime.DaysInMonth(NextEcheance.Year, NextEcheance.Month)) {
                    NextEcheance = new DateTime(NextEcheance.Year, NextEcheance.Month, hasHigherDay);
                } else {
                    // new DateTime throws an exception if day is < 1 or > number of days in month
                    var jours = joursTombee.Where(j => j != 0).ToList();
                    var nextMonth = NextEcheance.AddMonths(1);
                    NextEcheance = TryNewDate(jours, 0, nextMonth.Year, nextMonth.Month);
                }
            }

            return NextEcheance;
        }

        /// <summary>
        /// Tries joursTombee[index] in the given year and month, calling itself again on an invalid
        /// day. It moves to the next fall day, and after the last one it wraps to the first fall
        /// day of the following month, rolling into January of the next year after December.
        /// Example: with only fall day 30, starting from 31/01/2012 leads to February 2012, where
        /// 30 fails, so 30/03/2012 is returned.
        /// </summary>
        private DateTime TryNewDate(List<int> joursTombee, int index, int year, int month)
        {
            try {
                int day = joursTombee[index];
                return new DateTime(year, month, day);
            } catch(ArgumentOutOfRangeException) {
                index++;
                if(index >= joursTombee.Count) {
                    index = 0;
                    month++;
                    if(month > 12) {
                        month = 1;
                        year++;
                    }
                }
                return TryNewDate(joursTombee, index, year, month);
            }
        }

        public string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return this.UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }
    }
}
