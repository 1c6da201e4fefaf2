using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
	{
	internal partial class AbonnementHelper : AbstractSageManagerable
		{
		#region PUBLIC methods

		/// <summary>
		/// Vérifie la validité d'une liste de conditions de réglement pour un abonnement
		/// </summary>
		/// <param name="listConditionReglement">Liste des conditions de réglement</param>
		/// <param name="ligneEquilibreManquanteAutorisee">
		/// true : autorise l'absence d'une ligne de type équilibre si les autres lignes ont une répartition à 100%, 
		///        dans ce cas la ligne d'équilibre sera enlevée de la liste des conditions de règlement
		/// false : interdit l'absence d'une ligne de type équilibre
		/// </param>
		internal void CheckValidity(List<ConditionReglement> listConditionReglement, Boolean ligneEquilibreManquanteAutorisee = false)
			{
			// Vérifier que la liste des conditions de réglement ne comporte pas plusieurs fois 
			// une ligne de type répartion 'Equilibre'
			if (listConditionReglement.Count(x => x.TypeRepartition == TypeRepartitionReglement.Equilibre) > 1)
				throw new ArgumentException("Il ne peut pas exister plusieurs lignes avec un type de répartion 'Equilibre' !");

			// Vérifier que la liste des conditions de réglement ne comporte pas plusieurs fois la même ligne
			// La paire IdReglement/NbJour doit être unique
			if (listConditionReglement.GroupBy(g => new { g.IdReglement, g.NbJour }).Where(w => w.Count() > 1).Select(g => g.Key).Count() > 0)
				throw new ArgumentException("La paire 'NbJour'/'IdReglement' doit être unique dans la liste des conditions de réglement !");

			// Vérifier la présence d'une ligne de type 'Equilibre' au sein de la liste des conditions de réglement
			Boolean equilibreFlag = false;
			// The two earlier checks run first, so at most one Equilibre line can exist when this
			// branch removes one.
			if (ligneEquilibreManquanteAutorisee)
				{
				// Si l'absence d'une ligne de type équilibre est autorisée :
				// - vérifier que les autres lignes sont toutes en pourcentage et ont une répartition cumulée de 100% :
				List<ConditionReglement> listConditionReglementAutreQuEquilibre = listConditionReglement.Where(o => o.TypeRepartition != TypeRepartitionReglement.Equilibre).ToList();
				// Any() on an empty list is false and Sum is 0, so a list holding only an
				// Equilibre line always takes the else branch and keeps that line.
				if (!listConditionReglementAutreQuEquilibre.Any(x => x.TypeRepartition != TypeRepartitionReglement.Pourcentage)
					&& listConditionReglementAutreQuEquilibre.Sum(w => w.ValeurRepartition) == 100)
					{
					// Si la répartiton cumulée est de 100% il faut enlever l'éventuelle ligne d'équilibre
					ConditionReglement crToRemove = listConditionReglement.FirstOrDefault(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre);
					// Removing here changes the caller's list, so callers see the Equilibre line
					// gone after the call.
					if(crToRemove != null)
						listConditionReglement.Remove(crToRemove);
					}
				else
					{
					// Si les lignes non-Equilibre ne sont pas toutes en pourcentage ou ne totalisent pas une répartiton de 100% alors 
					// la présence d'une ligne d'équilibre est nécessaire
					equilibreFlag = true;
					}
				}
			else
				{
				// Si l'absence d'une ligne de type équilibre est interdite il est nécessaire de vérifier la présence d'une ligne de ce type
				equilibreFlag = true;
				}

			// Vérifier la présence de la ligne d'équilibre
			if (equilibreFlag)
				{
				// Reached both when absence is forbidden and when the non-Equilibre lines do not
				// total exactly 100 percent.
				if (listConditionReglement.Count(o => o.TypeRepartition == TypeRepartitionReglement.Equilibre) == 0)
					throw new ArgumentException("Une ligne d'équilibre doit exister dans la liste des conditions de réglement !");
				}
			}

		internal void DefinirHistorique(Int32 idAbonnement, List<AbonnementPeriode> periodes)
			{
			#region Validate arguments
			if (idAbonnement <= 0)
				throw new ArgumentException("idAbonnement");

			if (periodes == null || periodes.Count == 0)
				throw new ArgumentNullException("periodes");
			#endregion

			// Throws when the subscription is still in use, before any period is checked or
			// written.
			Abonnement abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

			// Model subscriptions have their dates held at the minimum value, so no period can fit
			// inside them.
			if (abonnement.AbonnementType == AbonnementType.Modele)
				throw new Exception("Il n'est pas possible de définir un historique sur un abonnement modèle !");

			#region Validate periodes
			// L'id de la période doit être soit égal à l'idAbonnement soit égal à 0
			if (periodes.Any(p => ((p.IdAbonnement != idAbonnement) && (p.IdAbonnement != 0))))
				throw new ArgumentException("Le paramètre Id de chaque période doit soit être égal à l'idAbonnement soit valoir 0 !");

			// Vérifier que la date début et la date coorespondent bien à la période de l'abonnement
			if (periodes.Any(p => ((p.DateDebut > abonnement.DateFin) || (p.DateFin > abonnement.DateFin))))
				throw new ArgumentException("Les paramètres DateDebut et DateFin ne doivent pas être supérieures à la date de fin de l'abonnement !");

			// Vérifier que la date de début et la date de fin sont valides
			if (periodes.Where(p => p.DateFin <= p.DateDebut).Any())
				throw new ArgumentException("La date de début d'une AbonnementPeriode doit être inférieure à sa date de fin !");

			// Vérifier si les périodes ne se chevauchent pas entre elles
			// Ex.: [08/06/2011 0:00:00 - 04/07/2011 0:00:00] et [21/06/2011 0:00:00 - 18/07/2011 0:00:00]
			if (periodes.
				SelectMany(p1 => periodes, (p1, p2) => new { p1, p2 }).
				Where(
					a =>
						(((a.p1.DateDebut > a.p2.DateDebut) && (a.p1.DateDebut < a.p2.DateFin)) ||
						((a.p1.DateFin > a.p2.DateDebut) && (a.p1.DateFin < a.p2.DateFin)) ||
						(!ReferenceEquals(a.p1, a.p2) && (a.p1.DateDebut == a.p2.DateDebut) && (a.p1.DateFin == a.p2.DateFin)))
					).Select(a => a.p1).Any())
				throw new ArgumentException("La période d'une AbonnementPeriode ne peut chevaucher la période d'un autre AbonnementPeriode !");
			#endregion

			// Ajouter l'idAbonnement lorsque l'id vaut 0
			periodes.ForEach(p => p.IdAbonnement = idAbonnement);

			// Zero days are dropped so that unset generation days play no part in the computed
			// generation date.
			IEnumerable<Int16> joursTombeesGeneration = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
			foreach (AbonnementPeriode p in periodes)
				{
				// Only periods without a generation date get one computed, so a date supplied by
				// the caller is kept as given.
				if (p.DateGeneration == DateTime.MinValue)
					p.DateGeneration = GetDateCalculee(p.DateDebut, p.DateFin, abonnement.NbJoursGeneration, abonnement.TypeGeneration, joursTombeesGeneration);
				}

			// Deleting and inserting in one transaction means a failed insert leaves the former
			// periods in place.
			ExecuteInTransaction(
				() =>
					{
					// Every period of the subscription is replaced, so the list passed in becomes
					// the whole history, not an addition to it.
					DeletePeriodes(idAbonnement);

					F_ABOPERIODERepository repository = GetNewF_ABOPERIODERepository();
					periodes.ForEach(p => repository.Insert(Map(p)));
					});
			}

		private void DeletePeriodes(int idAbonnement)
			{
			GenericRepository sqlContext = new GenericRepository(Context);
			sqlContext.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ABOPERIODE WHERE AB_No = @AB_No",
					new List<SqlParameter>
						{
						new SqlParameter("@AB_No", idAbonnement)
						});
			}

		private void DeletePeriodesFromCbMarq(IEnumerable<Int32> cbMarqAboPeriondeList)
			{
			List<SqlParameter> listParam = new List<SqlParameter>();
			List<String> paramNameList = new List<String>();

			int compteurParametre = 1;
			foreach(var cbMarq in cbMarqAboPeriondeList)
				{
				var paramName = $@"@param{compteurParametre}";
				paramNameList.Add(paramName);
				listParam.Add(new SqlParameter(paramName, cbMarq));
				compteurParametre++;
				}

			GenericRepository sqlContext = new GenericRepository(Context);
			sqlContext.ExecuteQuery($@"DELETE FROM {Context.SchemaPrefix}F_ABOPERIODE WHERE cbmarq in ({string.Join(@",", paramNameList)})", listParam);
			}


		internal void DeleteAbonnementsPeriodes(List<Int32> idPeriodeAbonnementList)
			{
			#region Validate arguments
			// An empty list is rejected together with null.
			if (idPeriodeAbonnementList == null || idPeriodeAbonnementList.Count == 0)
				throw new ArgumentNullException("idPeriodeAbonnementList");
			#endregion

			// On récupère les pésiodes
			var critere = new CriteriaIn("cbMarq", true, idPeriodeAbonnementList.Distinct().Cast<object>().ToList());
			// Only the periods found in the database are deleted, so unknown ids in the list are
			// skipped silently.
			var aboPeriodesList = GetNewF_ABOPERIODERepository().GetByCriteria(critere, null, 0, 0);

			// On vérifie qu'il n'y ait plus d'impayés dessus
			aboPeriodesList.Select(no => no.AB_No).Distinct().ToList().ForEach(abo => CheckAbonnementThrowExceptionIfInUse(abo));

			// Deletion happens only after every subscription owning one of the periods has passed
			// the in-use check; one failure stops the whole deletion.
			ExecuteInTransaction(() => DeletePeriodesFromCbMarq(aboPeriodesList.Select(num => num.cbMarq)));
			}

		#endregion

		#region PRIVATE methods

		#region CheckInsert & CheckUpdate methods

		/// <summary>
		/// Internal subscriptions ignore most caller values: dates, duration, notice, periodicity,
		/// generation and delivery days and types are reset to fixed defaults.
		/// </summary>
		private void CheckInsertAbonnementInterne(Abonnement abonnement)
			{
			CheckTiers(abonnement, true);
			CheckOrInitializeModele(abonnement);

			abonnement.Contrat = string.Empty;
			abonnement.DateDebut = MinDateValue;
			abonnement.DateFin = MinDateValue;
			abonnement.DateResiliation = MinDateValue;
			abonnement.DateFinAbonnement = MinDateValue;
			abonnement.DelaiPreavis = 0;
			// Duration 1 and periodicity 1 keep the values inside the ranges checked for other
			// subscriptions.
			abonnement.Duree = 1;
			abonnement.IdModifResiliation = 0;

			CheckOrInitializeSouche(abonnement);

			abonnement.JourTombeeGeneration1 = 0;
			abonnement.JourTombeeGeneration2 = 0;
			abonnement.JourTombeeGeneration3 = 0;
			abonnement.JourTombeeGeneration4 = 0;
			abonnement.JourTombeeGeneration5 = 0;
			abonnement.JourTombeeGeneration6 = 0;

			abonnement.JourTombeeLivraison1 = 0;
			abonnement.JourTombeeLivraison2 = 0;
			abonnement.JourTombeeLivraison3 = 0;
			abonnement.JourTombeeLivraison4 = 0;
			abonnement.JourTombeeLivraison5 = 0;
			abonnement.JourTombeeLivraison6 = 0;

			abonnement.NbJoursGeneration = 0;
			abonnement.NbJoursLivraison = 0;
			abonnement.Periodicite = 1;

			InitializeParametres(abonnement);
			CheckOrInitializeResiliationData(abonnement);

			abonnement.TypeDelaiPreavis = AbonnementDureeDelaiPreavis.Jours;
			abonnement.TypeDureeAbonnement = AbonnementTypeDuree.Jours;
			abonnement.TypeGeneration = AbonnementDateReference.DateDebut;
			abonnement.TypeLivraison = AbonnementDateReference.DateDebut;
			abonnement.TypePeriodicite = AbonnementTypePeriodicite.Jours;

			CheckTypePieceGenere(abonnement);

			abonnement.TypeReconduction = AbonnementReconduction.Aucune;
			}

		/// <summary>
		/// The order matters: duration must be checked before CheckDateAbo, which uses it to
		/// compute a missing end date.
		/// </summary>
		private void CheckInsertAbonnement(Abonnement abonnement)
			{
			CheckTiers(abonnement, false);
			CheckDuree(abonnement);
			// For a model this forces both dates to the minimum value instead of checking them.
			CheckDateAbo(abonnement);
			CheckDelaiPreavis(abonnement);
			CheckTypePieceGenere(abonnement);
			CheckPeriodicite(abonnement);
			CheckOrInitializeTypeReconduction(abonnement);
			CheckOrInitializeResiliationData(abonnement);
			CheckOrInitializeModele(abonnement);
			CheckOrInitializeJourTombeeGeneration(abonnement);
			CheckOrInitializeJourTombeeLivraison(abonnement);
			CheckOrInitializeSouche(abonnement);
			InitializeParametres(abonnement);
			}

		private void CheckNomModeleInexistant(String nomModele, AbonnementTypeTiers aboTypeTiers)
			{
			// Vérifier le cache
			if (AbonnementDico.Values.FirstOrDefault(o => o.Modele == nomModele && o.AbonnementType == AbonnementType.Modele && o.AbonnementTypeTiers == aboTypeTiers) == null)
				{
				// Vérifier la base de données
				Criteria critere = new CriteriaLogical(LogicalOperator.And, new CriteriaComparison("AbonnementType", ComparisonOperator.Equals, AbonnementType.Modele), new CriteriaComparison("Modele", ComparisonOperator.Equals, nomModele), new CriteriaComparison("AbonnementTypeTiers", ComparisonOperator.Equals, aboTypeTiers));
				// The cache is checked first; the database is queried only when no model with this
				// name and tiers type is cached, and a cached one is rejected directly. Both
				// lookups filter on the tiers type.
				List<Abonnement> aboList = GetAbonnementList(critere, null, 0, 0);
				if (aboList.FirstOrDefault() != null)
					{
					throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
					}
				}
			else
				{
				throw new ArgumentException("Il existe déjà un modèle d'abonnement portant le code '" + nomModele + "'");
				}
			}

		/// <summary>
		/// nullAllowed is not read; an empty tiers number is accepted only for models.
		/// </summary>
		private void CheckTiers(Abonnement abonnement, Boolean nullAllowed)
			{
			Boolean isTiersEmpty = String.IsNullOrWhiteSpace(abonnement.NumeroTiers);
			Boolean isTypeModele = abonnement.AbonnementType == AbonnementType.Modele;

			// Dans le cas d'un modèle d'abonnement le compte tiers peut ne pas être renseigné
			if (isTypeModele && isTiersEmpty)
				return;

			// Dans le cas d'une abonnement non modèle le tiers doit être renseigné y compris pour les fiches inverses
			if (!isTypeModele && isTiersEmpty)
				throw new ArgumentException(String.Format("Un abonnement de type {0} doit avoir un compte tiers !", abonnement.AbonnementTypeTiers));

			// Vérifier que le tiers existe dans la base
			Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnement.NumeroTiers);

			// Vérifier si le tiers est un client ou un fournisseur
			switch (abonnement.AbonnementTypeTiers)
				{
				// TiersAbonnementProcess and TiersAbonnementFicheInverse need a client,
				// TiersAbonnement needs a supplier. Other values pass once the tiers exists.
				case AbonnementTypeTiers.Client:
					{
					if (!(tiers is Client))
						throw new ArgumentException(@"Le tiers '" + tiers.NumeroTiers + "' n'est pas un client !");

					break;
					}
				case AbonnementTypeTiers.Fournisseur:
					{
					if (!(tiers is Fournisseur))
						throw new ArgumentException(@"Le tiers '" + tiers.NumeroTiers + "' n'est pas un fournisseur !");
					break;
					}
				case AbonnementTypeTiers.Interne:
					{
					if (!(tiers is Client))
						throw new ArgumentException(@"Le tiers '" + tiers.NumeroTiers + "' n'est pas un client !");
					break;
					}
				}
			}

		private void CheckDateAbo(Abonnement abonnement)
			{
			// Si le type d'abonnement est 'Modèle' les dates doivent être initialisées à 'MinValue'
			if (abonnement.AbonnementType == AbonnementType.Modele)
				{
				abonnement.DateDebut = MinDateValue;
				abonnement.DateFin = MinDateValue;
				return;
				}

			// Vérifier que la date de début respecte la fourchette [Minimum Date..Maximum Date]
			CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

			// Calcul de la date de fin
			if (abonnement.DateFin <= MinDateValue)
				{
				abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree,
						abonnement.TypePeriodicite);
				}

			// Vérifier que la date de fin respecte la fourchette [Minimum Date..Maximum Date]
			CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

			// La date de début doit être inférieure à la date de fin
			if (abonnement.DateDebut > abonnement.DateFin)
				throw new ArgumentException("La date de début doit être inférieure à la date de fin !");

			CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
			CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
			}

		private void CheckAboDateUpdate(Abonnement abonnement, F_ABONNEMENT oldAbonnement)
			{
			/// Si le type d'abonnement est 'Modèle' les dates doivent être initialisées à 'MinValue'
			/// Attention à l'abonnement historique dans le cas d'un abonnement modèle
			if (abonnement.AbonnementType != AbonnementType.Modele)
				{
				// Dates are checked again only when the end date is left unset; a supplied end
				// date is kept without any check.
				if (abonnement.DateFin == DateTime.MinValue)
					{
					Boolean callCheckDateGreaterThanMinDate = false;

					// The start date range is rechecked only if duration, duration unit or start
					// date changed from the stored record.
					if ((abonnement.Duree != oldAbonnement.AB_Duree)
						|| ((short)abonnement.TypeDureeAbonnement != oldAbonnement.AB_TypeDuree)
						|| (abonnement.DateDebut != oldAbonnement.AB_Debut))
						callCheckDateGreaterThanMinDate = true;

					// Vérifier que la date de début respecte la fourchette [Minimum Date..Maximum Date]
					if (callCheckDateGreaterThanMinDate)
						CheckDateGreaterThanMinDate(abonnement.DateDebut, "DateDebut");

					if (abonnement.DateFin <= MinDateValue)
						{
						abonnement.DateFin = CalculDateFin(abonnement.DateDebut, abonnement.TypeDureeAbonnement, abonnement.Duree,
								abonnement.TypePeriodicite);
						}

					// Vérifier que la date de fin respecte la fourchette [Minimum Date..Maximum Date]
					CheckDateGreaterThanMinDate(abonnement.DateFin, "DateFin");

					// La date de début doit être inférieure à la date de fin
					if (abonnement.DateDebut > abonnement.DateFin)
						throw new ArgumentException("La date de début doit être inférieure à la date de fin !");

					CheckDateValideApplicationVersion(abonnement.DateDebut, "DateDebut");
					CheckDateValideApplicationVersion(abonnement.DateFin, "DateFin");
					}
				}
			}

		private void CheckDateValideApplicationVersion(DateTime date, String nomPropriete)
			{
			}

		/// <summary>
		/// Computes the inclusive end date from the start, the duration unit and the count, then
		/// adjusts it for calendar periodicities. An unknown duration unit throws.
		/// </summary>
		private DateTime CalculDateFin(DateTime dateDebut, AbonnementTypeDuree typeDuree,
				int duree, AbonnementTypePeriodicite abonnementTypePeriodicite)
			{
			DateTime dateFin = DateTime.MinValue;

			switch (typeDuree)
				{
				case AbonnementTypeDuree.Jours:
					// The end date is inclusive, hence the minus one day: 10 days from 01/03 ends
					// on 10/03.
					dateFin = dateDebut.AddDays(duree).AddDays(-1);
					break;
				case AbonnementTypeDuree.Semaine:
					dateFin = dateDebut.AddDays(7 * duree).AddDays(-1);
					break;
				case AbonnementTypeDuree.Mois:
					// AddMonths clamps to the month's last day, so 31/01 plus 1 month gives 28/02
					// or 29/02, then minus one day.
					dateFin = dateDebut.AddMonths(duree).AddDays(-1);
					break;
				case AbonnementTypeDuree.Annee:
					dateFin = dateDebut.AddYears(duree).AddDays(-1);
					break;
				case AbonnementTypeDuree.MoisCivil:
					{
					// Calendar months end on the eve of the first of the month reached after
					// adding the duration, e.g. 15/01 plus 1 gives 01/02, so the end is 31/01.
					DateTime calculDate = dateDebut.AddMonths(duree);
					calculDate = new DateTime(calculDate.Year, calculDate.Month, 1);
					dateFin = calculDate.AddDays(-1);
					break;
					}
				case AbonnementTypeDuree.AnneeCivile:
					{
					// Calendar years end on 31 December before the year reached, e.g. 15/03/2024
					// plus 1 gives 01/01/2025, so the end is 31/12/2024.
					DateTime calculDate = dateDebut.AddYears(duree);
					calculDate = new DateTime(calculDate.Year, 1, 1);
					dateFin = calculDate.AddDays(-1);
					break;
					}
				default:
					throw new ArgumentException("Impossibilité de calculer la date de fin d'abonnement !");
				}

			switch (abonnementTypePeriodicite)
				{
				case AbonnementTypePeriodicite.MoisCivil:
					// With a calendar-month periodicity the end date is pushed to the last day
					// of the computed end's month, e.g. 14/02/2025 becomes 28/02/2025.
					return new DateTime(dateFin.Year, dateFin.Month, 1).AddMonths(1).AddDays(-1);
				case AbonnementTypePeriodicite.AnneeCivile:
					// With a calendar-year periodicity the end date is pushed to 31 December of
					// the computed end's year, e.g. 14/02/2025 becomes 31/12/2025.
					return new DateTime(dateFin.Year, 12, 31);
				default:
					// Other periodicities keep the computed end with its time of day removed.
					return dateFin.Date;
				}
			}

		private void CheckDateGreaterThanMinDate(DateTime date, String dateLabel)
			{
			if (date < MinDateValue)
				throw new ArgumentException(String.Format("{0} invalide {1} !", dateLabel, date));
			}

		private void CheckDuree(Abonnement abonnement)
			{
			ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

			// Duration is accepted from 1 to 999 inclusive.
			if ((abonnement.Duree > 999) || (abonnement.Duree < 1))
				throw new ArgumentException(String.Format("La durée d'un abonnement doit être comprise entre 1 et 999 ! [Valeur de durée = {0}]", abonnement.Duree));
			}

		private void CheckDelaiPreavis(Abonnement abonnement)
			{
			ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

			// Notice delay is accepted from 0 to 999 inclusive; 0 means no notice.
			if ((abonnement.DelaiPreavis < 0) || (abonnement.DelaiPreavis > 999))
				throw new ArgumentException(String.Format("Le délai de préavis doit être compris entre 0 et 999 ! [Valeur de délai de préavis = {0}]",
						abonnement.DelaiPreavis));
			}

		private void CheckValeurPositive(Int16 valeur, String errorMessage)
			{
			if (valeur < 0)
				throw new ArgumentException(errorMessage);
			}

		private void CheckPeriodicite(Abonnement abonnement)
			{
			ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

			// Periodicity is accepted from 1 to 999 inclusive.
			if ((abonnement.Periodicite < 1) || (abonnement.Periodicite > 999))
				throw new ArgumentException(String.Format("La périodicité doit être comprise entre 1 et 999 ! [Périodicité = {0}]", abonnement.Periodicite));
			}

		private void CheckOrInitializeTypeReconduction(Abonnement abonnement)
			{
			ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

			// The value -1 marks an unset renewal type and is replaced by Aucune; other values
			// pass unchanged.
			if (abonnement.TypeReconduction == AbonnementReconduction.NonDefini)
				abonnement.TypeReconduction = AbonnementReconduction.Aucune;
			}
		#endregion

		#endregion PRIVATE methods
		}
	}
