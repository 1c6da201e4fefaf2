/*
 * Checks subscription header and line data before it goes to Sage, and builds the helper objects
 * and rows the subscription code needs. The enum checks hand lambdas to EnumChecker, which runs
 * them. Two checks throw ArgumentException: internal subscriptions must use document-date due
 * dates, and line periodicities of day, week or month are rejected for this Sage version.
 * Currencies are looked up in DeviseDico. Payment terms are copied into F_ABOREGLEMENT rows. The
 * factory methods return a new helper or repository on every call, built over the shared Manager
 * or Context.
 */
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        private static object Locker = new object();

        private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

        //===========================
        // Mappage et checking données
        //===========================

        /// <summary>
        /// Check la validité des valeurs des énumérations
        /// </summary>
        /// <param name="abonnementLigne"></param>
        private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
        {
            // Each line property gets its own action, and EnumChecker decides how the list is run.
            // The nameof argument names the property that failed.
            EnumChecker.ExecuteCheckIsValidValueActions(
                new List<Action>()
                {
                    () =>
                    {EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.LigneTTC, nameof(abonnementLigne.LigneTTC));
                    },

                    () =>
                    EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.Periodicite, nameof(abonnementLigne.Periodicite)),

                    () =>EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.Prorata, nameof(abonnementLigne.Prorata)),

                    () =>
                    EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.Reconduction, nameof(abonnementLigne.Reconduction)),

                    () =>
                    EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.RemiseType1, nameof(abonnementLigne.RemiseType1)),

                    () =>
                    EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.RemiseType2, nameof(abonnementLigne.RemiseType2)),

                    () =>
                    EnumChecker.CheckIsValidPropertyValue(
                        abonnementLigne.RemiseType3, nameof(abonnementLigne.RemiseType3))
                });
        }

        /// <summary>
        /// Check la validité des valeurs des énumérations
        /// </summary>
        /// <param name="abonnementEntete"></param>
        private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
        {
            // Both header checks sit in one action, so if the Langue check throws,
            // BaseCalculEcheances is not checked within that action.
            EnumChecker.ExecuteCheckIsValidValueActions(
                new List<Action>()
                {
                    () =>
                    {
                        EnumChecker.CheckIsValidPropertyValue(
                        abonnementEntete.Langue, nameof(abonnementEntete.Langue));

                        EnumChecker.CheckIsValidPropertyValue(
                        abonnementEntete.BaseCalculEcheances, nameof(abonnementEntete.BaseCalculEcheances));
                    }
                });
        }

        /// <summary>
        /// Check la validité de la base de calcul des échéances
        /// </summary>
        /// <param name="abonnement"></param>
        private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            // Only internal subscriptions are constrained. An internal subscription whose base is
            // not DateDocument throws, while any other tier type accepts any base.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne
                && ((aboEntete.BaseCalculEcheances != AbonnementCalculEcheance.DateDocument)))
            {
                throw new ArgumentException($"La base de calcul des échéances doit être définie sur {AbonnementCalculEcheance.DateDocument} sur les abonnements internes !");
            }
        }

        /// <summary>
        /// Jète une exception si la valeur de la périodicité projetée dans Sage est nulle ou incompatible avec la version de Sage
        /// </summary>    
        /// <param name="abonnementLigneArticle"></param>
        private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
        {
            // Jour, Mois and Semaine are refused. Every other PeriodiciteLigne value passes, and
            // the message includes VersionSageString.
            if (abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour
               || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois
               || abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine)
            {
                throw new ArgumentException($"La valeur de Periodicite n'est pas valide dans la version {VersionSageString} de Sage !");
            }
        }

        /// <summary>
        /// Récupère la <see cref="Devise"/> à partir d'une liste -> sinon même résultat que <see cref="CommonManager.UtilitiesManager.GetDevise(short)"/>   
        /// </summary>  
        /// <param name="idDevise"></param>  
        /// <returns></returns> 
        private Devise GetDevise(short idDevise)
        {
            // TryGetValue leaves result at its default when the id is absent, so an unknown
            // currency id returns that default instead of throwing.
            DeviseDico.TryGetValue(idDevise, out Devise result);
            return result;
        }

        /// <summary>
        /// Prend un <see cref="ReglementTiers"/>, l'affecte à l'<see cref="F_ABOREGLEMENT"/>
        /// </summary>
        /// <param name="reglement"></param>
        /// <returns></returns>
        private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement, Guid? guidCreateur)
        {
            // Copies the payment terms field by field and casts the condition and repartition enum
            // values to short for their columns. Every row gets the same fixed creator code.
            return
                new F_ABOREGLEMENT()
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
                    cbCreateur = "W100"
                };
        }

        //===========================
        // TRACKING
        //===========================
        private AboReglementHelper GetNewAboReglementHelper() => new AboReglementHelper(Manager);

        /// <summary>
        /// Each call creates a new repository over the current Context, so callers do not share
        /// repository instances but do share the Context.
        /// </summary>
        private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository() => new F_ABONNEMENTRepository(Context);

        private F_ABOPERIODERepository GetNewF_ABOPERIODERepository() => new F_ABOPERIODERepository(Context);

        private TrackingHelper GetNewTrackingHelper() => new TrackingHelper(Manager);

        private IPrixUnitaireHelper GetNewPrixUnitaireHelper() => new PrixUnitaireHelper(Manager);
    }
}
