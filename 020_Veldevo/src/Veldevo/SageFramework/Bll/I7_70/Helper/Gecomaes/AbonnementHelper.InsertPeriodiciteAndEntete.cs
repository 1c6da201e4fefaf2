/*
 * Creates subscription records, their period schedule and their header, and checks or fills in the
 * header's fields. InsertAbonnement writes the subscription row and reads it back to learn its
 * number. InsertPeriodicite splits the subscription's date range into period rows, each carrying
 * generation and delivery dates. CheckInsert runs the CheckOrInitialize methods, which mutate the
 * header in place or throw ArgumentException, and Insert then writes it. Those methods take an
 * optional old header: when it is null they run in insert mode, otherwise an unchanged value
 * returns early and some empty values fall back to the old ones.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
	using Veldevo.SageFramework.Dal.I7_70.Dto;
	using Veldevo.SageFramework.Dal.I7_70.Repository;
	using Veldevo.SageFramework.DataModel;

	internal partial class AbonnementHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Copies each payment condition field onto a new row for subscription idAbonnement,
		/// casting the numeric fields to Int16 and the split value to decimal; cbCreateur is always
		/// set to the same constant.
		/// </summary>
		private F_ABOREGLEMENT Map(int idAbonnement, ConditionReglement reglement)
		{
			var ret = new F_ABOREGLEMENT
			{
				AB_No = idAbonnement,
				N_Reglement = (Int16)reglement.IdReglement,
				RA_Condition = (Int16)reglement.TypeConditionReglement,
				RA_JourTb01 = (Int16)reglement.JourTombee1,
				RA_JourTb02 = (Int16)reglement.JourTombee2,
				RA_JourTb03 = (Int16)reglement.JourTombee3,
				RA_JourTb04 = (Int16)reglement.JourTombee4,
				RA_JourTb05 = (Int16)reglement.JourTombee5,
				RA_JourTb06 = (Int16)reglement.JourTombee6,
				RA_NbJour = (Int16)reglement.NbJour,
				RA_TRepart = (Int16)reglement.TypeRepartition,
				RA_VRepart = (decimal)reglement.ValeurRepartition,
				cbCreateur = "W100",
			};
			return ret;
		}

		/// <summary>
		/// Reloads the subscription by id so the period rows get its stored dates and number. The
		/// list is materialized before any insert, and each period is inserted with its own Insert
		/// call.
		/// </summary>
		private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
		{
			var abo = this.GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
			var aboPeriodes = this.CreateAboPeriodeCollection(abo, guidCreateur).ToList();
			var aboPeriodeRepository = this.GetNewF_ABOPERIODERepository();
			foreach (var aboPeriode in aboPeriodes)
			{
				aboPeriodeRepository.Insert(aboPeriode);
			}
		}

		/// <summary>
		/// The generated subscription number is not taken from the insert itself. The row is read
		/// back by cbMarq, so this relies on Insert having filled aboDto.cbMarq.
		/// </summary>
		private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur)
		{
			var aboDto = this.Map(abonnement, guidCreateur);
			var aboRepository = this.GetNewF_ABONNEMENTRepository();
			aboRepository.Insert(aboDto);

			aboDto = aboRepository
				.GetByWhere(
					"cbMarq = @cbMarq",
					new List<SqlParameter> { new SqlParameter("@cbMarq", aboDto.cbMarq) },
					null,
					0,
					0)
				.FirstOrDefault();
			// If the read-back finds no row, abonnement.Id keeps its previous value; a found row
			// with a null AB_No sets it to 0.
			if (aboDto != null)
			{
				abonnement.Id = aboDto.AB_No.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Walks from the aligned start date to DateFin, building one period per step. Each period
		/// ends the day before the next one starts, and the last one is cut at DateFin. Example:
		/// MoisCivil with Periodicite 1, starting on the 15th, gives a first period from the 1st to
		/// the last day of that month. The loop ends only because each next start is later, which
		/// needs a positive Periodicite and a type that GetDateDebutPeriodeSuivante handles.
		/// </summary>
		private IEnumerable<F_ABOPERIODE> CreateAboPeriodeCollection(Abonnement abonnement, Guid? guidCreateur)
		{
			var listeAboPeriodes = new List<F_ABOPERIODE>();
			DateTime principalDateDebutPeriode = abonnement.DateDebut;

			switch (abonnement.TypePeriodicite)
			{
				// Civil periods are aligned to the first day of the month or the year, so the
				// first period can begin before DateDebut.
				case AbonnementTypePeriodicite.MoisCivil:
					principalDateDebutPeriode = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);
					break;

				case AbonnementTypePeriodicite.AnneeCivile:
					principalDateDebutPeriode = new DateTime(abonnement.DateDebut.Year, 01, 01);
					break;
			}

			// Zero entries are dropped because 0 is the "no match" value that GetDateCalculee
			// tests for. These are deferred LINQ queries, so they are enumerated again on every
			// use inside GetDateCalculee.
			var jourTombeGenerationCollection = this.GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
			var jourTombeLivraisonCollection = this.GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);
			while (principalDateDebutPeriode <= abonnement.DateFin)
			{
				var dateDebutPeriode = principalDateDebutPeriode;

				// The next start is computed from this period's start rather than from its end, so
				// periods chain without gaps.
				var principalDateFinPeriode = this.GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);
				if (principalDateFinPeriode > abonnement.DateFin)
				{
					principalDateFinPeriode = abonnement.DateFin;
				}

				var dateFinPeriode = principalDateFinPeriode;
				principalDateDebutPeriode = this.GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite);

				var dateGeneration = this.GetDateCalculee(dateDebutPeriode, dateFinPeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
				var dateLivraison = this.GetDateCalculee(dateDebutPeriode, dateFinPeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

				var aboPeriode = this.GetNewF_ABOPERIODE();

				// Uses abonnement.Id, so the subscription must already have its number before
				// periods are built.
				aboPeriode.AB_No = abonnement.Id;
				aboPeriode.PE_Debut = dateDebutPeriode;
				aboPeriode.PE_Fin = dateFinPeriode;
				aboPeriode.PE_Generation = dateGeneration;
				aboPeriode.PE_Livraison = dateLivraison;

				listeAboPeriodes.Add(aboPeriode);
			}

			return listeAboPeriodes;
		}

		/// <summary>
		/// Returns the start of the period that follows the one beginning at dateDebutPeriode.
		/// Semaine adds 7 × periodicite days, so 2 gives 14 days. AddMonths clamps to the month's
		/// last day, so a Mois subscription starting on the 31st moves to the 28th or 29th of
		/// February, and every later start stays on that earlier day. A type not listed here
		/// returns the input date unchanged.
		/// </summary>
		private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, AbonnementTypePeriodicite typePeriodicite, Int16 periodicite)
		{
			DateTime ret = dateDebutPeriode;

			switch (typePeriodicite)
			{
				case AbonnementTypePeriodicite.Jours:
					ret = dateDebutPeriode.AddDays(periodicite);
					break;
				case AbonnementTypePeriodicite.Semaine:
					ret = dateDebutPeriode.AddDays(7 * periodicite);
					break;
				case AbonnementTypePeriodicite.Mois:
				case AbonnementTypePeriodicite.MoisCivil:
					ret = dateDebutPeriode.AddMonths(periodicite);
					break;
				case AbonnementTypePeriodicite.Annee:
				case AbonnementTypePeriodicite.AnneeCivile:
					ret = dateDebutPeriode.AddYears(periodicite);
					break;
			}

			return ret;
		}

		/// <summary>
		/// Starts from the period's start or end, depending on typeDateReference, and moves back
		/// nbJours days. With no due days, that is the result. Otherwise it moves forward to the
		/// next date whose day of month is a listed due day.
		/// </summary>
		private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, Int16 nbJours, AbonnementDateReference typeDateReference, IEnumerable<Int16> jourTombeCollection)
		{
			// A typeDateReference other than DateDebut or DateFin leaves DateTime.MinValue as the
			// reference.
			var dateReference = DateTime.MinValue;

			switch (typeDateReference)
			{
				case AbonnementDateReference.DateDebut:
					dateReference = dateDebutPeriode;
					break;
				case AbonnementDateReference.DateFin:
					dateReference = dateFinPeriode;
					break;
			}

			// A negative nbJours moves the reference later instead of earlier.
			dateReference = dateReference.AddDays(-nbJours);

			if (jourTombeCollection == null || jourTombeCollection.Count() == 0)
			{
				return dateReference;
			}

			// Takes the first entry, in the collection's own order, whose day is at or after the
			// reference day. The collection is not sorted here, so an unsorted list can match a
			// later day than the nearest one.
			var jourTombeMatch = jourTombeCollection
				.Where(o => o >= dateReference.Day).FirstOrDefault();

			// No entry at or after the reference day means the date wraps into the next month on
			// the collection's first entry. Example: with reference day 20 and due days {10, 15},
			// it picks 10 and steps forward to the 10th of the following month.
			if (jourTombeMatch == 0)
			{
				jourTombeMatch = jourTombeCollection.FirstOrDefault();
			}

			// Advances one day at a time until the day of month matches, skipping months that lack
			// it (a 31 skips 30-day months).
			while (jourTombeMatch != dateReference.Day)
			{
				dateReference = dateReference.AddDays(1);
			}

			return dateReference;
		}

		/// <summary>
		/// Queries headers through the criteria mapper with the document free-information fields
		/// included. Each row is mapped, and the first one is returned, or null when there is none.
		/// </summary>
		internal AbonnementEntete GetAbonnementEnteteByIdAbonnement(Int32 idAbonnement)
		{
			var abonnement = new List<AbonnementEntete>();

			var criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
			var critereParam = this.Mapper.MapCritereParam(criteria, EntityType.AbonnementEntete);
			var infosLibres = this.ListInfoLibreDocument;

			var abonnementRepository = new F_ABOENTETERepository(this.Context);
			var abonnementList = abonnementRepository.GetByCriteria(critereParam, null, 0, 0, infosLibres);

			abonnementList.ForEach(o =>
			{
				abonnement.Add(this.Map(o));
			});

			return abonnement.FirstOrDefault();
		}

		/// <summary>
		/// Checks and defaults a new header in insert mode. It throws on a null header, on
		/// IdAbonnement 0 or on an unknown subscription. Each CheckOrInitialize call may overwrite
		/// header fields in place before Insert maps them.
		/// </summary>
		internal void CheckInsert(AbonnementEntete abonnementEntete)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (abonnementEntete.IdAbonnement == 0)
			{
				throw new ArgumentException("L'identifiant de l'abonnement est requis !");
			}

			this.CheckEnumsValueValidity(abonnementEntete);

			var abonnement = this.GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

			this.CheckOrInitializeTiersPayeur(abonnementEntete, abonnement);

			this.CheckOrInitializeCompteGeneral(abonnementEntete, abonnement, null);
			this.CheckOrInitializeDeviseEtCours(abonnementEntete);
			this.CheckOrInitializeCollaborateur(abonnementEntete);
			this.CheckOrInitializePeriodicite(abonnementEntete, abonnement);
			this.CheckOrInitializeDepot(abonnementEntete);
			this.CheckOrInitializeAdresseLivraison(abonnementEntete, abonnement);
			this.CheckOrInitializeModeExpedition(abonnementEntete);
			this.CheckOrInitializeNbFactures(abonnementEntete, abonnement);
			this.CheckOrInitializeSectionAnalytique(abonnementEntete, null);
			this.CheckOrInitializeCategorieTarifaire(abonnementEntete, abonnement, null);
			this.CheckOrInitializeConditionLivraison(abonnementEntete, null);
			this.CheckOrInitializeColisage(abonnementEntete, null);
			this.CheckOrInitializeTypeColis(abonnementEntete, null);
			this.CheckOrInitializeNatureTransaction(abonnementEntete, abonnement, null);
			this.CheckOrInitializeRegime(abonnementEntete, abonnement, null);
			this.CheckOrInitializeCategorieComptable(abonnementEntete, abonnement, null);
			this.CheckOrInitializeCentraleAchat(abonnementEntete, abonnement, null);
			this.CheckBaseCalculEcheances(abonnementEntete, abonnement, null);
			this.CheckOrInitializeInfoLibres(abonnementEntete);
		}

		/// <summary>
		/// Does not call CheckInsert itself, so validation and defaults apply only if the caller
		/// ran it first. The header is mapped outside the callback, and the repository insert and
		/// AppliquerModeleReglement run inside the same ExecuteInTransaction callback.
		/// </summary>
		internal void Insert(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			var repository = new F_ABOENTETERepository(this.Context);
			var fAboEntete = this.MapInsert(abonnementEntete, guidCreateur);

			this.ExecuteInTransaction(() =>
			{
				repository.Insert(fAboEntete);
				this.AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
			});
		}

		/// <summary>
		/// In update mode, a currency or rate change is ignored and both are reverted to the old
		/// values when the subscription already has lines. Otherwise the id is checked, and the
		/// dossier's own currency is stored as 0, meaning no foreign currency.
		/// </summary>
		private void CheckOrInitializeDeviseEtCours(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null)
			{
				var isSameDevise = oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise;
				var isSameCours = oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise;

				if (isSameDevise && isSameCours)
				{
					return;
				}
				else
				{
					var nbLignesAbonnement = this.GetNbLignesAbonnement(abonnementEntete.IdAbonnement);

					if (nbLignesAbonnement > 0)
					{
						abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
						abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;
						return;
					}
				}
			}

			// Check IdDevise
			if (abonnementEntete.IdDevise < 0)
			{
				throw new ArgumentException(string.Format("La devise {0} est invalide !", abonnementEntete.IdDevise));
			}

			// Looks up the currency only when the id changed on update, or when a non-zero id is
			// given on insert.
			var isDevUpdate = oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise;
			isDevUpdate = isDevUpdate || (oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0);

			if (isDevUpdate)
			{
				var devise = this.Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);
				if (devise == null)
				{
					throw new ArgumentException(string.Format("La devise {0} n'existe pas !", abonnementEntete.IdDevise));
				}

				var deviseDossier = this.Manager.CommonManager.DossierManager.GetDeviseDossier();
				// Storing the dossier currency as 0 sends it through the branch below that forces
				// the rate to 0.
				if (devise.Id == deviseDossier.Id)
				{
					abonnementEntete.IdDevise = 0;
				}
			}

			// Initialize or check cours devise
			if (abonnementEntete.IdDevise == 0)
			{
				abonnementEntete.CoursDevise = 0.00m;
			}
			else if (abonnementEntete.CoursDevise < 0.00m)
			{
				throw new ArgumentException("Le cours de devise ne peut pas être négatif");
			}
		}

		/// <summary>
		/// Non-supplier subscriptions accept 0 to 50 invoices, bounds included, and throw outside
		/// that range; supplier subscriptions are always forced to 1.
		/// </summary>
		private void CheckOrInitializeNbFactures(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			this.ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null && oldEnteteAbonnement.NbFactures == abonnementEntete.NbFactures)
			{
				return;
			}

			if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
			{
				if (abonnementEntete.NbFactures < 0)
				{
					throw new ArgumentException(string.Format("Le nombre de factures doit être positif ! [valeur: {0}]", abonnementEntete.NbFactures));
				}
				else if (abonnementEntete.NbFactures > 50)
				{
					throw new ArgumentException(string.Format("Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {0}]", abonnementEntete.NbFactures));
				}
			}
			else
			{
				abonnementEntete.NbFactures = 1;
			}
		}

		/// <summary>
		/// A negative id throws and a positive id must exist. Zero is replaced by the old header's
		/// mode on update, or by mode 1 on insert.
		/// </summary>
		private void CheckOrInitializeModeExpedition(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
			{
				return;
			}

			if (abonnementEntete.IdModeExpedition < 0)
			{
				throw new ArgumentException(string.Format("La valeur {0} de mode d'expédition est invalide !", abonnementEntete.IdModeExpedition));
			}

			if (abonnementEntete.IdModeExpedition > 0)
			{
				var modeExpedition = this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice((short)abonnementEntete.IdModeExpedition);
				if (modeExpedition == null)
				{
					throw new ArgumentException(string.Format("Le mode d'expédition {0} n'existe pas !", abonnementEntete.IdModeExpedition));
				}
			}
			else if (abonnementEntete.IdModeExpedition == 0)
			{
				abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdModeExpedition : (short)1;
			}
		}

		/// <summary>
		/// Model and supplier subscriptions never keep a delivery address; it is forced to 0.
		/// Otherwise a positive id must be among the tiers' addresses, and 0 takes the old address
		/// on update or a default on insert.
		/// </summary>
		private void CheckOrInitializeAdresseLivraison(
			AbonnementEntete abonnementEntete,
			Abonnement abonnement,
			AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			this.ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdAdresseLivraison == abonnementEntete.IdAdresseLivraison)
			{
				return;
			}

			if (abonnement.AbonnementType == AbonnementType.Modele || abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
			{
				abonnementEntete.IdAdresseLivraison = 0;
				return;
			}

			if (abonnementEntete.IdAdresseLivraison < 0)
			{
				throw new ArgumentException(string.Format("La valeur {0} d'adresse de livraison est invalide !", abonnementEntete.IdAdresseLivraison));
			}

			if (abonnementEntete.IdAdresseLivraison == 0)
			{
				if (oldEnteteAbonnement != null)
				{
					abonnementEntete.IdAdresseLivraison = oldEnteteAbonnement.IdAdresseLivraison;
				}
				else
				{
					// On insert with no address given, the tiers must have at least one delivery
					// address. The principal address is preferred and becomes the header's one.
					var adresseLivraisonList = this.Manager.Gecomaes.AdresseLivraisonManager
						.GetListByTiers(abonnement.NumeroTiers, null);
					var adresseLivraison = adresseLivraisonList.FirstOrDefault(o => o.EstPrincipale);

					if (adresseLivraison == null)
					{
						// Falls back to the first address in the list when none is flagged
						// principal.
						adresseLivraison = adresseLivraisonList.FirstOrDefault();
					}

					if (adresseLivraison == null)
					{
						throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");
					}

					abonnementEntete.IdAdresseLivraison = adresseLivraison.Id;
				}
			}
			else if (abonnementEntete.IdAdresseLivraison > 0)
			{
				// Reads the tiers' full address list and only tests membership; the address itself
				// is not kept.
				var adresseLivraison = this.Manager.Gecomaes.AdresseLivraisonManager
						.GetListByTiers(abonnement.NumeroTiers, null)
						.Any(o => o.Id == abonnementEntete.IdAdresseLivraison);

				if (!adresseLivraison)
				{
					throw new ArgumentException(
						string.Format(
							"L'adresse de livraison {0} ne fait pas parti des adresses de livraison du tiers '{1}' !",
							abonnementEntete.IdAdresseLivraison,
							abonnement.NumeroTiers));
				}
			}
		}

		/// <summary>
		/// On insert, a depot of 0 becomes the principal depot. On update, a supplier subscription
		/// that already has lines keeps its old depot whatever was sent. Every other update
		/// validates the new id, and 0 there means the old depot.
		/// </summary>
		private void CheckOrInitializeDepot(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

			if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
			{
				return;
			}

			if (oldEnteteAbonnement == null)
			{
				this.CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => this.GetIdDepotPrincipal());
			}
			else
			{
				var abonnement = this.GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

				if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
				{
					this.CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);
				}
				else if (this.GetNbLignesAbonnement(abonnement.Id) > 0)
				{
					abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;
				}
				else
				{
					this.CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);
				}
			}
		}

		/// <summary>
		/// A negative id throws and a positive id must exist. Zero takes the callback's value,
		/// which is evaluated only in that case and is not checked for existence.
		/// </summary>
		private void CheckValidityIdDepotSetToValueIf0(AbonnementEntete abonnementEntete, Func<Int32> getIdDepotIf0)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			this.ThrowArgumentNullExceptionIfNull(getIdDepotIf0, nameof(getIdDepotIf0));

			if (abonnementEntete.IdDepot < 0)
			{
				throw new ArgumentException(string.Format("Le dépot {0} est invalide !", abonnementEntete.IdDepot));
			}
			else if (abonnementEntete.IdDepot == 0)
			{
				abonnementEntete.IdDepot = getIdDepotIf0();
			}
			else
			{
				var depot = this.Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot);
				if (depot == null)
				{
					throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", abonnementEntete.IdDepot));
				}
			}
		}

		/// <summary>
		/// Counts the subscription's lines through the criteria mapper. Callers use a count above 0
		/// to freeze currency and, for suppliers, depot changes.
		/// </summary>
		private Int32 GetNbLignesAbonnement(Int32 idAbonnement)
		{
			var abonnementLigneRepository = new F_ABOLIGNERepository(this.Context);

			var abonnementCrit = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
			var abonnementCritParam = this.Mapper.MapCritereParam(abonnementCrit, EntityType.AbonnementLigne);

			var nbLignesAbonnement = abonnementLigneRepository.GetCountByCriteria(abonnementCritParam);

			return nbLignesAbonnement;
		}

		/// <summary>
		/// Only client subscriptions choose a periodicity. Every other type is forced to 1. For
		/// clients, 0 means the old value on update or 1 on insert, and a positive value must
		/// exist.
		/// </summary>
		private void CheckOrInitializePeriodicite(
			AbonnementEntete abonnementEntete,
			Abonnement abonnement,
			AbonnementEntete oldAbonnementEntete = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			this.ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			if (oldAbonnementEntete != null && oldAbonnementEntete.Periodicite == abonnementEntete.Periodicite)
			{
				return;
			}

			if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
			{
				if (abonnementEntete.Periodicite < 0)
				{
					throw new ArgumentException(string.Format("La valeur de périodicité {0} est invalide !", abonnementEntete.Periodicite));
				}

				if (abonnementEntete.Periodicite == 0)
				{
					if (oldAbonnementEntete != null)
					{
						abonnementEntete.Periodicite = oldAbonnementEntete.Periodicite;
						return;
					}
					// The default of 1 on insert is assigned without the existence lookup done for
					// explicit values.
					abonnementEntete.Periodicite = 1;
				}
				else
				{
					if (this.Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite) == null)
					{
						throw new ArgumentException(string.Format("La périodicité {0} n'existe pas !", abonnementEntete.Periodicite));
					}
				}
			}
			else
			{
				abonnementEntete.Periodicite = 1;
			}
		}

		/// <summary>
		/// Zero is accepted as having no collaborator. A positive id must exist and must fit the
		/// subscription's tiers type.
		/// </summary>
		private void CheckOrInitializeCollaborateur(AbonnementEntete abonnementEnTete, AbonnementEntete oldEnteteAbonnement = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEnTete, nameof(abonnementEnTete));

			if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCollaborateur == abonnementEnTete.IdCollaborateur)
			{
				return;
			}

			if (abonnementEnTete.IdCollaborateur < 0)
			{
				throw new ArgumentException(string.Format("Le code collaborateur {0} est invalide !", abonnementEnTete.IdCollaborateur));
			}

			if (abonnementEnTete.IdCollaborateur > 0)
			{
				var collaborateur = this.GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);
				// Reloads the subscription from IdAbonnement because this check receives only the
				// header.
				var abonnement = this.GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);

				this.CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
			}
		}

		/// <summary>
		/// Client and internal subscriptions require a seller profile, and supplier subscriptions a
		/// buyer profile. Any other tiers type passes without a role check.
		/// </summary>
		private void CheckCollaborateurThrowExceptionIfInvalid(Abonnement abonnement, Collaborateur collaborateur)
		{
			if (abonnement == null)
			{
				throw new ArgumentNullException(nameof(abonnement));
			}

			if (collaborateur == null)
			{
				throw new ArgumentNullException(nameof(collaborateur));
			}

			switch (abonnement.AbonnementTypeTiers)
			{
				case AbonnementTypeTiers.Client:
				case AbonnementTypeTiers.Interne:
					if (!collaborateur.EstVendeur)
					{
						throw new ArgumentException(string.Format(
								"Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type vendeur !",
								abonnement.AbonnementTypeTiers,
								collaborateur.Nom,
								collaborateur.Prenom));
					}
					break;
				case AbonnementTypeTiers.Fournisseur:
					if (!collaborateur.EstAcheteur)
					{
						throw new ArgumentException(string.Format(
								"Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type acheteur !",
								abonnement.AbonnementTypeTiers,
								collaborateur.Nom,
								collaborateur.Prenom));
					}
					break;
			}
		}

		/// <summary>
		/// On update, an empty payer keeps the old one, even for a model. Otherwise a non-model
		/// subscription defaults a blank payer to its own tiers, or checks that the payer exists
		/// and fits the tiers type.
		/// </summary>
		private void CheckOrInitializeTiersPayeur(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete = null)
		{
			this.ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
			this.ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

			// IsNullOrEmpty here but IsNullOrWhiteSpace below. On update, a whitespace-only payer
			// therefore skips the old value and becomes the subscription's own tiers.
			if (oldAbonnementEntete != null && String.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
			{
				abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
			}
			else if (abonnement.AbonnementType != AbonnementType.Modele)
			{
				if (String.IsNullOrWhiteSpace(abonnementEntete.NumeroTiersPayeur))
				{
					abonnementEntete.NumeroTiersPayeur = abonnement.NumeroTiers;
				}
				else
				{
					var tiersPayeur = this.GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

					// An internal subscription accepts any existing tiers as payer, since it has
					// no case here.
					switch (abonnement.AbonnementTypeTiers)
					{
						case AbonnementTypeTiers.Client:
							if (!(tiersPayeur is Client))
							{
								throw new ArgumentException("Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un client !");
							}
							break;
						case AbonnementTypeTiers.Fournisseur:
							if (!(tiersPayeur is Fournisseur))
							{
								throw new ArgumentException("Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un fournisseur !");
							}
							break;
					}
				}
			}
			else
			{
				// When type paiement, then tiers payeur is null
				abonnementEntete.NumeroTiersPayeur = null;
			}
		}
	}
}
