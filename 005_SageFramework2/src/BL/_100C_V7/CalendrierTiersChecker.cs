/*
 * Fills in a tiers' calendar id and weekly order and delivery days before it is saved. On
 * creation, the calendar id is defaulted if needed, checked to exist, and used to fill missing day
 * sets. On update, values are carried over from the previous tiers unless a supplier supplies its
 * own.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL._100C_V7
{
    internal class CalendrierTiersChecker : AbstractHelperHolderable, ICalendrierTiersChecker
    {
        private const int IdCalendrierDefault = 2;

        public CalendrierTiersChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            // Only a Fournisseur keeps its own calendar. Any other tiers, or a supplier with an id
            // of 0 or less, gets the default; for example, a Fournisseur with IdCalendrier -1
            // becomes 2.
            if (!(tiers is Fournisseur) || tiers.IdCalendrier <= 0)
            {
                tiers.IdCalendrier = IdCalendrierDefault;
            }

            // This throws if the calendar is missing, so an unknown id stops the method before any
            // day set is filled in.
            var calendrier = HelperHolder.ExistenceChecker.GetCalendrierThrowExceptionIfNotExists(tiers.IdCalendrier);
            if (tiers.JoursCommande == null)
            {
                tiers.JoursCommande = CloneOrCreateDefault(calendrier.JoursCommande);
            }

            if (tiers.JoursLivraison == null)
            {
                tiers.JoursLivraison = CloneOrCreateDefault(calendrier.JoursLivraison);
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            var fournisseur = tiers as Fournisseur;
            // Here only 0 falls back, so a negative id counts as chosen. On fallback, the day sets
            // are overwritten even if the caller supplied them.
            if (!(tiers is Fournisseur) || tiers.IdCalendrier == 0)
            {
                tiers.IdCalendrier = oldTiers.IdCalendrier;
                tiers.JoursCommande = CloneOrCreateDefault(oldTiers.JoursCommande);
                tiers.JoursLivraison = CloneOrCreateDefault(oldTiers.JoursLivraison);
            }

            if (fournisseur != null)
            {
                // An unchanged id is not looked up again.
                if (tiers.IdCalendrier != oldTiers.IdCalendrier)
                {
                    HelperHolder.ExistenceChecker.GetCalendrierThrowExceptionIfNotExists(tiers.IdCalendrier);
                }

                if (tiers.JoursCommande == null)
                {
                    tiers.JoursCommande = CloneOrCreateDefault(oldTiers.JoursCommande);
                }

                if (tiers.JoursLivraison == null)
                {
                    tiers.JoursLivraison = CloneOrCreateDefault(oldTiers.JoursLivraison);
                }
            }
        }

        /// <summary>
        /// Always returns a new instance, so a tiers never shares day sets with its source.
        /// </summary>
        private static JoursCochable CloneOrCreateDefault(JoursCochable joursCochable)
        {
            var ret = new JoursCochable();
            if (joursCochable != null)
            {
                ret.Lundi = joursCochable.Lundi;
                ret.Mardi = joursCochable.Mardi;
                ret.Mercredi = joursCochable.Mercredi;
                ret.Jeudi = joursCochable.Jeudi;
                ret.Vendredi = joursCochable.Vendredi;
                ret.Samedi = joursCochable.Samedi;
                ret.Dimanche = joursCochable.Dimanche;
            }

            return ret;
        }
    }
}
