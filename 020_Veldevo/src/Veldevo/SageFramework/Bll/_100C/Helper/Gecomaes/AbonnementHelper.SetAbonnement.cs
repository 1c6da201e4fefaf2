/*
 * Validates the enum-typed fields of an incoming Abonnement and then copies its day values onto an
 * existing F_ABONNEMENT entity, field by field. The six enum checks all run before any assignment.
 * Only day values that are supplied overwrite the entity, so it acts as a partial update of those
 * twelve columns.
 */
using System.Linq.Expressions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Méthode privé

        /// <summary>
        /// Mutates oldAbonnement in place and returns nothing, so the caller keeps the entity and
        /// decides what happens to it afterwards.
        /// </summary>
        private void SetAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement, bool autoCommit = true)
        {
            // Each check gets the property value and its name, so a failure can report which field
            // was wrong; if one throws, nothing on the entity has been changed yet.
            EnumChecker.CheckIsValidPropertyValue<AbonnementType>(abonnement.AbonnementType, nameof(abonnement.AbonnementType));
            EnumChecker.CheckIsValidPropertyValue<AbonnementDureeDelaiPreavis>(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypeDuree>(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement));
            EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypePeriodicite>(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypeTiers>(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers));

            // A null day leaves the stored column as it was rather than clearing it. For example,
            // with JourTombeeGeneration1 = 15 and the other five null, only AB_JourTbGen01 becomes
            // 15.
            if (abonnement.JourTombeeGeneration1 != null) oldAbonnement.AB_JourTbGen01 = (short)abonnement.JourTombeeGeneration1;
            if (abonnement.JourTombeeGeneration2 != null) oldAbonnement.AB_JourTbGen02 = (short)abonnement.JourTombeeGeneration2;
            if (abonnement.JourTombeeGeneration3 != null) oldAbonnement.AB_JourTbGen03 = (short)abonnement.JourTombeeGeneration3;
            if (abonnement.JourTombeeGeneration4 != null) oldAbonnement.AB_JourTbGen04 = (short)abonnement.JourTombeeGeneration4;
            if (abonnement.JourTombeeGeneration5 != null) oldAbonnement.AB_JourTbGen05 = (short)abonnement.JourTombeeGeneration5;
            if (abonnement.JourTombeeGeneration6 != null) oldAbonnement.AB_JourTbGen06 = (short)abonnement.JourTombeeGeneration6;
            // Delivery days follow the same null-skipping rule, with Livraison1 to Livraison6
            // mapping to AB_JourTbLivr01 to AB_JourTbLivr06 in order.
            if (abonnement.JourTombeeLivraison1 != null) oldAbonnement.AB_JourTbLivr01 = (short)abonnement.JourTombeeLivraison1;
            if (abonnement.JourTombeeLivraison2 != null) oldAbonnement.AB_JourTbLivr02 = (short)abonnement.JourTombeeLivraison2;
            if (abonnement.JourTombeeLivraison3 != null) oldAbonnement.AB_JourTbLivr03 = (short)abonnement.JourTombeeLivraison3;
            if (abonnement.JourTombeeLivraison4 != null) oldAbonnement.AB_JourTbLivr04 = (short)abonnement.JourTombeeLivraison4;
            if (abonnement.JourTombeeLivraison5 != null) oldAbonnement.AB_JourTbLivr05 = (short)abonnement.JourTombeeLivraison5;
            if (abonnement.JourTombeeLivraison6 != null) oldAbonnement.AB_JourTbLivr06 = (short)abonnement.JourTombeeLivraison6;
        }

        #endregion
    }
}
