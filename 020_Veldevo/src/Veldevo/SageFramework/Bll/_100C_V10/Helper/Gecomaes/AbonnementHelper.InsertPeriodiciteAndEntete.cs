/*
 * Builds and stores subscription data, and validates subscription headers before they are
 * inserted. InsertAbonnement writes the main subscription row and copies its stored AB_No back
 * into the object. InsertPeriodicite then splits that subscription's date range into periods with
 * CreateAboPeriodeCollection, which uses GetDateDebutPeriodeSuivante for period boundaries and
 * GetDateCalculee for generation and delivery dates, and inserts one row per period. CheckInsert
 * runs a chain of CheckOrInitialize methods that each validate one header field and may overwrite
 * it with a default on the same object; a null old header selects their creation rules. Insert
 * writes the header and applies the payment model in one transaction but does not validate, so
 * defaults only reach the row if CheckInsert ran on the same header first.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using F_ABOENTETERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.F_ABOENTETERepository;
using F_ABOLIGNERepository = Veldevo.SageFramework.Dal._100C_V10.Repository.F_ABOLIGNERepository;
using F_ABOPERIODERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ABOPERIODERepository;
using F_ABONNEMENTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ABONNEMENTRepository;
using F_ABOREGLEMENT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOREGLEMENT;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOPERIODE;
using F_ABONNEMENT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABONNEMENT;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOENTETE;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

#endregion

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Methods
        /// <summary>
        /// Builds a payment-condition row for subscription idAbonnement, copying the six due days,
        /// the day count and the split settings one to one. The two enum values are stored as
        /// short, the creator code is the fixed "W100", and the creation time has its milliseconds
        /// removed by TimeWithoutMilliseconds.
        /// </summary>
        private F_ABOREGLEMENT Map(int idAbonnement, ConditionReglement reglement)
        {
            return new F_ABOREGLEMENT
            {
                AB_No = idAbonnement,
                N_Reglement = reglement.IdReglement,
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
                cbCreateur = "W100",
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
            };
        }

        /// <summary>
        /// Loads the subscription, throwing ArgumentException if the id is unknown, computes all
        /// its periods in memory, then inserts them one row at a time through a single repository.
        /// The subscription must already hold its stored Id, because every period row takes AB_No
        /// from it.
        /// </summary>
        private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
        {
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);

            IEnumerable<F_ABOPERIODE> aboPeriodeCollection = CreateAboPeriodeCollection(abonnement, guidCreateur);

            F_ABOPERIODERepository repository = GetNewF_ABOPERIODERepository();

            foreach (F_ABOPERIODE aboPeriode in aboPeriodeCollection)
            {
                repository.Insert(aboPeriode);
            }
        }

        /// <summary>
        /// Maps the subscription to a row, inserts it, then reads the row back by the cbMarq value
        /// held on data after Insert, so the stored AB_No can be copied into abonnement.Id for
        /// later calls such as InsertPeriodicite.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur)
        {
            F_ABONNEMENT data = Map(abonnement, guidCreateur);

            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            repository.Insert(data);

            data = repository.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter> { new SqlParameter("@cbMarq", data.cbMarq) }).FirstOrDefault();

            // If the read-back finds no row, abonnement.Id keeps its previous value; a null AB_No
            // becomes 0.
            if (data != null)
                abonnement.Id = data.AB_No.GetValueOrDefault();
        }

        /// <summary>
        /// Cuts the range DateDebut..DateFin into consecutive periods of Periodicite units of
        /// TypePeriodicite and computes a generation date and a delivery date for each. Periods are
        /// returned in ascending order and are not persisted here.
        /// </summary>
        private IEnumerable<F_ABOPERIODE> CreateAboPeriodeCollection(Abonnement abonnement, Guid? guidCreateur)
        {
            List<F_ABOPERIODE> aboPeriodeCollection = new List<F_ABOPERIODE>();

            DateTime dateDebutPeriode = abonnement.DateDebut;

            // For the calendar types the first period is pulled back to the start of its month or
            // year, so it can begin before DateDebut: a start on the 15th becomes the 1st of that
            // month under MoisCivil, or January 1st of that year under AnneeCivile. Other types
            // start exactly on DateDebut.
            switch (abonnement.TypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);
                    break;
                case AbonnementTypePeriodicite.AnneeCivile:
                    dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, 1, 1);
                    break;
            }

            // Zero entries are dropped so an unused due-day slot never acts as a target day; if
            // every slot is zero the collection is empty and GetDateCalculee keeps the plain
            // offset date.
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            IEnumerable<short> jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);

            // The test compares period starts, so a period starting exactly on DateFin still
            // produces a one-day period.
            while (dateDebutPeriode <= abonnement.DateFin)
            {
                DateTime dateDebutDePeriode = dateDebutPeriode;
                // A period ends the day before the next one would start. Example: type Mois,
                // Periodicite 1, a start on the 15th gives an end on the 14th of the following
                // month.
                DateTime dateFinDePeriode = GetDateDebutPeriodeSuivante(dateDebutDePeriode, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);

                // The last period is clipped to DateFin instead of running its full length.
                if (dateFinDePeriode > abonnement.DateFin)
                    dateFinDePeriode = abonnement.DateFin;

                // Both dates use the clipped end, so for the last period a DateFin reference
                // counts back from DateFin itself.
                DateTime dateDeGeneration = GetDateCalculee(dateDebutDePeriode, dateFinDePeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                DateTime dateDeLivraison = GetDateCalculee(dateDebutDePeriode, dateFinDePeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

                F_ABOPERIODE aboPeriode = GetNewF_ABOPERIODE();
                aboPeriode.AB_No = abonnement.Id;
                aboPeriode.PE_Debut = dateDebutDePeriode;
                aboPeriode.PE_Fin = dateFinDePeriode;
                aboPeriode.PE_Generation = dateDeGeneration;
                aboPeriode.PE_Livraison = dateDeLivraison;
                aboPeriode.cbCreationUser = guidCreateur;
                aboPeriodeCollection.Add(aboPeriode);

                // Recomputed from this period's start; once a period has been clipped, this value
                // passes DateFin and the loop ends.
                dateDebutPeriode = GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite);
            }

            return aboPeriodeCollection;
        }

        /// <summary>
        /// Adds periodicite units to a period start: days, weeks of seven days, months or years.
        /// The civil and plain variants step the same way because only their first start differs.
        /// Example: Semaine with periodicite 2 advances 14 days. Any other type returns the date
        /// unchanged.
        /// </summary>
        private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, AbonnementTypePeriodicite typePeriodicite, short periodicite)
        {
            DateTime retval = dateDebutPeriode;

            switch (typePeriodicite)
            {
                case AbonnementTypePeriodicite.Jours:
                    retval = dateDebutPeriode.AddDays(periodicite);
                    break;
                case AbonnementTypePeriodicite.Semaine:
                    retval = dateDebutPeriode.AddDays(7 * periodicite);
                    break;
                case AbonnementTypePeriodicite.Mois:
                case AbonnementTypePeriodicite.MoisCivil:
                    // AddMonths clamps to the last valid day, and starts are chained from one
                    // another, so a monthly series started on the 31st drops to the 30th or
                    // 28th/29th and keeps that smaller day for every later period.
                    retval = dateDebutPeriode.AddMonths(periodicite);
                    break;
                case AbonnementTypePeriodicite.Annee:
                case AbonnementTypePeriodicite.AnneeCivile:
                    retval = dateDebutPeriode.AddYears(periodicite);
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Takes the period start or end as reference, moves it back nbJours days, then, if due
        /// days are given, moves forward to the first date whose day of month is listed. Example:
        /// end on the 31st with nbJours 10 gives the 21st; with due days {5, 25} the result is the
        /// 25th; with {5, 15} no day is at or after 21, so 5 is taken and the date moves on to the
        /// 5th of the next month.
        /// </summary>
        private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, short nbJours, AbonnementDateReference typeDateReference, IEnumerable<short> jourTombeCollection)
        {
            DateTime dateReference = DateTime.MinValue;

            switch (typeDateReference)
            {
                case AbonnementDateReference.DateDebut:
                    dateReference = dateDebutPeriode;
                    break;
                case AbonnementDateReference.DateFin:
                    dateReference = dateFinPeriode;
                    break;
            }

            // A negative nbJours moves the date forward instead.
            dateReference = dateReference.AddDays(-nbJours);

            if (jourTombeCollection == null || jourTombeCollection.Count() == 0)
                return dateReference;

            // FirstOrDefault yields 0 when no due day is at or after the reference day, so 0 means
            // none found and the first listed entry is used, wrapping into the next month. This
            // depends on the caller having filtered out zeros and on the order in which the days
            // are listed.
            short jourTombeSuivant = jourTombeCollection.FirstOrDefault(o => o >= dateReference.Day);
            if (jourTombeSuivant == 0)
                jourTombeSuivant = jourTombeCollection.FirstOrDefault();

            // Steps one day at a time; a due day such as 31 skips over shorter months until a
            // month that has that day.
            while (jourTombeSuivant != dateReference.Day)
            {
                dateReference = dateReference.AddDays(1);
            }

            return dateReference;
        }

        /// <summary>
        /// Looks up the header of subscription idAbonnement by turning an IdAbonnement equality
        /// criterion into the repository's condition form; the document-header free-information
        /// fields are passed so the repository can fill them. Returns null when no header matches
        /// and only the first one when several do.
        /// </summary>
        internal AbonnementEntete GetAbonnementEnteteByIdAbonnement(int idAbonnement)
        {
            List<AbonnementEntete> data = new List<AbonnementEntete>();

            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria condition = Mapper.MapCritereParam(criteria, EntityType.AbonnementEntete);

            List<InfoLibre> infoLibreEnteteDocumentCollection = this.ListInfoLibreDocument;

            // Execution de la requête
            new F_ABOENTETERepository(this.Context).GetByCriteria(condition, null, 0, 0, infoLibreEnteteDocumentCollection)
                .ForEach(o =>
                {
                    data.Add(Map(o));
                });

            return data.FirstOrDefault();
        }

        /// <summary>
        /// Validates a header before creation and fills defaults into the same object, so callers
        /// should pass the very header they later give to Insert. Every CheckOrInitialize call
        /// receives a null old header, which selects its creation branch. The subscription must
        /// exist before any field check runs.
        /// </summary>
        internal void CheckInsert(AbonnementEntete abonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            //Code abonnement
            if (abonnementEntete.IdAbonnement == 0)
                throw new ArgumentException("L'identifiant de l'abonnement est requis !");

            CheckEnumsValueValidity(abonnementEntete);

            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            CheckOrInitializeTiersPayeur(abonnementEntete, abonnement, oldAbonnementEntete: null);
            CheckOrInitializeCompteGeneral(abonnementEntete, abonnement, null);
            CheckOrInitializeDeviseEtCours(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeCollaborateur(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializePeriodicite(abonnementEntete, abonnement, oldAbonnementEntete: null);
            CheckOrInitializeDepot(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeAdresseLivraison(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeModeExpedition(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeNbFactures(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeSectionAnalytique(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeCategorieTarifaire(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeConditionLivraison(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeColisage(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeTypeColis(abonnementEntete, oldEnteteAbonnement: null);
            CheckOrInitializeNatureTransaction(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeRegime(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeCategorieComptable(abonnementEntete, abonnement, oldEnteteAbonnement: null);
            CheckOrInitializeCentraleAchat(abonnementEntete, abonnement, oldEnteteAbonnement: null);

            // Runs after the field checks on the same object, so it sees the defaults they filled
            // in.
            CheckBaseCalculEcheances(abonnementEntete, abonnement, oldEnteteAbonnement: null);

            CheckOrInitializeInfoLibres(abonnementEntete);
        }

        /// <summary>
        /// Maps the header to a table row with the creator guid, then inserts it and applies the
        /// payment model inside one ExecuteInTransaction call so both steps are grouped. No
        /// validation happens here.
        /// </summary>
        internal void Insert(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            F_ABOENTETERepository repository = new F_ABOENTETERepository(Context);

            F_ABOENTETE data = MapInsert(abonnementEntete, guidCreateur);

            ExecuteInTransaction(() =>
            {
                repository.Insert(data);

                AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        /// <summary>
        /// Validates currency and rate. On update an unchanged pair returns at once, and any change
        /// is undone by restoring the old pair when the subscription already has lines; no
        /// exception is raised in that case.
        /// </summary>
        private void CheckOrInitializeDeviseEtCours(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null)
            {
                if (oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise && oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise)
                    return;

                int nbLignes = GetNbLignesAbonnement(abonnementEntete.IdAbonnement);

                if (nbLignes > 0)
                {
                    abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
                    abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;
                    return;
                }
            }

            // Devise
            if (abonnementEntete.IdDevise < 0)
                throw new ArgumentException(string.Format("La devise {0} est invalide !", abonnementEntete.IdDevise));

            // The currency is looked up only when it changes on update or is nonzero on creation.
            // Picking the folder's own currency is stored as 0, so the folder currency is recorded
            // as 0 rather than by its index.
            if ((oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise) || (oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0))
            {
                Devise deviseFacture = Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);

                if (deviseFacture == null)
                    throw new ArgumentException(string.Format("La devise {0} n'existe pas !", abonnementEntete.IdDevise));

                Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();

                if (deviseFacture.Id == deviseDossier.Id)
                    abonnementEntete.IdDevise = 0;
            }

            // With index 0 the rate is forced to 0; for a foreign currency any rate of 0 or more
            // is accepted.
            if (abonnementEntete.IdDevise == 0)
            {
                abonnementEntete.CoursDevise = 0;
            }
            else
            {
                if (abonnementEntete.CoursDevise < 0)
                    throw new ArgumentException("Le cours de devise ne peut pas être négatif");
            }
        }

        /// <summary>
        /// Supplier subscriptions always get NbFactures 1, whatever was passed; every other kind
        /// must give a value from 0 to 50 inclusive, so -1 or 51 throws. On update an unchanged
        /// value is accepted without checks.
        /// </summary>
        private void CheckOrInitializeNbFactures(AbonnementEntete abonnementEntete, Abonnement abonnement,
                                                 AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if(oldEnteteAbonnement != null && oldEnteteAbonnement.NbFactures == abonnementEntete.NbFactures)
                return;
            
            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                // Le nombre de factures doit être comprise entre 0 et 50
                if (abonnementEntete.NbFactures < 0)
                    throw new ArgumentException(string.Format("Le nombre de factures doit être positif ! [valeur: {0}]", abonnementEntete.NbFactures));

                if (abonnementEntete.NbFactures > 50)
                    throw new ArgumentException(string.Format("Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {0}]", abonnementEntete.NbFactures));
            }
            else
            {
                abonnementEntete.NbFactures = 1;
            }
        }

        /// <summary>
        /// Negative ids throw and a positive id must exist. Zero means keep or default: the old
        /// header's mode on update, otherwise mode 1, set without any lookup.
        /// </summary>
        private void CheckOrInitializeModeExpedition(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
                return;

            if (abonnementEntete.IdModeExpedition < 0)
                throw new ArgumentException(string.Format("La valeur {0} de mode d'expédition est invalide !", abonnementEntete.IdModeExpedition));

            if (abonnementEntete.IdModeExpedition > 0)
            {
                if (Manager.Gecomaes.ModeExpeditionManager.GetByIndice(abonnementEntete.IdModeExpedition) == null)
                    throw new ArgumentException(string.Format("Le mode d'expédition {0} n'existe pas !", abonnementEntete.IdModeExpedition));
            }

            if (abonnementEntete.IdModeExpedition == 0)
            {
                abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdModeExpedition : (short)1;
            }
        }

        /// <summary>
        /// Model subscriptions and supplier subscriptions carry no delivery address, so the id is
        /// reset to 0 whatever was passed. For the others, 0 keeps the old address on update or
        /// picks one on creation, and a positive id must belong to the subscription's tiers.
        /// </summary>
        private void CheckOrInitializeAdresseLivraison(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdAdresseLivraison == abonnementEntete.IdAdresseLivraison)
                return;

            if (abonnement.AbonnementType == AbonnementType.Modele || abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.IdAdresseLivraison = 0;
                return;
            }

            if (abonnementEntete.IdAdresseLivraison < 0)
                throw new ArgumentException(string.Format("La valeur {0} d'adresse de livraison est invalide !", abonnementEntete.IdAdresseLivraison));

            if (abonnementEntete.IdAdresseLivraison == 0)
            {
                if (oldEnteteAbonnement != null)
                {
                    abonnementEntete.IdAdresseLivraison = oldEnteteAbonnement.IdAdresseLivraison;
                }
                else
                {
                    // On creation with no address given, the customer must have at least one
                    // delivery address, or an exception is thrown. The address found becomes the
                    // header's delivery address.
                    IEnumerable<AdresseLivraison> adresseLivraisonCollection = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers, null);

                    // Prefers the address flagged as principal, falling back to the first one
                    // listed.
                    AdresseLivraison adresse = adresseLivraisonCollection.FirstOrDefault(o => o.EstPrincipale);
                    if (adresse == null)
                        adresse = adresseLivraisonCollection.FirstOrDefault();
                    if (adresse == null)
                        throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");

                    abonnementEntete.IdAdresseLivraison = adresse.Id;
                }                
            }
            else if (abonnementEntete.IdAdresseLivraison > 0)
            {
                // Checked against the subscription's own tiers, not against the payer chosen in
                // CheckOrInitializeTiersPayeur.
                IEnumerable<AdresseLivraison> adresseLivraisonCollection = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers, null);

                if(!adresseLivraisonCollection.Any(o => o.Id == abonnementEntete.IdAdresseLivraison))
                    throw new ArgumentException(string.Format("L'adresse de livraison {0} ne fait pas parti des adresses de livraison du tiers '{1}' !", abonnementEntete.IdAdresseLivraison, abonnement.NumeroTiers));
            }
        }

        /// <summary>
        /// On creation a depot of 0 becomes the main depot; on update a depot of 0 keeps the old
        /// one. Supplier subscriptions that already have lines cannot change depot: the old value
        /// is put back without an error.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
                return;

            if (oldEnteteAbonnement == null)
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, getIdDepotIf0: () => GetIdDepotPrincipal());
                return;
            }

            // Only reached on update; the subscription is loaded here because this method receives
            // no Abonnement.
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // Pour les abonnements fournisseur, le dépot ne peut pas changer
            // Si les lignes ont déjà été saisies
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                int nbLignes = GetNbLignesAbonnement(abonnement.Id);

                if (nbLignes > 0)
                {
                    abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;
                    return;
                }

                CheckValidityIdDepotSetToValueIf0(abonnementEntete, getIdDepotIf0: () => oldEnteteAbonnement.IdDepot);
            }
            else
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, getIdDepotIf0: () => oldEnteteAbonnement.IdDepot);
            }
        }

        /// <summary>
        /// Negative ids throw; 0 is replaced by getIdDepotIf0 and the method returns without
        /// checking that the replacement depot exists; any positive id must be found by
        /// StockManager.GetDepot.
        /// </summary>
        private void CheckValidityIdDepotSetToValueIf0(AbonnementEntete abonnementEntete, Func<int> getIdDepotIf0)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(getIdDepotIf0, "getIdDepotIf0");

            if (abonnementEntete.IdDepot < 0)
                throw new ArgumentException(string.Format("Le dépot {0} est invalide !", abonnementEntete.IdDepot));

            if (abonnementEntete.IdDepot == 0)
            {
                abonnementEntete.IdDepot = getIdDepotIf0();
                return;
            }

            if (Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot) == null)
                throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", abonnementEntete.IdDepot));
        }

        /// <summary>
        /// Counts the lines of a subscription; several checks treat a count above 0 as the signal
        /// to freeze a field on update.
        /// </summary>
        private int GetNbLignesAbonnement(int idAbonnement)
        {
            F_ABOLIGNERepository repository = new F_ABOLIGNERepository(Context);

            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria condition = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);

            return repository.GetCountByCriteria(condition);
        }

        /// <summary>
        /// Only customer subscriptions choose their header periodicity: negative throws, 0 keeps
        /// the old value on update or becomes 1 on creation, and a positive value must exist in the
        /// periodicity table. Every other kind of tiers is forced to 1. This header value is
        /// separate from abonnement.Periodicite, which drives period generation.
        /// </summary>
        private void CheckOrInitializePeriodicite(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldAbonnementEntete != null && oldAbonnementEntete.Periodicite == abonnementEntete.Periodicite)
                return;

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                if (abonnementEntete.Periodicite < 0)
                    throw new ArgumentException(string.Format("La valeur de périodicité {0} est invalide !", abonnementEntete.Periodicite));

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
                    if (Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite) == null)
                        throw new ArgumentException(string.Format("La périodicité {0} n'existe pas !", abonnementEntete.Periodicite));
                }
            }
            else
            {
                abonnementEntete.Periodicite = 1;
            }

        }

        /// <summary>
        /// Id 0 means no collaborator and is accepted without lookup. A positive id must exist and
        /// suit the subscription's tiers kind.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementEntete abonnementEnTete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEnTete, "abonnementEnTete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCollaborateur == abonnementEnTete.IdCollaborateur)
                return;

            if (abonnementEnTete.IdCollaborateur < 0)
                throw new ArgumentException(string.Format("Le code collaborateur {0} est invalide !", abonnementEnTete.IdCollaborateur));

            if (abonnementEnTete.IdCollaborateur > 0)
            {
                Collaborateur collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);
                // Loaded here because only its id is on the header; this also throws if the
                // subscription no longer exists.
                Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
            }
        }

        /// <summary>
        /// Customer and internal subscriptions need a seller profile, supplier subscriptions a
        /// buyer profile; any other tiers kind passes unchecked.
        /// </summary>
        private void CheckCollaborateurThrowExceptionIfInvalid(Abonnement abonnement, Collaborateur collaborateur)
        {
            if (abonnement == null)
                throw new ArgumentNullException("abonnement");

            if (collaborateur == null)
                throw new ArgumentNullException("collaborateur");

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    {
                        if (!collaborateur.EstVendeur)
                            throw new ArgumentException(string.Format("Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type vendeur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));

                        break;
                    }
                case AbonnementTypeTiers.Fournisseur:
                    {
                        if (!collaborateur.EstAcheteur)
                            throw new ArgumentException(string.Format("Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type acheteur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));

                        break;
                    }
            }
        }

        /// <summary>
        /// On update an empty payer keeps the old payer, skipping the checks below. Otherwise model
        /// subscriptions get no payer (null), a blank payer defaults to the subscription's own
        /// tiers, and an explicit payer must exist and match the kind: a customer for customer
        /// subscriptions, a supplier for supplier ones.
        /// </summary>
        private void CheckOrInitializeTiersPayeur(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // IsNullOrEmpty here but IsNullOrWhiteSpace below: on update a value of only spaces
            // reaches the else branch and is replaced by abonnement.NumeroTiers rather than by the
            // old payer.
            if (oldAbonnementEntete != null && string.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
            {
                abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
            }
            else
            {
                if (abonnement.AbonnementType == AbonnementType.Modele)
                {
                    abonnementEntete.NumeroTiersPayeur = null;
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(abonnementEntete.NumeroTiersPayeur))
                    {
                        abonnementEntete.NumeroTiersPayeur = abonnement.NumeroTiers;
                    }
                    else
                    {
                        Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                        // Internal subscriptions accept any existing tiers as payer, since no case
                        // tests them.
                        switch (abonnement.AbonnementTypeTiers)
                        {
                            case AbonnementTypeTiers.Client:
                                {
                                    if (!(tiers is Client))
                                        throw new ArgumentException("Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un client !");
                                    break;
                                }
                            case AbonnementTypeTiers.Fournisseur:
                                {
                                    if (!(tiers is Fournisseur))
                                        throw new ArgumentException("Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un fournisseur !");
                                    break;
                                }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
