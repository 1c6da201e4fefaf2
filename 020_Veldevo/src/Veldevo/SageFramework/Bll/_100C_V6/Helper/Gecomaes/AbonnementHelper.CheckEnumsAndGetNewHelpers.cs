/*
 * Validates and builds data for a subscription helper: enum checks on subscription lines and
 * headers, a rule on how internal subscriptions compute due dates, a currency lookup, and the
 * construction of a subscription payment-terms entity from a party's settlement terms. The
 * remaining members are factories. Each call creates a new helper or repository bound to the
 * shared Manager or Context, so instances are not reused between callers.
 */
#pragma warning disable 419
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <remarks>
    ///     Helper concernant l'entête abonnement
    /// </remarks>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        private static readonly object Locker = new object();

        private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

        #region [Methods] Private

        /// <summary>
        /// Checks seven line properties against their enum types, each in its own action. The three
        /// discount types are all checked against the same RemiseTypeLigne enum. The string passed
        /// with each check is the property name it reports on.
        /// </summary>
        private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypePrix>(abonnementLigne.LigneTTC, "LigneTTC"),
                () => EnumChecker.CheckIsValidPropertyValue<PeriodiciteLigne>(abonnementLigne.Periodicite, "Periodicite"),
                () => EnumChecker.CheckIsValidPropertyValue<AbonnementProrataLigne>(abonnementLigne.Prorata, "Prorata"),
                () => EnumChecker.CheckIsValidPropertyValue<ReconductionLigne>(abonnementLigne.Reconduction, "Reconduction"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType1, "RemiseType1"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType2, "RemiseType2"),
                () => EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType3, "RemiseType3")
            });
        }

        /// <summary>
        /// Unlike the line version, both header checks sit inside one action, so they run as a
        /// single unit within ExecuteCheckIsValidValueActions.
        /// </summary>
        private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
        {
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<LangueSage>(abonnementEntete.Langue, "Langue");
                    EnumChecker.CheckIsValidPropertyValue<AbonnementCalculEcheance>(abonnementEntete.BaseCalculEcheances, "BaseCalculEcheances");
                }
            });
        }

        /// <summary>
        /// Only internal subscriptions are constrained: their header must use DateDocument as the
        /// due-date base. For example, an internal subscription whose header has any other base
        /// throws. Subscriptions of other tiers types pass whatever base they carry.
        /// </summary>
        private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement,
            AbonnementEntete oldEnteteAbonnement)
        {
            // Patch sur la Base de calcul des échéances, lorsque l'abonnement est interne, le pilote deconne
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne
                && aboEntete.BaseCalculEcheances != AbonnementCalculEcheance.DateDocument)
            {
                // The message interpolates the enum member, so it shows its name rather than a
                // number.
                throw new ArgumentException(
                    $"La base de calcul des échéances doit être définie sur {AbonnementCalculEcheance.DateDocument} " +
                    $"sur les abonnements internes !");
            }
        }

        #region [Version 9] 

        private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Fonction qui ne sert plus
        }

        #endregion

        #region Gets

        /// <summary>
        /// A missing id does not throw: TryGetValue leaves the out variable at its default, and
        /// that default is what the caller receives.
        /// </summary>
        private Devise GetDevise(short idDevise)
        {
            DeviseDico.TryGetValue(idDevise, out Devise devise);
            return devise;
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            // Delegates to the global factory rather than constructing the cache helper here.
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion

        #region DAL to Sage

        /// <summary>
        /// Copies the settlement terms field by field onto a new payment row linked to the
        /// subscription through AB_No. The condition and repartition enums are cast to short to
        /// match the entity's column types. The creator code is a fixed string, and the creation
        /// user may be null.
        /// </summary>
        private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement,
            Guid? guidCreateur)
        {
            return new F_ABOREGLEMENT
            {
                AB_No = idAbonnement,
                RA_Condition = (short)reglement.TypeConditionReglement,
                RA_JourTb01 = reglement.JourTombee1,
                RA_JourTb02 = reglement.JourTombee2,
                RA_JourTb03 = reglement.JourTombee3,
                RA_JourTb04 = reglement.JourTombee4,
                RA_JourTb05 = reglement.JourTombee5,
                RA_JourTb06 = reglement.JourTombee6,
                RA_NbJour = reglement.NbJour,
                RA_TRepart = (short)reglement.TypeRepartition,
                RA_VRepart = reglement.ValeurRepartition,
                N_Reglement = reglement.IdReglement,
                cbCreateur = "W100",
                cbCreationUser = guidCreateur
            };
        }

        #endregion

        #region Get Helpers

        /// <summary>
        /// Each call builds a new helper on the current Manager, so it shares this helper's manager
        /// state.
        /// </summary>
        private AboReglementHelper GetNewAboReglementHelper()
        {
            return new AboReglementHelper(Manager);
        }

        #endregion

        #region Get Repositories

        /// <summary>
        /// Repository factories bind to the current Context, so repositories created here work
        /// within the same data context as this helper.
        /// </summary>
        private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository()
        {
            return new F_ABONNEMENTRepository(Context);
        }

        private F_ABOPERIODERepository GetNewF_ABOPERIODERepository()
        {
            return new F_ABOPERIODERepository(Context);
        }

        #endregion

        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        #region Divers

        /// <summary>
        /// The fully qualified name picks the Common helper implementation over any same-named type
        /// from the other imported namespaces.
        /// </summary>
        private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
        {
            return new Veldevo.SageFramework.Bll.Common.Helper.PrixUnitaireHelper(Manager);
        }

        #endregion

        #endregion
    }
}
