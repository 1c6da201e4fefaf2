/*
 * Shared base for payment-condition helpers. It computes the next due date from a payment
 * condition, maps F_EMODELER rows into ConditionReglement models, and resolves creator names
 * through a user-cache helper. The due date is found in two stages. First the date is moved
 * according to the condition type and day count. Then it is snapped forward to the nearest allowed
 * payment day, and TryNewDate rolls it into later months when no day fits. Subclasses reuse
 * DefaultCbModificationDateValue as the fallback for a missing modification date.
 */
using Veldevo.SageFramework.Bll.I7_70;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal abstract class ReglementHelper : AbstractSageManagerable
    {
        #region Attributes

        #region Readonly

        internal readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        internal readonly DateTime MinDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Fixed to the accounting and commercial-management application types; every creator-name
        /// lookup receives this collection.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        #endregion

        #region Variables

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper _userCacheHelper;

        #endregion
        #endregion

        public ReglementHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.Comptabilite, TypeApplicationSage.GestionCommerciale };
        }

        #region Properties

        internal IEnumerable<TypeApplicationSage> TypeApplicationSageCollection
        {
            get { return _typeApplicationSageCollection; }
        }

        /// <summary>
        /// Created on first read through GlobalFactory, then reused for as long as this helper
        /// lives.
        /// </summary>
        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper UserCacheHelper
        {
            get
            {
                if (_userCacheHelper == null)
                {
                    _userCacheHelper = GetNewUserCacheHelper();
                }

                return _userCacheHelper;
            }
        }

        #endregion

        public DateTime GetNextEcheance(ConditionReglement reglement, DateTime date)
        {
            //Calcul de la date d'échéance sans tenir compte du jour de tombé
            DateTime dtEcheance = date.Date;
            // A condition type without a case here leaves the date unchanged before the
            // payment-day step.
            switch (reglement.TypeConditionReglement)
            {
                case TypeConditionReglement.JourNet:
                    // JourNet is a plain day offset; for example, NbJour 30 moves the date 30 days
                    // forward.
                    dtEcheance = dtEcheance.AddDays(reglement.NbJour).Date;
                    break;
                case TypeConditionReglement.FinMoisCivil:
                    dtEcheance = dtEcheance.GetEndOfMonth().Date;
                    // The day count is rounded up to whole months of 30 days. NbJour 45 gives 1
                    // month plus 1 for the remainder of 15, so 2 months. NbJour 60 gives exactly
                    // 2. NbJour 0 keeps the month of the input date.
                    int nbMois = reglement.NbJour / 30;
                    if (reglement.NbJour % 30 > 0)
                    {
                        nbMois++;
                    }

                    // Months are added to a month-end date, and the end of month is taken again.
                    // Adding a month to the 30th lands on the 30th of a 31-day month, which is not
                    // its last day.
                    dtEcheance = dtEcheance.AddMonths(nbMois).GetEndOfMonth().Date;
                    break;
                case TypeConditionReglement.FinMois:
                    // FinMois applies the day offset first, then moves to the end of whichever
                    // month the date lands in.
                    dtEcheance = dtEcheance.AddDays(reglement.NbJour).GetEndOfMonth().Date;
                    break;
            }
            //Calcul pour les jour de TomberJM
            if (reglement.JourTombee1 != 0)
            {
                int jour = dtEcheance.Day;
                List<int> joursTombee = new List<int> { reglement.JourTombee1, reglement.JourTombee2, reglement.JourTombee3, reglement.JourTombee4, reglement.JourTombee5, reglement.JourTombee6 };
                // Zero slots are dropped and the remaining days sorted, so the first day not
                // earlier than the current day is the nearest one.
                joursTombee = joursTombee.Where(j => j != 0).OrderBy(j => j).ToList();
                // FirstOrDefault on ints yields 0 when every payment day is earlier than the
                // current day, and that 0 sends the code to the next-month branch.
                var matchJour = joursTombee.Where(j => j >= jour).FirstOrDefault();
                // A matching day beyond the month's length, such as 31 in a 30-day month, also
                // goes to the next-month branch. Example: with days {10, 25}, a due day of 18
                // becomes 25 in the same month, and a due day of 28 becomes the 10th of the next
                // month.
                if (matchJour > 0 && matchJour <= DateTime.DaysInMonth(dtEcheance.Year, dtEcheance.Month))
                {
                    dtEcheance = new DateTime(dtEcheance.Year, dtEcheance.Month, matchJour);
                }
                else
                {
                    var tempJours = joursTombee.Where(j => j != 0).ToList();
                    // Starts the search from the smallest payment day in the following month.
                    dtEcheance = TryNewDate(tempJours, 0, dtEcheance.AddMonths(1).Year, dtEcheance.AddMonths(1).Month);
                }
            }
            return dtEcheance;
        }

        /// <summary>
        /// Builds a date from the payment day at index. If that day does not exist in the month,
        /// the constructor throws, and the next day in the list is tried. After the last day, the
        /// search starts over from the first day of the following month. Example: with days {31}
        /// and a 30-day month, 31 fails, the index wraps to 0, and the 31st of the next month is
        /// returned.
        /// </summary>
        private DateTime TryNewDate(List<int> joursTombee, int index, int year, int month)
        {
            try
            {
                int jour = joursTombee[index];
                return new DateTime(year, month, jour);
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

        /// <summary>
        /// Looks up the creator's name across both application types held in
        /// TypeApplicationSageCollection.
        /// </summary>
        public string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        /// <summary>
        /// Null ER_ columns become 0, so the enum casts fall back to their zero members. A null
        /// cbModification gets DefaultCbModificationDateValue.
        /// </summary>
        public ConditionReglement CreateNewReglement(F_EMODELER objet)
        {
            return new ConditionReglement()
            {
                IdReglement = objet.N_Reglement.GetValueOrDefault(),
                TypeConditionReglement = (TypeConditionReglement)objet.ER_Condition.GetValueOrDefault(),
                NbJour = objet.ER_NbJour ?? 0,
                JourTombee1 = objet.ER_JourTb01 ?? 0,
                JourTombee2 = objet.ER_JourTb02 ?? 0,
                JourTombee3 = objet.ER_JourTb03 ?? 0,
                JourTombee4 = objet.ER_JourTb04 ?? 0,
                JourTombee5 = objet.ER_JourTb05 ?? 0,
                JourTombee6 = objet.ER_JourTb06 ?? 0,
                TypeRepartition = (TypeRepartitionReglement)objet.ER_TRepart.GetValueOrDefault(),
                ValeurRepartition = objet.ER_VRepart ?? 0,
                Createur = objet.cbCreateur,
                DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
            };
        }

        private Veldevo.SageFramework.Interface.Helpers.IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

    }
}
