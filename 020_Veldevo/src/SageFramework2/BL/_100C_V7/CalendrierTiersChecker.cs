/*
 * Makes sure a tiers has a calendar id and both day sets before it is saved. For an insert, the id
 * may be reset to the default and the calendar is looked up, which throws if it does not exist.
 * Day sets the caller left null are then copied from that calendar. For an update, values come
 * from the stored tiers (oldTiers) instead of the calendar. Every day set assigned here is a new
 * JoursCochable, so the tiers never shares an instance with the calendar or with oldTiers.
 */
namespace SageFramework2.BL._100C_V7
{
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.ItemActors;
    using SageFramework.Common.Interfaces;

    internal class CalendrierTiersChecker : AbstractHelperHolderable, ICalendrierTiersChecker
    {
        /// <summary>
        /// Given to every tiers that is not a Fournisseur, and to any Fournisseur whose
        /// IdCalendrier is zero or negative.
        /// </summary>
        private const int IdCalendrierDefault = 2; // Sage - idCalendrier par défaut !

        public CalendrierTiersChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            // Only a Fournisseur keeps its own positive id. For example, a client sent with
            // IdCalendrier 5 is still reset to 2.
            if (!(tiers is Fournisseur) || tiers.IdCalendrier <= 0)
            {
                tiers.IdCalendrier = IdCalendrierDefault;
            }

            // The calendar returned here is needed for its day sets. If the id is unknown, the
            // lookup throws before anything else is assigned.
            var calendrier = this.HelperHolder.ExistenceChecker.GetCalendrierThrowExceptionIfNotExists(tiers.IdCalendrier);

            if (null == tiers.JoursCommande)
            {
                tiers.JoursCommande = CloneOrCreateDefault(calendrier.JoursCommande);
            }

            if (null == tiers.JoursLivraison)
            {
                tiers.JoursLivraison = CloneOrCreateDefault(calendrier.JoursLivraison);
            }
        }

        /// <summary>
        /// Update variant. It validates against oldTiers and does not read the calendar's own day
        /// sets.
        /// </summary>
        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            var fournisseur = tiers as Fournisseur;

            // The test is == 0, not <= 0, unlike the insert path. For a non-Fournisseur, or a
            // Fournisseur sent with id 0, the id and both day sets are replaced from oldTiers,
            // overwriting whatever the caller sent.
            if (!(tiers is Fournisseur) || tiers.IdCalendrier == 0)
            {
                tiers.IdCalendrier = oldTiers.IdCalendrier;
                tiers.JoursCommande = CloneOrCreateDefault(oldTiers.JoursCommande);
                tiers.JoursLivraison = CloneOrCreateDefault(oldTiers.JoursLivraison);
            }

            if (fournisseur != null)
            {
                // The calendar is looked up only when the id changed. An unchanged id skips the
                // lookup.
                if (tiers.IdCalendrier != oldTiers.IdCalendrier)
                {
                    this.HelperHolder.ExistenceChecker.GetCalendrierThrowExceptionIfNotExists(tiers.IdCalendrier);
                }

                // Null day sets fall back to copies of the old tiers' values, not the calendar's.
                if (null == tiers.JoursCommande)
                {
                    tiers.JoursCommande = CloneOrCreateDefault(oldTiers.JoursCommande);
                }

                if (null == tiers.JoursLivraison)
                {
                    tiers.JoursLivraison = CloneOrCreateDefault(oldTiers.JoursLivraison);
                }
            }
        }

        /// <summary>
        /// Copies the seven day flags into a new instance. A null source yields a
        /// default-constructed JoursCochable instead.
        /// </summary>
        private static JoursCochable CloneOrCreateDefault(JoursCochable joursCochable)
        {
            var joursCochableToReturn = new JoursCochable();

            if (joursCochable != null)
            {
                joursCochableToReturn.Lundi = joursCochable.Lundi;
                joursCochableToReturn.Mardi = joursCochable.Mardi;
                joursCochableToReturn.Mercredi = joursCochable.Mercredi;
                joursCochableToReturn.Jeudi = joursCochable.Jeudi;
                joursCochableToReturn.Vendredi = joursCochable.Vendredi;
                joursCochableToReturn.Samedi = joursCochable.Samedi;
                joursCochableToReturn.Dimanche = joursCochable.Dimanche;
            }

            return joursCochableToReturn;
        }
    }
}
