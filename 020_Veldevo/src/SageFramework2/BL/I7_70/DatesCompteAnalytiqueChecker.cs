/*
 * Normalises and checks the four affaire dates of an analytic account. A Detail account has every
 * date set to MinDateValue. For other accounts, a new account gets today as its creation date when
 * none is set. Then any date below MinDateValue is raised to it, and finally a set start date must
 * not be later than a set end date.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL.I7_70
{
    class DatesCompteAnalytiqueChecker : AbstractHelperHolderable, IDatesCompteAnalytiqueChecker
    {
        public DatesCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                // Resetting here skips every later rule, including the start/end check.
                SetMinDates(compteAnalytique);
                return;
            }

            // Runs only when creating (compteAnalytiqueDb is null). A creation date at or below
            // MinDateValue becomes DateTime.Today, and the clamp below leaves it untouched.
            if (compteAnalytiqueDb == null && compteAnalytique.DateCreationAffaire <= MinDateValue)
            {
                compteAnalytique.DateCreationAffaire = DateTime.Today;
            }

            // The setter/getter pairs let one method clamp each property. For example,
            // DateTime.MinValue in DateFinAffaire is raised to MinDateValue.
            SetMinDateValueIfLower(d => compteAnalytique.DateAcceptationAffaire = d, () => compteAnalytique.DateAcceptationAffaire);
            SetMinDateValueIfLower(d => compteAnalytique.DateCreationAffaire = d, () => compteAnalytique.DateCreationAffaire);
            SetMinDateValueIfLower(d => compteAnalytique.DateDebutAffaire = d, () => compteAnalytique.DateDebutAffaire);
            SetMinDateValueIfLower(d => compteAnalytique.DateFinAffaire = d, () => compteAnalytique.DateFinAffaire);

            // Runs after clamping, so dates that were below the minimum now equal MinDateValue and
            // count as not set.
            CheckDateDebutLowerDateFinIfSetted(compteAnalytique);
        }
        private void SetMinDates(CompteAnalytique compteAnalytique)
        {
            compteAnalytique.DateAcceptationAffaire = MinDateValue; 
            compteAnalytique.DateCreationAffaire = MinDateValue; 
            compteAnalytique.DateDebutAffaire = MinDateValue; 
            compteAnalytique.DateFinAffaire = MinDateValue;
        }
        private void SetMinDateValueIfLower(Action<DateTime> setter, Func<DateTime> getter)
        {
            if (setter == null)
            {
                throw new ArgumentNullException(nameof(setter));
            }
            if (getter == null)
            {
                throw new ArgumentNullException(nameof(getter));
            }
            // Only dates strictly below MinDateValue are changed; dates above MaxDateValue are
            // left as they are.
            if (getter() < MinDateValue)
            {
                setter(MinDateValue);
            }
        }
        /// <summary>
        /// Compares to MinDateValue, so a date clamped to MinDateValue counts as not set here.
        /// </summary>
        private bool DateEqualsMinDateValue(DateTime date)
        {
            return date <= MinDateValue;
        }
        private void CheckDateDebutLowerDateFinIfSetted(CompteAnalytique compteAnalytique)
        {
            // If either date is at or below MinDateValue, no ordering is checked.
            bool datesAreNotSetted = DateEqualsMinDateValue(compteAnalytique.DateDebutAffaire)
                || DateEqualsMinDateValue(compteAnalytique.DateFinAffaire);

            if (datesAreNotSetted)
            {
                return;
            }

            // Equal dates pass; only an end date strictly before the start date throws.
            bool dateFinLowerDateDebutAffaire = compteAnalytique.DateFinAffaire < compteAnalytique.DateDebutAffaire;

            if (dateFinLowerDateDebutAffaire)
            {
                throw new ArgumentException("La date DateDebutAffaire doit être inférieure à la date DateFinAffaire");
            }
        }
    }
}
