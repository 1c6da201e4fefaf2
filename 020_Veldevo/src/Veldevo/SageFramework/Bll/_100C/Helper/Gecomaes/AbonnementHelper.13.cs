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
        /// Validates the subscription's enum-typed settings, then copies only the day settings that
        /// were supplied onto the stored record. The autoCommit parameter is not read in this body.
        /// </summary>
        private void SetAbonnement(Abonnement abonnement, F_ABONNEMENT oldAbonnement, bool autoCommit = true)
        {
            // All six checks run before any field is written, so a rejected value leaves the
            // stored record untouched.
            EnumChecker.CheckIsValidPropertyValue<AbonnementType>(abonnement.AbonnementType, nameof(abonnement.AbonnementType));
            EnumChecker.CheckIsValidPropertyValue<AbonnementDureeDelaiPreavis>(abonnement.TypeDelaiPreavis, nameof(abonnement.TypeDelaiPreavis));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypeDuree>(abonnement.TypeDureeAbonnement, nameof(abonnement.TypeDureeAbonnement));
            EnumChecker.CheckIsValidPropertyValue<AbonnementDateReference>(abonnement.TypeLivraison, nameof(abonnement.TypeLivraison));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypePeriodicite>(abonnement.TypePeriodicite, nameof(abonnement.TypePeriodicite));
            EnumChecker.CheckIsValidPropertyValue<AbonnementTypeTiers>(abonnement.AbonnementTypeTiers, nameof(abonnement.AbonnementTypeTiers));

            // A null day means "not given" and keeps the value already stored, so it never clears
            // a column. The cast to short truncates values outside -32768..32767 in an unchecked
            // context rather than failing, e.g. 70000 becomes 4464.
            if (abonnement.JourTbGen01 != null) oldAbonnement.AB_JourTbGen01 = (short)abonnement.JourTbGen01;
            if (abonnement.JourTbGen02 != null) oldAbonnement.AB_JourTbGen02 = (short)abonnement.JourTbGen02;
            if (abonnement.JourTbGen03 != null) oldAbonnement.AB_JourTbGen03 = (short)abonnement.JourTbGen03;
            if (abonnement.JourTbGen04 != null) oldAbonnement.AB_JourTbGen04 = (short)abonnement.JourTbGen04;
            if (abonnement.JourTbGen05 != null) oldAbonnement.AB_JourTbGen05 = (short)abonnement.JourTbGen05;
            if (abonnement.JourTbGen06 != null) oldAbonnement.AB_JourTbGen06 = (short)abonnement.JourTbGen06;
            // Delivery days follow the same rule as generation days: copied only when non-null.
            if (abonnement.JourTbLivr01 != null) oldAbonnement.AB_JourTbLivr01 = (short)abonnement.JourTbLivr01;
            if (abonnement.JourTbLivr02 != null) oldAbonnement.AB_JourTbLivr02 = (short)abonnement.JourTbLivr02;
            if (abonnement.JourTbLivr03 != null) oldAbonnement.AB_JourTbLivr03 = (short)abonnement.JourTbLivr03;
            if (abonnement.JourTbLivr04 != null) oldAbonnement.AB_JourTbLivr04 = (short)abonnement.JourTbLivr04;
            if (abonnement.JourTbLivr05 != null) oldAbonnement.AB_JourTbLivr05 = (short)abonnement.JourTbLivr05;
            if (abonnement.JourTbLivr06 != null) oldAbonnement.AB_JourTbLivr06 = (short)abonnement.JourTbLivr06;
        }

        #endregion
    }
}
