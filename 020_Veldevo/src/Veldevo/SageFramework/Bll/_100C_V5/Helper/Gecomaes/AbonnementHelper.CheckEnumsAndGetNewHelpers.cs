/*
 * Validates subscription lines and headers before they are saved, and builds the payment-condition
 * row and the helpers and repositories the rest of the partial class uses. The enum checks and the
 * rule methods throw ArgumentException-style errors, so a caller runs them before any write. The
 * factory methods return a new instance on each call, built on the shared Manager or Context, so
 * the objects they create work within the same session.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
	internal partial class AbonnementHelper : AbstractSageManagerable
	{
		private static object Locker = new object();
		private static readonly DateTime DateMaxApplication = new DateTime(2027, 12, 31);

		/// <summary>
		/// Wraps each of the seven line enum properties in its own action and passes the list to
		/// EnumChecker. The three discount types share the RemiseTypeLigne enum but are checked one
		/// by one, so the property name tells which one failed.
		/// </summary>
		private void CheckEnumsValueValidity(AbonnementLigne abonnementLigne)
		{
			EnumChecker.ExecuteCheckIsValidValueActions(new List<System.Action>
				{
					() => { EnumChecker.CheckIsValidPropertyValue<TypePrix>(abonnementLigne.LigneTTC, nameof(abonnementLigne.LigneTTC)); },
					() => { EnumChecker.CheckIsValidPropertyValue<PeriodiciteLigne>(abonnementLigne.Periodicite, nameof(abonnementLigne.Periodicite)); },
					() => { EnumChecker.CheckIsValidPropertyValue<AbonnementProrataLigne>(abonnementLigne.Prorata, nameof(abonnementLigne.Prorata)); },
					() => { EnumChecker.CheckIsValidPropertyValue<ReconductionLigne>(abonnementLigne.Reconduction, nameof(abonnementLigne.Reconduction)); },
					() => { EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType1, nameof(abonnementLigne.RemiseType1)); },
					() => { EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType2, nameof(abonnementLigne.RemiseType2)); },
					() => { EnumChecker.CheckIsValidPropertyValue<RemiseTypeLigne>(abonnementLigne.RemiseType3, nameof(abonnementLigne.RemiseType3)); }
				}
			);
		}

		/// <summary>
		/// Both header checks sit in a single action, so if the Langue check throws,
		/// BaseCalculEcheances is not checked within that action.
		/// </summary>
		private void CheckEnumsValueValidity(AbonnementEntete abonnementEntete)
		{
			EnumChecker.ExecuteCheckIsValidValueActions(new List<System.Action>
				{
					() =>
							{
								EnumChecker.CheckIsValidPropertyValue<LangueSage>(abonnementEntete.Langue, nameof(abonnementEntete.Langue));
								EnumChecker.CheckIsValidPropertyValue<AbonnementCalculEcheance>(abonnementEntete.BaseCalculEcheances, nameof(abonnementEntete.BaseCalculEcheances));
							}
				}
			);
		}

		private void CheckBaseCalculEcheances(AbonnementEntete aboEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
		{
			// For internal subscriptions (AbonnementTypeTiers.Interne), due dates must be computed
			// from the document date. Any other base throws. External subscriptions pass whatever
			// base they carry.
			if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne && aboEntete.BaseCalculEcheances != AbonnementCalculEcheance.DateDocument)
			{
				throw new ArgumentException($"La base de calcul des échéances doit être définie sur {AbonnementCalculEcheance.DateDocument} sur les abonnements internes !");
			}
		}

		private void ThrowExceptionIfPeriodiciteAbonnementLigneNotValideForSageVersion(AbonnementLigneArticle abonnementLigneArticle)
		{
			// Day, week and month periodicities are rejected for line articles in the Sage version
			// this helper targets. The message includes VersionSageString, so the error names the
			// version.
			if (
					abonnementLigneArticle.Periodicite == PeriodiciteLigne.Jour ||
					abonnementLigneArticle.Periodicite == PeriodiciteLigne.Semaine ||
					abonnementLigneArticle.Periodicite == PeriodiciteLigne.Mois
				)
			{
				throw new ArgumentException("La valeur de Periodicite n'est pas valide dans la version " + VersionSageString + " de Sage !");
			}
		}

		private Devise GetDevise(short idDevise)
		{
			// A missing currency id is not an error. TryGetValue leaves d at its default value, so
			// callers must handle that result.
			DeviseDico.TryGetValue(idDevise, out Devise d);
			return d;
		}

		private IUserCacheHelper GetNewUserCacheHelper()
		{
			return GlobalFactory.Helpers.GetNewUserCacheHelper();
		}

		private F_ABOREGLEMENT CreateF_ABOREGLFromF_ABONNEMENT(ReglementTiers reglement, int idAbonnement, Guid? guidCreateur)
		{
			// Copies the third party's payment condition onto a row tied to the subscription
			// number idAbonnement. The condition and repartition enums are stored as short.
			// cbCreationUser takes guidCreateur, which may be null.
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

		/// <summary>
		/// This helper and the others below take the same Manager, and the repositories take the
		/// same Context, so their reads and writes share this helper's state.
		/// </summary>
		private AboReglementHelper GetNewAboReglementHelper()
		{
			return new AboReglementHelper(Manager);
		}

		private F_ABONNEMENTRepository GetNewF_ABONNEMENTRepository()
		{
			return new F_ABONNEMENTRepository(Context);
		}

		private F_ABOPERIODERepository GetNewF_ABOPERIODERepository()
		{
			return new F_ABOPERIODERepository(Context);
		}

		private TrackingHelper GetNewTrackingHelper()
		{
			return new TrackingHelper(Manager);
		}

		private IPrixUnitaireHelper GetNewPrixUnitaireHelper()
		{
			return new Veldevo.SageFramework.Bll.Common.Helper.PrixUnitaireHelper(Manager);
		}
	}
}
