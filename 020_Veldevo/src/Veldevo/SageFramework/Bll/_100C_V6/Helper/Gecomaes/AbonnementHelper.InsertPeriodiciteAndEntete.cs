/*
 * Builds and validates subscription data in the Sage database. It inserts a subscription row,
 * generates its billing periods, maps payment conditions and checks a subscription header before
 * insert. CreateAboPeriodeCollection walks from the subscription's start to its end date one
 * period at a time. It uses GetDateDebutPeriodeSuivante for each step and GetDateCalculee for each
 * period's generation and delivery dates. The CheckOrInitialize methods receive the new header
 * and, for updates, the previous one: they return early when a field is unchanged, fall back to
 * the old value or a default when it is 0 or empty, and throw ArgumentException on negative or
 * unknown values. CheckInsert runs them with no previous header, and Insert writes the header and
 * applies the payment model within one ExecuteInTransaction call.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOENTETE;
using F_ABOLIGNERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_ABOLIGNERepository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Insert

        #region Private methods
        
        /// <summary>
        /// Builds the payment-condition row for subscription idAbonnement from a
        /// ConditionReglement. The six fall days, the day count and the distribution type and value
        /// are copied across, and the enum values are cast to the nullable shorts the row holds.
        /// The creator code and a creation time truncated to whole seconds are stamped on the row.
        /// </summary>
        private F_ABOREGLEMENT Map(int idAbonnement, ConditionReglement reglement)
        {
            return new F_ABOREGLEMENT
            {
                AB_No = idAbonnement,
                N_Reglement = reglement.IdReglement,
                RA_Condition = (short?) reglement.TypeConditionReglement,
                RA_JourTb01 = reglement.JourTombee1,
                RA_JourTb02 = reglement.JourTombee2,
                RA_JourTb03 = reglement.JourTombee3,
                RA_JourTb04 = reglement.JourTombee4,
                RA_JourTb05 = reglement.JourTombee5,
                RA_JourTb06 = reglement.JourTombee6,
                RA_NbJour = reglement.NbJour,
                RA_TRepart = (short?) reglement.TypeRepartition,
                RA_VRepart = reglement.ValeurRepartition,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        /// <summary>
        /// Reloads the subscription by id, throwing ArgumentException if none is found, so the
        /// stored start, end and periodicity drive the periods. Each generated period row is then
        /// inserted one at a time through a single repository instance.
        /// </summary>
        private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
        {
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
            IEnumerable<F_ABOPERIODE> listPeriodicite = CreateAboPeriodeCollection(abonnement, guidCreateur);
            F_ABOPERIODERepository periodeRepository = GetNewF_ABOPERIODERepository();
            foreach (F_ABOPERIODE periode in listPeriodicite)
            {
                periodeRepository.Insert(periode);
            }
        }

        /// <summary>
        /// Inserts the subscription and writes the new database id back into the passed Abonnement,
        /// which is the value later written as AB_No on period rows.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur)
        {
            F_ABONNEMENT f_ABONNEMENT = Map(abonnement, guidCreateur);
            F_ABONNEMENTRepository repository = GetNewF_ABONNEMENTRepository();
            repository.Insert(f_ABONNEMENT);
            // Sage ne nous retourne pas directement l'id nouvellement créé, mais on peut le retrouver grâce au CbMarq renvoyé dans le paramètre
            f_ABONNEMENT = repository.GetByWhere("cbMarq = @cbMarq", new List<System.Data.SqlClient.SqlParameter> { new System.Data.SqlClient.SqlParameter("@cbMarq", f_ABONNEMENT.cbMarq) }).FirstOrDefault();
            // If no row comes back for that cbMarq, abonnement.Id keeps its previous value; a row
            // whose AB_No is null sets it to 0.
            if (f_ABONNEMENT != null)
            {
                abonnement.Id = f_ABONNEMENT.AB_No.GetValueOrDefault();
            }
        }

        private IEnumerable<F_ABOPERIODE> CreateAboPeriodeCollection(Abonnement abonnement, Guid? guidCreateur)
        {
            List<F_ABOPERIODE> listPeriodicite = new List<F_ABOPERIODE>();

            // On initialise la date de départ de la génération les périodes
            DateTime dateDebutPeriode = abonnement.DateDebut;
            // Calendar periodicities snap the start back to the first day of the month (MoisCivil)
            // or of the year (AnneeCivile), so the first period can begin before DateDebut; every
            // other type starts exactly on DateDebut.
            switch (abonnement.TypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);
                    break;
                case AbonnementTypePeriodicite.AnneeCivile:
                    dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, 1, 1);
                    break;
            }

            // Zero fall days are removed so they can never be matched in GetDateCalculee; an empty
            // result means the dates are used as computed, without moving to a fall day.
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            IEnumerable<short> jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);

            // One period per pass, and a start after DateFin yields an empty list. Example with
            // Mois and Periodicite 2 starting on day 10 of a month: the period ends on day 9 two
            // months later, the next one starts on day 10, and the last one is cut at DateFin.
            while (dateDebutPeriode <= abonnement.DateFin)
            {
                DateTime dateDebutDerniereIteration = dateDebutPeriode;

                // La fin d'une période est calculée à partir du début de la période suivante
                DateTime dateFinPeriode = GetDateDebutPeriodeSuivante(dateDebutDerniereIteration, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);

                // The final period is clipped so that no period ends after the subscription's end
                // date.
                if (dateFinPeriode > abonnement.DateFin)
                {
                    dateFinPeriode = abonnement.DateFin;
                }

                // Generation and delivery dates share the same period bounds but each has its own
                // day offset, reference (start or end) and fall days.
                DateTime dateGeneration = GetDateCalculee(dateDebutDerniereIteration, dateFinPeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                DateTime dateLivraison = GetDateCalculee(dateDebutDerniereIteration, dateFinPeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

                F_ABOPERIODE periodicite = GetNewF_ABOPERIODE();
                periodicite.AB_No = abonnement.Id;
                periodicite.PE_Debut = dateDebutPeriode;
                periodicite.PE_Fin = dateFinPeriode;
                periodicite.PE_Generation = dateGeneration;
                periodicite.PE_Livraison = dateLivraison;
                periodicite.cbCreationUser = guidCreateur;

                listPeriodicite.Add(periodicite);

                // The next start is stepped from the period start, not from the possibly clipped
                // end; the loop stops once that start passes DateFin.
                dateDebutPeriode = GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite);
            }

            return listPeriodicite;
        }

        /// <summary>
        /// Returns the start of the next period, periodicite units after dateDebutPeriode: days,
        /// weeks of seven days, months or years. Civil and non-civil month and year types step the
        /// same way; they differ only in the start snapped in CreateAboPeriodeCollection. AddMonths
        /// clamps to the last day of the target month, so day 31 stepped by one month can land on
        /// day 30 or earlier.
        /// </summary>
        private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, AbonnementTypePeriodicite typePeriodicite, short periodicite)
        {
            DateTime dateDebutPeriodeSuivante = dateDebutPeriode;

            //Périodicité jour
            switch (typePeriodicite)
            {
                case AbonnementTypePeriodicite.Jours:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(periodicite);
                    break;
                //Périodicité semaine
                case AbonnementTypePeriodicite.Semaine:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(7 * periodicite);
                    break;
                //Périodicité mois
                case AbonnementTypePeriodicite.Mois:
                case AbonnementTypePeriodicite.MoisCivil:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddMonths(periodicite);
                    break;
                case AbonnementTypePeriodicite.Annee:
                case AbonnementTypePeriodicite.AnneeCivile:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddYears(periodicite);
                    break;
            }

            return dateDebutPeriodeSuivante;
        }

        /// <summary>
        /// Computes a generation or delivery date. It takes the period start or end according to
        /// typeDateReference, moves back nbJours days, then, if fall days are given, moves forward
        /// to the first date whose day of month equals the chosen fall day. Example: end on day 30
        /// and nbJours 5 give day 25; with fall days {10, 28} the chosen day is 28, so the result
        /// is day 28 of that month.
        /// </summary>
        private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, short nbJours, AbonnementDateReference typeDateReference, IEnumerable<short> jourTombeCollection)
        {
            DateTime dateReference = DateTime.MinValue;

            switch (typeDateReference)
            {
                //Date de début de période
                case AbonnementDateReference.DateDebut:
                    dateReference = dateDebutPeriode;
                    break;
                //Date de fin de période
                case AbonnementDateReference.DateFin:
                    dateReference = dateFinPeriode;
                    break;
            }

            dateReference = dateReference.AddDays(-nbJours);

            if (jourTombeCollection == null || jourTombeCollection.Count() == 0)
            {
                return dateReference;
            }

            // Takes the first fall day not earlier than the reference day, in the order the
            // collection yields them.
            short nextTombee = jourTombeCollection.FirstOrDefault(o => o >= dateReference.Day);

            // No later fall day exists in this month, so the first listed one is used, and the
            // loop below reaches it in the following month. Example: reference day 25 with fall
            // days {5, 15} ends on day 5 of the next month.
            if (nextTombee == 0)
            {
                nextTombee = jourTombeCollection.FirstOrDefault();
            }

            while (nextTombee != dateReference.Day)
            {
                dateReference = dateReference.AddDays(1);
            }

            return dateReference;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Reads the header of one subscription. The criterion is written against the model
        /// property IdAbonnement and translated by Mapper into the header table's terms, and the
        /// document free-information fields are passed along. Each row found is mapped to an
        /// AbonnementEntete.
        /// </summary>
        internal AbonnementEntete GetAbonnementEnteteByIdAbonnement(int idAbonnement)
        {
            List<AbonnementEntete> data = new List<AbonnementEntete>();

            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.AbonnementEntete);
            var listInfolibreDocument = ListInfoLibreDocument;

            F_ABOENTETERepository abonnementEnteteRepository = new F_ABOENTETERepository(Context);

            abonnementEnteteRepository.GetByCriteria(criteriaMapped, null, 0, 0, listInfolibreDocument).ForEach(o =>
            {
                data.Add(Map(o));
            });

            // Null when the subscription has no header; when several rows match, only the first
            // mapped one is returned.
            return data.FirstOrDefault();
        }

        /// <summary>
        /// Validates a header before insertion and fills its defaults in place on the passed
        /// object. Passing null as the previous header makes each CheckOrInitialize method apply
        /// its insert rules. It throws ArgumentException on a zero subscription id, an unknown
        /// subscription or an invalid field.
        /// </summary>
        internal void CheckInsert(AbonnementEntete abonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            
            if (abonnementEntete.IdAbonnement == 0)
            {
                throw new ArgumentException("L'identifiant de l'abonnement est requis !");
            }

            CheckEnumsValueValidity(abonnementEntete);

            // The subscription is loaded once and handed to the checks that depend on its tiers
            // type or on whether it is a model.
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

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
        /// Maps the header before the transaction opens, then inserts it and applies the payment
        /// model inside one ExecuteInTransaction call. No validation runs here beyond the null
        /// check.
        /// </summary>
        internal void Insert(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            F_ABOENTETERepository repository = new F_ABOENTETERepository(Context);
            F_ABOENTETE fAboEntete = MapInsert(abonnementEntete, guidCreateur);
            ExecuteInTransaction(() =>
            {
                repository.Insert(fAboEntete);
                AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        #endregion

        #endregion

        #region Check

        #region Private methods

        /// <summary>
        /// Validates the header's currency and exchange rate and turns the dossier's own currency
        /// into 0. On update, an unchanged pair returns at once, and once the subscription has
        /// lines the old currency and rate are put back whatever was passed. Example: an insert
        /// whose IdDevise names the same currency as the dossier ends with IdDevise 0 and
        /// CoursDevise 0.
        /// </summary>
        private void CheckOrInitializeDeviseEtCours(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null)
            {
                if (oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise && oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise)
                {
                    return;
                }

                if (GetNbLignesAbonnement(abonnementEntete.IdAbonnement) > 0)
                {
                    abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
                    abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;
                    return;
                }
            }

            if (abonnementEntete.IdDevise < 0)
            {
                throw new ArgumentException(string.Format("La devise {0} est invalide !", abonnementEntete.IdDevise));
            }

            // The currency is looked up only when it changed on update or is non-zero on insert;
            // an update that changes only the rate skips the lookup.
            if ((oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise) ||
                (oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0))
            {
                Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);

                if (devise == null)
                {
                    throw new ArgumentException(string.Format("La devise {0} n'existe pas !", abonnementEntete.IdDevise));
                }

                Devise deviseComptable = Manager.CommonManager.DossierManager.GetDeviseDossier();

                if (devise.Id == deviseComptable.Id)
                {
                    abonnementEntete.IdDevise = 0;
                }
            }

            // Currency 0 stands for the dossier currency, whose rate is stored as 0 whatever rate
            // was passed.
            if (abonnementEntete.IdDevise == 0)
            {
                abonnementEntete.CoursDevise = 0;
                return;
            }

            if (abonnementEntete.CoursDevise < 0)
            {
                throw new ArgumentException(string.Format("Le cours de devise ne peut pas être négatif"));
            }
        }

        /// <summary>
        /// On update, an unchanged invoice count returns without checks. Non-supplier subscriptions
        /// accept 0 to 50 invoices, and supplier subscriptions are set to 1 whatever was passed.
        /// </summary>
        private void CheckOrInitializeNbFactures(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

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

                if (abonnementEntete.NbFactures > 50)
                {
                    throw new ArgumentException(string.Format("Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {0}]", abonnementEntete.NbFactures));
                }
            }
            else
            {
                //nb facture est forcé sur 1 pour les abonnements de type Fournisseur
                abonnementEntete.NbFactures = 1;
            }
        }

        /// <summary>
        /// Accepts 0 or the index of an existing shipping mode. A value of 0 becomes the previous
        /// header's mode on update, or 1 on insert; that default is not looked up.
        /// </summary>
        private void CheckOrInitializeModeExpedition(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
            {
                return;
            }

            if (abonnementEntete.IdModeExpedition < 0)
            {
                throw new ArgumentException(string.Format("La valeur {0} de mode d'expédition est invalide !", abonnementEntete.IdModeExpedition));
            }

            if (abonnementEntete.IdModeExpedition > 0 && Manager.Gecomaes.ModeExpeditionManager.GetByIndice(abonnementEntete.IdModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Le mode d'expédition {0} n'existe pas !", abonnementEntete.IdModeExpedition));
            }

            if (abonnementEntete.IdModeExpedition == 0)
            {
                abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdModeExpedition : (short)1;
            }
        }

        /// <summary>
        /// Model and supplier subscriptions carry no delivery address and get 0. For the others, 0
        /// takes the old address on update or picks one on insert, and a positive id must belong to
        /// the subscription's third party.
        /// </summary>
        private void CheckOrInitializeAdresseLivraison(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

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
                    return;
                }

                // For a new header, a main delivery address of the third party is preferred,
                // otherwise the first one found; none at all is an error. The address found becomes
                // the header's delivery address.
                IEnumerable<AdresseLivraison> listAdresseLivraison = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers);
                AdresseLivraison adresseLivraison = listAdresseLivraison.FirstOrDefault(o => o.EstPrincipale);

                if (adresseLivraison == null)
                {
                    adresseLivraison = listAdresseLivraison.FirstOrDefault();
                }

                if (adresseLivraison == null)
                {
                    throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");
                }

                abonnementEntete.IdAdresseLivraison = adresseLivraison.Id;
            }
            else if (abonnementEntete.IdAdresseLivraison > 0 && !Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers).Any(o => o.Id == abonnementEntete.IdAdresseLivraison))
            {
                throw new ArgumentException(string.Format("L'adresse de livraison {0} ne fait pas parti des adresses de livraison du tiers '{1}' !", abonnementEntete.IdAdresseLivraison, abonnement.NumeroTiers));
            }
        }

        /// <summary>
        /// On insert, a depot of 0 becomes the main depot. On update, a supplier subscription that
        /// already has lines keeps its old depot whatever was passed. Otherwise 0 falls back to the
        /// old depot and a positive id must exist.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
            {
                return;
            }

            if (oldEnteteAbonnement == null)
            {
                // The default is passed as a delegate, so GetIdDepotPrincipal runs only when the
                // depot is 0.
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () =>
                {
                    return GetIdDepotPrincipal();
                });

                return;
            }

            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                if (GetNbLignesAbonnement(abonnement.Id) > 0)
                {
                    abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;
                    return;
                }

                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () =>
                {
                    return oldEnteteAbonnement.IdDepot;
                });
            }
            else
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () =>
                {
                    return oldEnteteAbonnement.IdDepot;
                });
            }
        }

        /// <summary>
        /// Throws on a negative depot and verifies that a positive one exists. A depot of 0 is
        /// replaced with the delegate's result, which is not checked.
        /// </summary>
        private void CheckValidityIdDepotSetToValueIf0(AbonnementEntete abonnementEntete, Func<int> getIdDepotIf0)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(getIdDepotIf0, nameof(getIdDepotIf0));

            if (abonnementEntete.IdDepot < 0)
            {
                throw new ArgumentException(string.Format("Le dépot {0} est invalide !", abonnementEntete.IdDepot));
            }

            if (abonnementEntete.IdDepot == 0)
            {
                abonnementEntete.IdDepot = getIdDepotIf0();
            }
            else if (Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot) == null)
            {
                throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", abonnementEntete.IdDepot));
            }
        }

        /// <summary>
        /// Counts the subscription's lines. A non-zero count makes the update checks keep the old
        /// currency and rate, and the old depot of supplier subscriptions.
        /// </summary>
        private int GetNbLignesAbonnement(int idAbonnement)
        {
            F_ABOLIGNERepository aboLigneRepository = new F_ABOLIGNERepository(Context);

            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria criteriaMapped = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);

            return aboLigneRepository.GetCountByCriteria(criteriaMapped);
        }

        /// <summary>
        /// Only client subscriptions choose their periodicity: a negative value throws, 0 becomes
        /// the old value on update or 1 on insert, and a positive value must exist. Every
        /// non-client type, Interne included, is set to 1.
        /// </summary>
        private void CheckOrInitializePeriodicite(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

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

                    abonnementEntete.Periodicite = 1;
                    return;
                }

                if (Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite) == null)
                {
                    throw new ArgumentException(string.Format("La périodicité {0} n'existe pas !", abonnementEntete.Periodicite));
                }
            }
            else //Si l'abonnement est pour un fournisseur pas de périodicité visible
            {
                abonnementEntete.Periodicite = 1;
            }
        }

        /// <summary>
        /// Collaborator 0 means none and passes. A positive id must name an existing collaborator
        /// whose profile fits the subscription's tiers type, and the subscription is reloaded here
        /// because no Abonnement is passed in.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementEntete abonnementEnTete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEnTete, nameof(abonnementEnTete));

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
                Collaborateur collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);
                Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
            }
        }

        /// <summary>
        /// Client and internal subscriptions need a seller profile and supplier subscriptions need
        /// a buyer profile; any other tiers type passes unchecked.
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
                    {
                        if (!collaborateur.EstVendeur)
                        {
                            throw new ArgumentException(string.Format("Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type vendeur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));
                        }

                        break;
                    }
                case AbonnementTypeTiers.Fournisseur:
                    {
                        if (!collaborateur.EstAcheteur)
                        {
                            throw new ArgumentException(string.Format("Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type acheteur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Resolves the paying third party, trying the branches in order. On update an empty value
        /// keeps the old payer, even for a model; otherwise a model gets none; otherwise a blank
        /// value defaults to the subscription's own third party, and a given one must exist and
        /// match the tiers type. Example: an update of a client subscription sending a single space
        /// is not empty, so it reaches the last branch and becomes NumeroTiers.
        /// </summary>
        private void CheckOrInitializeTiersPayeur(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, nameof(abonnementEntete));
            ThrowArgumentNullExceptionIfNull(abonnement, nameof(abonnement));

            if (oldAbonnementEntete != null && string.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
            {
                abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
            }
            else if (abonnement.AbonnementType == AbonnementType.Modele)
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
                    Tiers tiersPayeur = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                    // Internal subscriptions accept any existing third party as payer, since no
                    // case checks them.
                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            {
                                if (!(tiersPayeur is Client))
                                {
                                    throw new ArgumentException("Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un client !");
                                }
                                break;
                            }
                        case AbonnementTypeTiers.Fournisseur:
                            {
                                if (!(tiersPayeur is Fournisseur))
                                {
                                    throw new ArgumentException("Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un fournisseur !");
                                }
                                break;
                            }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
