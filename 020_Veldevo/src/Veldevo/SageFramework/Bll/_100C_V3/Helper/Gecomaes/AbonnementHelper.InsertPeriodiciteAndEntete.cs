/*
 * Validates, defaults and writes subscription data: the header record, its generated billing
 * periods, the subscription row and its payment-condition rows. CheckInsert loads the parent
 * subscription once and passes the header through a fixed series of CheckOrInitialize steps, each
 * of which either throws ArgumentException or fills a missing value. Insert then maps the header
 * and, inside ExecuteInTransaction, inserts it and applies the payment model. Every
 * CheckOrInitialize method takes an optional previous header: null means creation, and a non-null
 * previous header whose value is unchanged makes the step return at once. Period generation runs
 * separately: CreateAboPeriodeCollection walks from the start date to the end date in steps from
 * GetDateDebutPeriodeSuivante, and GetDateCalculee works out each period's generation and delivery
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dto100C = Veldevo.SageFramework.Dal._100C.Dto;
using Dto100CV3 = Veldevo.SageFramework.Dal._100C_V3.Dto;
using DataModel100C = Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V3.Manager;
using Repository100C = Veldevo.SageFramework.Dal._100C.Repository;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Copies a payment condition into a subscription payment row under the given subscription
        /// number, casting the enum and id values to short and stamping a fixed creator code.
        /// </summary>
        private Dto100CV3.F_ABOREGLEMENT Map(int idAbonnement, DataModel100C.ConditionReglement reglement)
        {
            return new Dto100CV3.F_ABOREGLEMENT()
            {
                AB_No = idAbonnement,
                N_Reglement = (short)reglement.IdReglement,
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
                cbCreateur = "W100"
            };
        }
        /// <summary>
        /// Loads the subscription by id, builds its whole period list in memory, then inserts the
        /// rows one at a time in the order they were generated.
        /// </summary>
        private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);

            var coll = CreateAboPeriodeCollection(abonnement, guidCreateur);
            var repository = GetNewF_ABOPERIODERepository();
            foreach (var period in coll)
            {
                repository.Insert(period);
            }
        }
        /// <summary>
        /// Inserts the subscription row and then copies the database-assigned number back into the
        /// model's Id, so later steps such as period generation can use it.
        /// </summary>
        private void InsertAbonnement(DataModel100C.Abonnement abonnement, Guid? guidCreateur)
        {
            var fdoAbonnement = Map(abonnement, guidCreateur);
            var repository = GetNewF_ABONNEMENTRepository();
            repository.Insert(fdoAbonnement);

            // AB_No n'est pas récupérer directement apres l'insert c'est pour cela que le 'GetByWhere' est nécessaire.
            fdoAbonnement = repository.GetByWhere($"cbMarq = @cbMarq", new List<SqlParameter> {
                new SqlParameter("@cbMarq", fdoAbonnement.cbMarq)
            }).FirstOrDefault();

            // If the re-read finds no row, abonnement.Id keeps whatever value it had before the
            // insert.
            if (fdoAbonnement != null)
            {
                // A null AB_No becomes 0 here.
                abonnement.Id = fdoAbonnement.AB_No.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Builds one period row for each step of the subscription's periodicity, from the start
        /// date up to DateFin. Each row carries its start and end dates plus generation and
        /// delivery dates worked out from them. Nothing is written here; the caller inserts the
        /// rows.
        /// </summary>
        private IEnumerable<Dto100C.F_ABOPERIODE> CreateAboPeriodeCollection(DataModel100C.Abonnement abonnement, Guid? guidCreateur)
        {
            var result = new List<Dto100C.F_ABOPERIODE>();
            var debutPeriodeCourante = abonnement.DateDebut;

            // Civil periodicities are moved back to the start of the month or year, so the first
            // period can begin before DateDebut. Every other type starts on DateDebut itself.
            switch (abonnement.TypePeriodicite)
            {
                case DataModel100C.AbonnementTypePeriodicite.MoisCivil:
                    debutPeriodeCourante = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);
                    break;

                case DataModel100C.AbonnementTypePeriodicite.AnneeCivile:
                    debutPeriodeCourante = new DateTime(abonnement.DateDebut.Year, 1, 1); // la periode doit tjs commencer le 1er jour d'annee.
                    break;
            }


            // Zero days are filtered out here, so inside GetDateCalculee a FirstOrDefault result
            // of 0 can only mean "no match". These are deferred LINQ queries and are re-run each
            // time they are enumerated.
            var jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            var jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);

            // If the adjusted start is already after DateFin, no period is produced and an empty
            // list is returned.
            while (debutPeriodeCourante <= abonnement.DateFin)
            {
                var debutPeriode = debutPeriodeCourante;
                // A period ends the day before the next one starts. For example, a monthly step
                // from day 15 ends on day 14 of the next month; the last period is cut at DateFin.
                var finPeriode = GetDateDebutPeriodeSuivante(debutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);
                if (finPeriode > abonnement.DateFin) finPeriode = abonnement.DateFin;

                var generation = GetDateCalculee(debutPeriode, finPeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                var livraison = GetDateCalculee(debutPeriode, finPeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

                var period = GetNewF_ABOPERIODE();
                period.AB_No = abonnement.Id;
                period.PE_Debut = debutPeriode;
                period.PE_Fin = finPeriode;
                period.PE_Generation = generation;
                period.PE_Livraison = livraison;
                result.Add(period);

                // Calcul de la periode suivante
                debutPeriodeCourante = GetDateDebutPeriodeSuivante(debutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite);
            }

            return result;
        }
        /// <summary>
        /// Adds the periodicity count in the unit of the periodicity type. Calendar and civil
        /// variants share the same step because civil starts are already aligned. A type not listed
        /// here returns the input date unchanged.
        /// </summary>
        private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, DataModel100C.AbonnementTypePeriodicite typePeriodicite, short periodicite)
        {
            var dateDebutPeriodeSuivante = dateDebutPeriode;

            switch (typePeriodicite)
            {
                case DataModel100C.AbonnementTypePeriodicite.Jours:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(periodicite);
                    break;

                case DataModel100C.AbonnementTypePeriodicite.Semaine:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(7 * periodicite);
                    break;

                case DataModel100C.AbonnementTypePeriodicite.Mois:
                case DataModel100C.AbonnementTypePeriodicite.MoisCivil:
                    // AddMonths clamps to the last valid day, so day 31 plus one month lands on
                    // day 30 in a 30-day month.
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddMonths(periodicite);
                    break;

                case DataModel100C.AbonnementTypePeriodicite.Annee:
                case DataModel100C.AbonnementTypePeriodicite.AnneeCivile:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddYears(periodicite);
                    break;
            }

            return dateDebutPeriodeSuivante;
        }

        /// <summary>
        /// Derives a generation or delivery date: take the period start or end, go back nbJours
        /// days, then move forward day by day until the day of month equals the chosen payment day.
        /// For example, end day 10 with nbJours 3 gives day 7; with days {5, 20} the first value of
        /// at least 7 is 20, so the result is day 20 of the same month. With only {5}, nothing is
        /// at least 7, so 5 is used and the date moves forward into the next month's day 5.
        /// </summary>
        private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, short nbJours, DataModel100C.AbonnementDateReference typeDateReference, IEnumerable<short> jourTombeCollection)
        {
            var dateReference = DateTime.MinValue;

            switch (typeDateReference)
            {
                case DataModel100C.AbonnementDateReference.DateDebut:
                    dateReference = dateDebutPeriode;
                    break;

                case DataModel100C.AbonnementDateReference.DateFin:
                    dateReference = dateFinPeriode;
                    break;
            }

            // Je recule de nbJours
            dateReference = dateReference.AddDays(-nbJours);

            // si pas de jour de tombee ou jour de tombee a zero => je prends cette dateReference
            if (jourTombeCollection == null || jourTombeCollection.Count() == 0) return dateReference;

            // je récupere le jour de tombee le + proche setué apres la date dateReference
            var jourTombee = jourTombeCollection.FirstOrDefault(o => o >= dateReference.Day);
            if (jourTombee == default) jourTombee = jourTombeCollection.FirstOrDefault(); // si pas trouvé => je prends le premier

            // j'avance de 1 jour jusqu'a ce que mon jour courrant soit le jour de tombee trouvé.
            while (jourTombee != dateReference.Day) dateReference = dateReference.AddDays(1);

            return dateReference;
        }
        #region GetAbonnement...
        /// <summary>
        /// Searches headers with a single equality criterion on the subscription id, mapped to the
        /// header entity. The document's free information fields are passed along so they are
        /// loaded too. Each row is mapped to the model, and the first one is returned, or null if
        /// there is none.
        /// </summary>
        internal DataModel100C.AbonnementEntete GetAbonnementEnteteByIdAbonnement(int idAbonnement)
        {
            var data = new List<DataModel100C.AbonnementEntete>();

            var criteria = new DataModel100C.CriteriaComparison(nameof(DataModel100C.AbonnementEntete.IdAbonnement), DataModel100C.ComparisonOperator.Equals, idAbonnement);
            var finalCriteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementEntete);

            var infoLibres = ListInfoLibreDocument;
            var repository = new Repository100C.F_ABOENTETERepository(this.Context);

            repository.GetByCriteria(finalCriteria, null, 0, 0, infoLibres).ForEach(o => data.Add(Map(o)));

            return data.FirstOrDefault();
        }
        #endregion

        #region CheckInsert

        /// <summary>
        /// Validates a header that is about to be created. It needs a non-zero subscription id and
        /// an existing subscription. Each step below gets null as the previous header, so every one
        /// of them takes its creation path, and several of them fill in defaults on the header
        /// passed in. Insert does not call this method itself.
        /// </summary>
        internal void CheckInsert(DataModel100C.AbonnementEntete abonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            if (abonnementEntete.IdAbonnement == default)
                throw new ArgumentException("L'identifiant de l'abonnement est requis !");
            CheckEnumsValueValidity(abonnementEntete);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // The payer step runs first and may copy the subscription's own third party into
            // NumeroTiersPayeur.
            CheckOrInitializeTiersPayeur(abonnementEntete, abonnement, null);
            CheckOrInitializeCompteGeneral(abonnementEntete, abonnement, null);
            CheckOrInitializeDeviseEtCours(abonnementEntete, null);
            CheckOrInitializeCollaborateur(abonnementEntete, null);
            CheckOrInitializePeriodicite(abonnementEntete, abonnement, null);
            CheckOrInitializeDepot(abonnementEntete, null);
            CheckOrInitializeAdresseLivraison(abonnementEntete, abonnement, null);
            CheckOrInitializeModeExpedition(abonnementEntete, null);
            CheckOrInitializeNbFactures(abonnementEntete, abonnement, null);
            CheckOrInitializeSectionAnalytique(abonnementEntete, null);
            CheckOrInitializeCategorieTarifaire(abonnementEntete, abonnement, null);
            CheckOrInitializeConditionLivraison(abonnementEntete, null);
            CheckOrInitializeColisage(abonnementEntete, null);
            CheckOrInitializeTypeColis(abonnementEntete, null);
            CheckOrInitializeNatureTransaction(abonnementEntete, abonnement, null);
            CheckOrInitializeRegime(abonnementEntete, abonnement, null);
            CheckOrInitializeCategorieComptable(abonnementEntete, abonnement, null);
            CheckOrInitializeCentraleAchat(abonnementEntete, abonnement, null);
            CheckBaseCalculEcheances(abonnementEntete, abonnement, null);
            CheckOrInitializeInfoLibres(abonnementEntete);
        }

        /// <summary>
        /// Only the null check runs here; all other validation is left to CheckInsert. The mapping
        /// is done before the transaction starts, so a mapping failure happens before any write.
        /// </summary>
        internal void Insert(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.ParametresInsertAbonnement paramInsert, Guid? guidCreateur = null)
        {
            // pas de IsProcessusEcriture sur les ecritures des Abonnements dans version GSF6z

            #region Last whether check -> must remain here
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            #endregion

            var repository = new Repository100C.F_ABOENTETERepository(this.Context);
            var fdoAbonnementEntete = MapInsert(abonnementEntete, guidCreateur);

            // The header insert and the payment-model application run in the same
            // ExecuteInTransaction call. The payment model is applied after the header row exists.
            ExecuteInTransaction(() =>
            {
                repository.Insert(fdoAbonnementEntete);
                AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        #region CheckOrInitializeDeviseEtCours
        /// <summary>
        /// Normalises currency and exchange rate. When updating a subscription that already has
        /// lines, any change is silently undone back to the previous values instead of being
        /// rejected. A currency equal to the file's own currency is stored as 0, and currency 0
        /// always gets a zero rate. For example, creating with IdDevise 2 when the file currency is
        /// also index 2 results in IdDevise 0 and CoursDevise 0.
        /// </summary>
        private void CheckOrInitializeDeviseEtCours(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise && oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise)
                return;

            if (oldEnteteAbonnement != null && GetNbLignesAbonnement(abonnementEntete.IdAbonnement) > 0)
            {
                abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
                abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;

                return;
            }

            if (abonnementEntete.IdDevise < 0)
                throw new ArgumentException($"La devise {abonnementEntete.IdDevise} est invalide !");
            // The lookup runs only when the currency changed on an update, or on creation with a
            // non-zero currency. An unchanged currency with a changed rate goes straight to the
            // rate check below.
            if ((oldEnteteAbonnement != null
                && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise)
                || (oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0))
            {
                var devise = Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);
                if (devise == null)
                    throw new ArgumentException($"La devise {abonnementEntete.IdDevise} n'existe pas !");
                var deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();

                if (devise.Id == deviseDossier.Id)
                {
                    abonnementEntete.IdDevise = 0;
                }
            }

            // A negative rate is rejected only for a foreign currency; a zero rate is accepted.
            if (abonnementEntete.IdDevise == 0)
            {
                abonnementEntete.CoursDevise = decimal.Zero;
            }
            else
            {
                if (abonnementEntete.CoursDevise < decimal.Zero)
                    throw new ArgumentException($"Le cours de devise ne peut pas être négatif");
            }
        }
        #endregion

        #region CheckOrInitializeNbFactures
        /// <summary>
        /// Client and internal subscriptions accept from 0 to 50 invoices inclusive. Supplier
        /// subscriptions are always forced to 1, whatever value was supplied.
        /// </summary>
        private void CheckOrInitializeNbFactures(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.Abonnement abonnement, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.NbFactures == abonnementEntete.NbFactures)
                return;

            if (abonnement.AbonnementTypeTiers != DataModel100C.AbonnementTypeTiers.Fournisseur)
            {
                if (abonnementEntete.NbFactures < 0)
                    throw new ArgumentException($"Le nombre de factures doit être positif ! [valeur: {abonnementEntete.NbFactures}]");
                if (abonnementEntete.NbFactures > 50)
                    throw new ArgumentException($"Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {abonnementEntete.NbFactures}]");
            }
            else
            {
                abonnementEntete.NbFactures = 1;
            }
        }
        #endregion

        #region CheckOrInitializeModeExpedition

        /// <summary>
        /// A negative value throws. A positive value must exist in the shipping-mode list. A value
        /// of 0 is replaced by the previous header's mode on update, or by mode 1 on creation, and
        /// that fallback is not looked up.
        /// </summary>
        private void CheckOrInitializeModeExpedition(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
                return;

            if (abonnementEntete.IdModeExpedition < 0)
                throw new ArgumentException($"La valeur {abonnementEntete.IdModeExpedition} de mode d'expédition est invalide !");

            if (abonnementEntete.IdModeExpedition > 0
                && Manager.Gecomaes.ModeExpeditionManager.GetByIndice(abonnementEntete.IdModeExpedition) == null)
                throw new ArgumentException($"Le mode d'expédition {abonnementEntete.IdModeExpedition} n'existe pas !");

            if (abonnementEntete.IdModeExpedition == 0)
            {
                abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null
                    ? oldEnteteAbonnement.IdModeExpedition
                    : (short)1;
            }
        }
        #endregion

        #region CheckOrInitializeAdresseLivraison
        private void CheckOrInitializeAdresseLivraison(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.Abonnement abonnement, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdAdresseLivraison == abonnementEntete.IdAdresseLivraison)
                return;

            // Template and supplier subscriptions never carry a delivery address, so any supplied
            // value is cleared to 0.
            if (abonnement.AbonnementType == DataModel100C.AbonnementType.Modele || abonnement.AbonnementTypeTiers == DataModel100C.AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.IdAdresseLivraison = 0;

                return;
            }

            if (abonnementEntete.IdAdresseLivraison < 0)
                throw new ArgumentException($"La valeur {abonnementEntete.IdAdresseLivraison} d'adresse de livraison est invalide !");


            // On creation the customer's delivery address is taken, the main one preferred, and
            // the lookup throws if there is none.
            if (abonnementEntete.IdAdresseLivraison == 0)
            {
                // On update, 0 means "keep the previous address".
                if (oldEnteteAbonnement != null)
                {
                    abonnementEntete.IdAdresseLivraison = oldEnteteAbonnement.IdAdresseLivraison;
                }
                else
                {
                    var collAdressesLivraison = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers);
                    var adresseLivraison = collAdressesLivraison.FirstOrDefault(o => o.EstPrincipale);
                    if (adresseLivraison == null)
                    {
                        adresseLivraison = collAdressesLivraison.FirstOrDefault();
                    }
                    if (adresseLivraison == null)
                        throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");
                    abonnementEntete.IdAdresseLivraison = adresseLivraison.Id;
                }
            }
            else
            {
                // A non-zero address is accepted only if its id appears in the current
                // delivery-address list of the subscription's third party.
                if (abonnementEntete.IdAdresseLivraison > 0 && (Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers).Any(o => o.Id == abonnementEntete.IdAdresseLivraison) == false))
                    throw new ArgumentException($"L'adresse de livraison {abonnementEntete.IdAdresseLivraison} ne fait pas parti des adresses de livraison du tiers '{abonnement.NumeroTiers}' !");
            }
        }
        #endregion

        #region CheckOrInitializeDepot
        /// <summary>
        /// On creation, a depot of 0 becomes the main depot. On update, a supplier subscription
        /// that already has lines keeps its previous depot and silently ignores the new value.
        /// Otherwise 0 falls back to the previous depot. The fallback comes through a delegate, so
        /// the main-depot lookup only runs when it is needed.
        /// </summary>
        private void CheckOrInitializeDepot(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
                return;

            if (oldEnteteAbonnement == null)
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => { return GetIdDepotPrincipal(); });
            }
            else
            {
                var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);
                if (abonnement.AbonnementTypeTiers == DataModel100C.AbonnementTypeTiers.Fournisseur)
                {
                    if (GetNbLignesAbonnement(abonnement.Id) > 0)
                    {
                        abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;

                        return;
                    }
                    else
                    {
                        CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => { return oldEnteteAbonnement.IdDepot; });
                    }
                }
                else
                {
                    CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => { return oldEnteteAbonnement.IdDepot; });
                }
            }
        }

        /// <summary>
        /// Rejects negative ids and checks that a positive id exists through the stock manager. The
        /// value returned by the delegate for 0 is assigned without that existence check.
        /// </summary>
        private void CheckValidityIdDepotSetToValueIf0(DataModel100C.AbonnementEntete abonnementEntete, Func<int> getIdDepotIf0)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(getIdDepotIf0, nameof(getIdDepotIf0));

            if (abonnementEntete.IdDepot < 0)
                throw new ArgumentException($"Le dépot {abonnementEntete.IdDepot} est invalide !");

            if (abonnementEntete.IdDepot == 0)
            {
                abonnementEntete.IdDepot = getIdDepotIf0.Invoke();
            }
            else
            {
                if (Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot) == null)
                    throw new ArgumentException($"Le dépot {abonnementEntete.IdDepot} n'existe pas !");
            }
        }



        /// <summary>
        /// Counts the subscription's line rows. The criterion uses the header's IdAbonnement
        /// property name but is mapped for the line entity, so the column is resolved for the line
        /// table.
        /// </summary>
        private int GetNbLignesAbonnement(int idAbonnement)
        {
            var repo = new Repository100C.F_ABOLIGNERepository(this.Context);

            var criteria = new DataModel100C.CriteriaComparison(nameof(DataModel100C.AbonnementEntete.IdAbonnement), DataModel100C.ComparisonOperator.Equals, idAbonnement) as DataModel100C.Criteria;
            var finalCriteria = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);

            return repo.GetCountByCriteria(finalCriteria);
        }
        #endregion

        #region CheckOrInitializePeriodicite
        /// <summary>
        /// Only client subscriptions validate the periodicity; every other third-party type is
        /// forced to 1.
        /// </summary>
        private void CheckOrInitializePeriodicite(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.Abonnement abonnement, DataModel100C.AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldAbonnementEntete != null && oldAbonnementEntete.Periodicite == abonnementEntete.Periodicite)
                return;

            // #M1-228 : AbonnementEntete => Avec backoffice l'info de PERIODICITE n'est pas recuperable par le RetreiveList. 
            // il faut alors l'initialiser a valeur '1' dans le cas d'un abonnemnt client.
            // des lors il n'est pas obligatoire de renseigner le champ comme auparavant et il ne faut pas qu'on obtienne l'exception launchée.
            if (abonnement.AbonnementTypeTiers == DataModel100C.AbonnementTypeTiers.Client)
            {
                if (abonnementEntete.Periodicite < 0)
                    throw new ArgumentException($"La valeur de périodicité {abonnementEntete.Periodicite} est invalide !");

                // On update, 0 keeps the previous value; on creation, it defaults to 1 without a
                // lookup.
                if (abonnementEntete.Periodicite == 0)
                {
                    if (oldAbonnementEntete != null)
                    {
                        abonnementEntete.Periodicite = oldAbonnementEntete.Periodicite;
                    }
                    else
                    {
                        abonnementEntete.Periodicite = 1;
                    }
                }
                else
                {
                    var periodicite = Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite);

                    if (periodicite == null)
                        throw new ArgumentException($"La périodicité {abonnementEntete.Periodicite} n'existe pas !");
                }
            }
            else
            {
                abonnementEntete.Periodicite = 1;
            }
        }
        #endregion

        #region CheckOrInitializeCollaborateur
        /// <summary>
        /// A value of 0 is accepted without any lookup. A positive value must be an existing
        /// employee whose role suits the subscription's third-party type. The subscription is
        /// reloaded here by id rather than passed in.
        /// </summary>
        private void CheckOrInitializeCollaborateur(DataModel100C.AbonnementEntete abonnementEnTete, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEnTete, nameof(abonnementEnTete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCollaborateur == abonnementEnTete.IdCollaborateur)
                return;

            if (abonnementEnTete.IdCollaborateur < 0)
                throw new ArgumentException($"Le code collaborateur {abonnementEnTete.IdCollaborateur} est invalide !");

            // pas d'exception si collab = 0 : permet la super saisie
            if (abonnementEnTete.IdCollaborateur > 0)
            {
                var collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);
                var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);
                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
            }
        }

        /// <summary>
        /// Client and internal subscriptions require a salesperson, and supplier subscriptions
        /// require a buyer. Any other third-party type passes with no role check.
        /// </summary>
        private void CheckCollaborateurThrowExceptionIfInvalid(DataModel100C.Abonnement abonnement, DataModel100C.Collaborateur collaborateur)
        {
            if (abonnement == null) throw new ArgumentNullException(nameof(abonnement));
            if (collaborateur == null) throw new ArgumentNullException(nameof(collaborateur));

            switch (abonnement.AbonnementTypeTiers)
            {
                case DataModel100C.AbonnementTypeTiers.Client:
                case DataModel100C.AbonnementTypeTiers.Interne:
                    if (collaborateur.EstVendeur == false)
                        throw new ArgumentException($"Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {abonnement.AbonnementTypeTiers}. " +
                            $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas de type vendeur !");
                    break;
                case DataModel100C.AbonnementTypeTiers.Fournisseur:
                    if (collaborateur.EstAcheteur == false)
                        throw new ArgumentException($"Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {abonnement.AbonnementTypeTiers}. " +
                            $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas de type acheteur !");

                    break;
            }
        }
        #endregion

        #region CheckOrInitializeTiersPayeur
        /// <summary>
        /// Unlike the other steps, this one has no early return for an unchanged value. On update,
        /// a null or empty payer keeps the previous one. A whitespace-only payer is not empty, so
        /// it falls through and, on a non-template subscription, is replaced by the subscription's
        /// own third party.
        /// </summary>
        private void CheckOrInitializeTiersPayeur(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.Abonnement abonnement, DataModel100C.AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldAbonnementEntete != null && string.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
            {
                abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
            }
            else if (abonnement.AbonnementType != DataModel100C.AbonnementType.Modele)
            {
                if (string.IsNullOrWhiteSpace(abonnementEntete.NumeroTiersPayeur))
                {
                    abonnementEntete.NumeroTiersPayeur = abonnement.NumeroTiers;
                }
                else
                {
                    // A payer that is given must exist and be a client for client subscriptions,
                    // or a supplier for supplier subscriptions. Other third-party types accept any
                    // existing third party.
                    var tiersPayeur = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case DataModel100C.AbonnementTypeTiers.Client:
                            if (tiersPayeur is DataModel100C.Client == false)
                                throw new ArgumentException($"Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '{abonnementEntete.NumeroTiersPayeur}' n'est pas un client !");
                            break;
                        case DataModel100C.AbonnementTypeTiers.Fournisseur:
                            if (tiersPayeur is DataModel100C.Fournisseur == false)
                                throw new ArgumentException($"Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '{abonnementEntete.NumeroTiersPayeur}' n'est pas un fournisseur !");
                            break;
                    }
                }
            }
            else
            {
                // Template subscriptions never store a payer.
                abonnementEntete.NumeroTiersPayeur = null;
            }
        }
        #endregion

        #region CheckOrInitializeCentraleAchat
        /// <summary>
        /// Only client subscriptions keep a purchasing centre. A blank value is stored as null, and
        /// a non-blank value must resolve through the third-party cache to a client. Every other
        /// subscription type has its purchasing centre cleared to null.
        /// </summary>
        private void CheckOrInitializeCentraleAchat(DataModel100C.AbonnementEntete abonnementEntete, DataModel100C.Abonnement abonnement, DataModel100C.AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
                return;

            if (abonnement.AbonnementTypeTiers == DataModel100C.AbonnementTypeTiers.Client)
            {
                if (string.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat)  == false)
                {
                    var centraleAchat = GetTiersFromCache(abonnementEntete.IdCentraleAchat);
                    if (centraleAchat == null)
                        throw new ArgumentException($"Le tiers '{abonnementEntete.IdCentraleAchat}' n'existe pas !");
                    if (centraleAchat is DataModel100C.Client == false)
                        throw new ArgumentException($"Seul des tiers de type client peuvent être défini en tant que centrale d'achat. Le tiers '{abonnement.NumeroTiers}' n'est pas de type client !");
                }
                else
                {
                    abonnementEntete.IdCentraleAchat = null;
                }
            }
            else
            {
                abonnementEntete.IdCentraleAchat = null;
            }
        }
        #endregion
        #endregion
    }
}
