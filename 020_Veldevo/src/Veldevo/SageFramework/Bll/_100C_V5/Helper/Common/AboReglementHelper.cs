using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Common.Extensions;
using System;
using Veldevo.SageFramework.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Common
{
	/// <summary>
	/// Propose les fonctions de mapping des objets métiers et méthodes utiles pour la gestion des <see cref="AboReglement">conditions de Règlements abonnements</see> <br />
	/// Il s'agit de méthodes d'instances devant être utilisées via <see cref="ISageManager"/> .
	/// </summary>
	internal class AboReglementHelper : ReglementHelper
	{
		/// <summary>
		/// Construit le helper
		/// </summary>
		/// <param name="manager">Le sage manager utilisé</param>
		public AboReglementHelper(ISageManager manager)
			: base(manager)
		{
		}

		/// <summary>
		/// Mappe un objet métier en sa correspondance F_ABOREGLEMENT
		/// </summary>
		/// <param name="reglement"></param>
		/// <param name="guidCreateur">Le GUID à utiliser pour la création de l'information</param>
		/// <param name="fAboReglement">L'objet F_ABOREGLEMENT existant que l'on souhaite compléter</param>
		/// <returns></returns>
		public F_ABOREGLEMENT Map(AboReglement reglement, Guid? guidCreateur, F_ABOREGLEMENT fAboReglement = null)
		{
			// Creation fields are only stamped on a fresh row; an existing row passed in keeps its
			// original creator and creation date.
			if (fAboReglement == null)
			{
				fAboReglement = GetNewF_ABOREGLEMENT();
				fAboReglement.cbCreationUser = guidCreateur;
			}

			#region Gestion mapping standard

			fAboReglement.AB_No = reglement.NumeroAbonnement;
			// Enum values are stored as their short codes; the reverse Map casts them back, so
			// enum numbering must stay aligned with the stored codes.
			fAboReglement.RA_Condition = (short)reglement.TypeConditionReglement;
			fAboReglement.RA_NbJour = reglement.NbJour;
			fAboReglement.RA_JourTb01 = reglement.JourTombee1;
			fAboReglement.RA_JourTb02 = reglement.JourTombee2;
			fAboReglement.RA_JourTb03 = reglement.JourTombee3;
			fAboReglement.RA_JourTb04 = reglement.JourTombee4;
			fAboReglement.RA_JourTb05 = reglement.JourTombee5;
			fAboReglement.RA_JourTb06 = reglement.JourTombee6;
			fAboReglement.RA_TRepart = (short)reglement.TypeRepartition;
			fAboReglement.RA_VRepart = reglement.ValeurRepartition;
			// An IdReglement of zero keeps the row's current N_Reglement, which is 1 on a fresh
			// row, so zero never overwrites a stored value.
			if (reglement.IdReglement != 0)
			{
				fAboReglement.N_Reglement = reglement.IdReglement;
			}

			#endregion

			return fAboReglement;
		}

		/// <summary>
		/// Mappe un element F_ABOREGLEMENT en sa correspondance objet métier
		/// </summary>
		/// <param name="objet">L'element F_ABOREGLEMENT</param>
		/// <returns>Une instance de <see cref="DataModel.AboReglement"/></returns>
		public AboReglement Map(F_ABOREGLEMENT objet)
		{
			// Null columns map to zero or to the helper's default dates, so a row with missing
			// values still gives a complete object.
			AboReglement aboReglement = new AboReglement
			{
				NumeroAbonnement = objet.AB_No,
				IdReglement = objet.N_Reglement.GetValueOrDefault(),
				TypeConditionReglement = (TypeConditionReglement)objet.RA_Condition.GetValueOrDefault(),
				NbJour = objet.RA_NbJour.GetValueOrDefault(),
				JourTombee1 = objet.RA_JourTb01 ?? 0,
				JourTombee2 = objet.RA_JourTb02 ?? 0,
				JourTombee3 = objet.RA_JourTb03 ?? 0,
				JourTombee4 = objet.RA_JourTb04 ?? 0,
				JourTombee5 = objet.RA_JourTb05 ?? 0,
				JourTombee6 = objet.RA_JourTb06 ?? 0,
				TypeRepartition = (TypeRepartitionReglement)objet.RA_TRepart.GetValueOrDefault(),
				ValeurRepartition = objet.RA_VRepart.GetValueOrDefault(),
				Createur = objet.cbCreateur,
				DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
				DateCreation = objet.cbCreation ?? MinDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
			};
			return aboReglement;
		}

		/// <summary>
		/// Mappe un element F_EMODELER (pour abonnement modèles) en sa correspondance objet métier
		/// </summary>
		/// <param name="objet">L'element F_EMODELER</param>
		/// <returns>Une instance de <see cref="DataModel.AboReglement"/></returns>
		public AboReglement Map(F_EMODELER objet)
		{
			// Model rows carry no subscription, so the subscription number is always zero here.
			AboReglement aboReglement = new AboReglement
			{
				NumeroAbonnement = 0,
				IdReglement = objet.N_Reglement.GetValueOrDefault(),
				TypeConditionReglement = (TypeConditionReglement)objet.ER_Condition.GetValueOrDefault(),
				NbJour = objet.ER_NbJour.GetValueOrDefault(),
				JourTombee1 = objet.ER_JourTb01 ?? 0,
				JourTombee2 = objet.ER_JourTb02 ?? 0,
				JourTombee3 = objet.ER_JourTb03 ?? 0,
				JourTombee4 = objet.ER_JourTb04 ?? 0,
				JourTombee5 = objet.ER_JourTb05 ?? 0,
				JourTombee6 = objet.ER_JourTb06 ?? 0,
				TypeRepartition = (TypeRepartitionReglement)objet.ER_TRepart.GetValueOrDefault(),
				ValeurRepartition = objet.ER_VRepart.GetValueOrDefault(),
				Createur = objet.cbCreateur,
				DateModification = objet.cbModification ?? DefaultCbModificationDateValue,
				DateCreation = objet.cbCreation ?? MinDateValue,
				UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(objet.cbCreationUser)
			};
			return aboReglement;
		}

		/// <summary>
		/// Permet de récupérer une nouvelle instance par défaut d'un F_ABOREGLEMENT
		/// </summary>
		/// <returns></returns>
		private F_ABOREGLEMENT GetNewF_ABOREGLEMENT()
		{
			// New rows start with condition 1, repartition type 1, repartition value 1 and payment
			// 1; every field is overwritten by Map right after.
			int defaultValue = 1;
			return new F_ABOREGLEMENT
			{
				AB_No = 0,
				N_Reglement = 1,
				RA_Condition = 1,
				RA_NbJour = 0,
				RA_JourTb01 = 0,
				RA_JourTb02 = 0,
				RA_JourTb03 = 0,
				RA_JourTb04 = 0,
				RA_JourTb05 = 0,
				RA_JourTb06 = 0,
				RA_TRepart = 1,
				RA_VRepart = defaultValue,
				cbCreateur = "W100",
				cbCreation = DateTime.Now.TimeWithoutMilliseconds()
			};
		}
	}
}
