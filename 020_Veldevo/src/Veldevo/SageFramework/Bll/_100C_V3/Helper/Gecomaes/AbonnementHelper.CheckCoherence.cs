/*
 * Validates the enum-typed fields of an Abonnement, then copies its generation and delivery day
 * values onto an F_ABONNEMENT record. The two methods share no state, and each works only on the
 * objects passed to it.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Teste la cohérence des champs remplis dans la source
        /// </summary>
        /// <param name="abonnement">L'objet source à tester</param>
        internal void CheckCoherence(Abonnement abonnement)
        {
            // Each property name is passed as a literal string, so renaming a property means
            // updating its matching string by hand.
            EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementType, "AbonnementType");
            EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDelaiPreavis, "TypeDelaiPreavis");
            EnumChecker.CheckIsValidPropertyValue(abonnement.TypeDureeAbonnement, "TypeDureeAbonnement");
            EnumChecker.CheckIsValidPropertyValue(abonnement.TypeLivraison, "TypeLivraison");
            EnumChecker.CheckIsValidPropertyValue(abonnement.TypePeriodicite, "TypePeriodicite");
            EnumChecker.CheckIsValidPropertyValue(abonnement.AbonnementTypeTiers, "AbonnementTypeTiers");

        }

        /// <summary>
        /// Applique les règles de correspondances entre l'ancien et le nouveau DTO pour l'objet Abonnement
        /// </summary>
        /// <param name="oldAbonnement">L'objet de destination (utilisé lors des requêtes de modifications)</param>
        /// <param name="abonnement">L'objet source</param>
        internal void SetPropertyComptabilite(F_ABONNEMENT oldAbonnement, Abonnement abonnement)
        {
            // The explicit cast to short? keeps a null source value as null and narrows any other
            // value without a range check here. All six generation days are always assigned, so a
            // null source value overwrites whatever day the existing record held.
            oldAbonnement.AB_JourTbGen01 = (short?)abonnement.JourTombeeGeneration1;
            oldAbonnement.AB_JourTbGen02 = (short?)abonnement.JourTombeeGeneration2;
            oldAbonnement.AB_JourTbGen03 = (short?)abonnement.JourTombeeGeneration3;
            oldAbonnement.AB_JourTbGen04 = (short?)abonnement.JourTombeeGeneration4;
            oldAbonnement.AB_JourTbGen05 = (short?)abonnement.JourTombeeGeneration5;
            oldAbonnement.AB_JourTbGen06 = (short?)abonnement.JourTombeeGeneration6;
            // Delivery days follow the same pattern, with source slots 1 to 6 going to destination
            // fields 01 to 06. Keep this pairing aligned when adding or removing slots.
            oldAbonnement.AB_JourTbLivr01 = (short?)abonnement.JourTombeeLivraison1;
            oldAbonnement.AB_JourTbLivr02 = (short?)abonnement.JourTombeeLivraison2;
            oldAbonnement.AB_JourTbLivr03 = (short?)abonnement.JourTombeeLivraison3;
            oldAbonnement.AB_JourTbLivr04 = (short?)abonnement.JourTombeeLivraison4;
            oldAbonnement.AB_JourTbLivr05 = (short?)abonnement.JourTombeeLivraison5;
            oldAbonnement.AB_JourTbLivr06 = (short?)abonnement.JourTombeeLivraison6;
        }
    }
}
