/*
 * Builds and stores the periods of a subscription and validates the header of a subscription
 * before it is inserted. CreateAboPeriodeCollection steps from a start date aligned to the
 * periodicity up to DateFin, and derives a generation date and a delivery date for each period
 * through GetDateCalculee. CheckInsert runs a chain of CheckOrInitialize methods on the header,
 * and each of them can throw, fill in a default or change the header in place. Each of these
 * methods treats a null old header as an insertion and a non-null one as an update. Insert then
 * writes the header and applies the payment model inside one ExecuteInTransaction call.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Copies one payment condition onto a payment row for the given subscription number; the
        /// two enum types are cast to nullable short to fit the row's columns.
        /// </summary>
        private F_ABOREGLEMENT Map(int idAbonnement, ConditionReglement reglement)
        {
            // The creation time is the current local time with its milliseconds removed by
            // TimeWithoutMilliseconds.
            return new F_ABOREGLEMENT
            {
                AB_No = idAbonnement,
                N_Reglement = reglement.IdReglement,
                RA_Condition = (short?)reglement.TypeConditionReglement,
                RA_JourTb01 = reglement.JourTombee1,
                RA_JourTb02 = reglement.JourTombee2,
                RA_JourTb03 = reglement.JourTombee3,
                RA_JourTb04 = reglement.JourTombee4,
                RA_JourTb05 = reglement.JourTombee5,
                RA_JourTb06 = reglement.JourTombee6,
                RA_NbJour = reglement.NbJour,
                RA_TRepart = (short?)reglement.TypeRepartition,
                RA_VRepart = reglement.ValeurRepartition,
                cbCreateur = "W100",
                cbCreation = DateTime.Now.TimeWithoutMilliseconds()
            };
        }

        #region PERIODICITE

        /// <summary>
        /// Loads the subscription again by its id, so the call throws ArgumentException if no such
        /// subscription exists, then computes and stores its periods.
        /// </summary>
        private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
        {
            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
            // The periods carry AB_No from abonnement.Id, so the subscription must already have
            // its stored number, as InsertAbonnement sets it.
            IEnumerable<F_ABOPERIODE> aboperiodeCollection = CreateAboPeriodeCollection(abonnement, guidCreateur);
            F_ABOPERIODERepository aboperiodeRepository = GetNewF_ABOPERIODERepository();

            // Each period is inserted one by one through the same repository, with no transaction
            // opened here.
            foreach (F_ABOPERIODE aboperiode in aboperiodeCollection)
            {
                aboperiodeRepository.Insert(aboperiode);
            }
        }

        /// <summary>
        /// Maps and inserts the subscription row, then reads it back to learn the number the
        /// database gave it.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur)
        {
            F_ABONNEMENT fAbonnement = Map(abonnement, guidCreateur);
            F_ABONNEMENTRepository aboRepository = GetNewF_ABONNEMENTRepository();

            aboRepository.Insert(fAbonnement);

            // Looks up the row by the cbMarq value the entity holds after Insert, because AB_No is
            // read from the stored row rather than from the mapped entity.
            fAbonnement = aboRepository.GetByWhere("cbMarq = @cbMarq", new List<System.Data.SqlClient.SqlParameter>() {
            new System.Data.SqlClient.SqlParameter("@cbMarq", fAbonnement.cbMarq) }).FirstOrDefault();

            // If the lookup finds nothing, abonnement.Id keeps its previous value.
            if (fAbonnement != null)
                abonnement.Id = fAbonnement.AB_No.GetValueOrDefault();
        }

        /// <summary>
        /// Cette méthode calcul les périodes de l'abonnement selon les informations de celui-ci.
        /// </summary>
        /// <param name="abonnement"></param>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        private IEnumerable<F_ABOPERIODE> CreateAboPeriodeCollection(Abonnement abonnement, Guid? guidCreateur)
        {
            // Starts empty; if DateDebut is already after DateFin the loop never runs and an empty
            // list is returned.
            List<F_ABOPERIODE> collection = new List<F_ABOPERIODE>();
            // For Jours, Semaine, Mois and Annee the first period starts on DateDebut itself; the
            // two civil types below move it back, so their first period can begin before
            // DateDebut.
            DateTime dateDebutPeriode = abonnement.DateDebut;

            //Si la périodicité est mensuelle alors on se base sur le premier jour du mois de la date de début
            if (abonnement.TypePeriodicite == AbonnementTypePeriodicite.MoisCivil)
                dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);

            //Si la périodicité est annuelle alors on se base sur le premier jour d'année de la date de début
            if (abonnement.TypePeriodicite == AbonnementTypePeriodicite.AnneeCivile)
                dateDebutPeriode = new DateTime(abonnement.DateDebut.Year, 1, 1);

            // Zero entries are dropped here because GetDateCalculee uses 0 as its "no day found"
            // value, so a real day 0 would be mistaken for a miss.
            IEnumerable<short> jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            IEnumerable<short> jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);

            //Pour chaque période calculée on va appliquer les délais de générations et de livraisons
            while (dateDebutPeriode <= abonnement.DateFin)
            {
                DateTime debutPeriode = dateDebutPeriode;
                // The end of a period is the day before the next start. Example with MoisCivil,
                // Periodicite 1, DateDebut 15 March and DateFin 10 June: the periods are 1–31
                // March, 1–30 April, 1–31 May and 1–10 June, and the next start, 1 July, ends the
                // loop.
                DateTime finPeriode = GetDateDebutPeriodeSuivante(debutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);

                //Si la date de fin de période excede la date de fin de l'abonnement alors on positionne la date de fin de l'abonnement
                if (finPeriode > abonnement.DateFin)
                    finPeriode = abonnement.DateFin;

                // Generation and delivery use the same period bounds but their own offsets,
                // reference type and due days.
                DateTime dateGeneration = GetDateCalculee(debutPeriode, finPeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                DateTime dateLivraison = GetDateCalculee(debutPeriode, finPeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

                // Each period starts from a fresh entity from GetNewF_ABOPERIODE, and only the
                // fields below are set on it here.
                F_ABOPERIODE aboPeriode = GetNewF_ABOPERIODE();

                aboPeriode.AB_No = abonnement.Id;
                aboPeriode.PE_Debut = debutPeriode;
                aboPeriode.PE_Fin = finPeriode;
                aboPeriode.PE_Generation = dateGeneration;
                aboPeriode.PE_Livraison = dateLivraison;
                aboPeriode.cbCreationUser = guidCreateur;

                collection.Add(aboPeriode);

                //On passe sur la date de début de la période suivante
                dateDebutPeriode = GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite);
            }

            // The list is fully built before it is returned, so InsertPeriodicite inserts nothing
            // until every period has been computed.
            return collection;
        }

        /// <summary>
        /// Moves a start date forward by Periodicite units of the periodicity type; for any type
        /// not listed the date comes back unchanged.
        /// </summary>
        private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, AbonnementTypePeriodicite typePeriodicite, short periodicite)
        {
            DateTime result = dateDebutPeriode;

            switch (typePeriodicite)
            {
                case AbonnementTypePeriodicite.Jours: result = dateDebutPeriode.AddDays(periodicite); break;
                case AbonnementTypePeriodicite.Semaine: result = dateDebutPeriode.AddDays(7 * periodicite); break;
                case AbonnementTypePeriodicite.Mois:
                // The civil and plain variants step the same way and differ only in the aligned
                // first start. AddMonths clamps the day, and since each step starts from the
                // previous result, Mois from 31 January gives 28 February (outside leap years) and
                // then 28 March.
                case AbonnementTypePeriodicite.MoisCivil: result = dateDebutPeriode.AddMonths(periodicite); break;
                case AbonnementTypePeriodicite.Annee:
                case AbonnementTypePeriodicite.AnneeCivile: result = dateDebutPeriode.AddYears(periodicite); break;
            }

            return result;
        }

        /// <summary>
        /// Derives a period date: it takes the start or the end of the period, moves it back by
        /// nbJours days, then, if due days are given, moves it forward to the next due day.
        /// </summary>
        private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, short nbJours, AbonnementDateReference typeDateReference, IEnumerable<short> jourTombeCollection)
        {
            //La date de reference est la date sur laquelle le décalage va se calculer
            DateTime dateReference = DateTime.MinValue;

            switch (typeDateReference)
            {
                case AbonnementDateReference.DateDebut: dateReference = dateDebutPeriode; break;
                case AbonnementDateReference.DateFin: dateReference = dateFinPeriode; break;
            }

            //On calcul la date de décalage en fonction du signe
            dateReference = dateReference.AddDays(-nbJours);

            // With no due days, the offset date is the result as it is.
            if (jourTombeCollection == null || jourTombeCollection.Count() == 0)
                return dateReference;

            //On récupère le premier jour de tombé qui est le plus proche en fonction de la date calculée
            short? proTempDay = jourTombeCollection.FirstOrDefault(o => o >= dateReference.Day);

            // No due day at or after the offset date's day in the collection order, so the first
            // due day is taken, which is reached in the following month. Example: end 31 March,
            // nbJours 5 gives 26 March; with due days {10, 25}, no day is 26 or later, so 10 is
            // taken and the result is 10 April.
            if (proTempDay == 0)
                proTempDay = jourTombeCollection.FirstOrDefault();

            //Tant que la date calculée n'est pas un jour de tombé alors on va passer sur le jour d'après
            while (proTempDay != dateReference.Day)
            {
                // Steps one day at a time until the day of the month matches; with due days {10,
                // 28} in the same example, 28 is chosen and the result is 28 March.
                dateReference = dateReference.AddDays(1);
            }

            return dateReference;
        }

        #endregion PERIODICITE

        #region ENTETE

        /// <summary>
        /// Reads the header of a subscription through a criterion on IdAbonnement, loaded with the
        /// document free-info fields; returns null when no header matches.
        /// </summary>
        internal AbonnementEntete GetAbonnementEnteteByIdAbonnement(int idAbonnement)
        {
            List<AbonnementEntete> data = new List<AbonnementEntete>();
            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria criteriaBase = Mapper.MapCritereParam(criteria, EntityType.AbonnementEntete);
            List<InfoLibre> listInfoLibre = ListInfoLibreDocument;

            // The 0, 0 arguments are passed with a null third argument; every row found is mapped,
            // but only the first is returned.
            new F_ABOENTETERepository(Context).GetByCriteria(criteriaBase, null, 0, 0, listInfoLibre).ForEach(o =>
            {
                data.Add(Map(o));
            });

            return data.FirstOrDefault();
        }

        /// <summary>
        /// Validates a new header and fills in its defaults. Every check gets null as the old
        /// header, so each one follows its insertion path.
        /// </summary>
        internal void CheckInsert(AbonnementEntete abonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (abonnementEntete.IdAbonnement == 0)
                throw new ArgumentException("L'identifiant de l'abonnement est requis !");

            // Enum values are checked before any lookup, so an out-of-range enum fails before the
            // database is queried.
            CheckEnumsValueValidity(abonnementEntete);

            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // These calls change abonnementEntete in place; Insert only checks for null, so the
            // defaults set here reach the database only if CheckInsert runs first on the same
            // object.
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
        /// Insère l'entête d'abonnement en base de données puis applique le modèle de règlement.
        /// </summary>
        /// <param name="abonnementEntete">entête à insérer</param>
        internal void Insert(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            // The header is mapped before the transaction starts, so a mapping error throws before
            // anything is written.
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            F_ABOENTETERepository enteteAboRepository = new F_ABOENTETERepository(Context);
            F_ABOENTETE fAboEntete = MapInsert(abonnementEntete, guidCreateur);

            // The header insert and AppliquerModeleReglement run inside the same
            // ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                enteteAboRepository.Insert(fAboEntete);

                AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
            });
        }

        /// <summary>
        /// Validates the currency and rate. IdDevise 0 stands for the file's own currency with a
        /// rate of 0.
        /// </summary>
        private void CheckOrInitializeDeviseEtCours(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise
                && oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise)
                return;

            // On an update of a subscription that already has lines, the currency and rate are
            // silently put back to their old values instead of being rejected.
            if (oldEnteteAbonnement != null && GetNbLignesAbonnement(abonnementEntete.IdAbonnement) > 0)
            {
                abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
                abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;
                return;
            }

            if (abonnementEntete.IdDevise < 0)
                throw new ArgumentException(string.Format("La devise {0} est invalide !", abonnementEntete.IdDevise));

            // A lookup is done only when the currency changes on an update, or when a nonzero
            // currency is given on an insert.
            if ((oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise)
                || (oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0))
            {
                Devise devise = Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);

                if (devise == null)
                    throw new ArgumentException(string.Format("La devise {0} n'existe pas !", abonnementEntete.IdDevise));

                Devise deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();

                // Choosing the file's own currency explicitly is normalised to 0; for example, if
                // index 2 is the file currency, IdDevise 2 becomes 0 and the rate is then set to 0
                // below.
                if (devise.Id == deviseDossier.Id)
                    abonnementEntete.IdDevise = 0;
            }

            // With the file's currency the rate is forced to 0, whatever value was given.
            if (abonnementEntete.IdDevise == 0)
            {
                abonnementEntete.CoursDevise = 0;
                return;
            }

            if (abonnementEntete.CoursDevise < 0)
                throw new ArgumentException("Le cours de devise ne peut pas être négatif");
        }

        /// <summary>
        /// Validates the number of invoices, unless it is unchanged on an update.
        /// </summary>
        private void CheckOrInitializeNbFactures(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.NbFactures == abonnementEntete.NbFactures)
                return;

            // For clients and internal subscriptions the value must be between 0 and 50 inclusive;
            // supplier subscriptions are forced to 1 whatever was sent.
            if (abonnement.AbonnementTypeTiers != AbonnementTypeTiers.Fournisseur)
            {
                if (abonnementEntete.NbFactures < 0)
                    throw new ArgumentException(string.Format("Le nombre de factures doit être positif ! [valeur: {0}]", abonnementEntete.NbFactures));

                if (abonnementEntete.NbFactures > 50)
                    throw new ArgumentException(string.Format("Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {0}]", abonnementEntete.NbFactures));
            }
            else
                abonnementEntete.NbFactures = 1;
        }

        /// <summary>
        /// Validates the shipping mode: a negative value throws, and a positive value must exist.
        /// </summary>
        private void CheckOrInitializeModeExpedition(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
                return;

            if (abonnementEntete.IdModeExpedition < 0)
                throw new ArgumentException(string.Format("La valeur {0} de mode d'expédition est invalide !", abonnementEntete.IdModeExpedition));

            if (abonnementEntete.IdModeExpedition > 0
                && Manager.Gecomaes.ModeExpeditionManager.GetByIndice(abonnementEntete.IdModeExpedition) == null)
                throw new ArgumentException(string.Format("Le mode d'expédition {0} n'existe pas !", abonnementEntete.IdModeExpedition));

            // 0 means "not given": it takes the old mode on an update, or mode 1 on an insert.
            if (abonnementEntete.IdModeExpedition == 0)
                abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdModeExpedition : (short)1;
        }

        /// <summary>
        /// Validates or picks the delivery address, which must belong to the subscription's tiers.
        /// </summary>
        private void CheckOrInitializeAdresseLivraison(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdAdresseLivraison == abonnementEntete.IdAdresseLivraison)
                return;

            // Model and supplier subscriptions carry no delivery address, so any value sent is
            // replaced by 0.
            if (abonnement.AbonnementType == AbonnementType.Modele
                || abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.IdAdresseLivraison = 0;
                return;
            }

            if (abonnementEntete.IdAdresseLivraison < 0)
                throw new ArgumentException(string.Format("La valeur {0} d'adresse de livraison est invalide !", abonnementEntete.IdAdresseLivraison));
            else if (abonnementEntete.IdAdresseLivraison == 0)
            {
                // On an update, 0 keeps the old address.
                if (oldEnteteAbonnement != null)
                {
                    abonnementEntete.IdAdresseLivraison = oldEnteteAbonnement.IdAdresseLivraison;
                    return;
                }

                // On an insert, 0 takes the tiers' main address, otherwise the first one listed,
                // and throws if the tiers has no address at all.
                IEnumerable<AdresseLivraison> listeAdresseLiv = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers);
                AdresseLivraison adresseLiv = listeAdresseLiv.FirstOrDefault(o => o.EstPrincipale);

                if (adresseLiv == null)
                    adresseLiv = listeAdresseLiv.FirstOrDefault();

                if (adresseLiv == null)
                    throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");

                abonnementEntete.IdAdresseLivraison = adresseLiv.Id;
            }
            else if (abonnementEntete.IdAdresseLivraison > 0
                && Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers).Any(o => o.Id == abonnementEntete.IdAdresseLivraison) == false)
                throw new ArgumentException(string.Format("L'adresse de livraison {0} ne fait pas parti des adresses de livraison du tiers '{1}' !", abonnementEntete.IdAdresseLivraison, abonnement.NumeroTiers));
        }

        /// <summary>
        /// Validates or fills the depot. On an insert, 0 becomes the main depot; on an update, 0
        /// keeps the old depot.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
                return;

            // Insert path: the main depot is only fetched when IdDepot is 0.
            if (oldEnteteAbonnement == null)
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () =>
                {
                    return GetIdDepotPrincipal();
                });

                return;
            }

            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            // On a supplier subscription that already has lines, the depot cannot change and is
            // silently put back to the old one.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                if (GetNbLignesAbonnement(abonnement.Id) > 0)
                    abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;
                else
                    CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);

                return;
            }

            CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);
        }

        /// <summary>
        /// Rejects negative depots and checks that a positive depot exists; 0 is replaced by the
        /// value from getIdDepotIf0. The delegate delays that lookup until it is needed, and the
        /// value it returns is not checked again here.
        /// </summary>
        private void CheckValidityIdDepotSetToValueIf0(AbonnementEntete abonnementEntete, Func<int> getIdDepotIf0)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(getIdDepotIf0, "getIdDepotIf0");

            if (abonnementEntete.IdDepot < 0)
                throw new ArgumentException(string.Format("Le dépot {0} est invalide !", abonnementEntete.IdDepot));

            // A depot returned by the delegate is stored without the existence check, which only
            // applies to a depot sent by the caller.
            if (abonnementEntete.IdDepot == 0)
                abonnementEntete.IdDepot = getIdDepotIf0();
            else if (Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot) == null)
                throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", abonnementEntete.IdDepot));
        }

        /// <summary>
        /// Counts the lines of a subscription; several checks use a count above 0 to lock fields
        /// that must not change once lines exist.
        /// </summary>
        private int GetNbLignesAbonnement(int idAbonnement)
        {
            F_ABOLIGNERepository aboLigneRepository = new F_ABOLIGNERepository(Context);
            Criteria criteria = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            Criteria criteriaBase = Mapper.MapCritereParam(criteria, EntityType.AbonnementLigne);

            return aboLigneRepository.GetCountByCriteria(criteriaBase);
        }

        /// <summary>
        /// Validates the periodicity index against the periodicity list, only for client
        /// subscriptions.
        /// </summary>
        private void CheckOrInitializePeriodicite(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldAbonnementEntete != null && oldAbonnementEntete.Periodicite == abonnementEntete.Periodicite)
                return;

            // For clients, 0 keeps the old value on an update or becomes 1 on an insert, and a
            // positive value must exist.
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                if (abonnementEntete.Periodicite < 0)
                    throw new ArgumentException(string.Format("La valeur de périodicité {0} est invalide !", abonnementEntete.Periodicite));

                if (abonnementEntete.Periodicite == 0)
                {
                    if (oldAbonnementEntete != null)
                    {
                        abonnementEntete.Periodicite = oldAbonnementEntete.Periodicite;
                        return;
                    }

                    abonnementEntete.Periodicite = 1;
                }
                else if (Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite) == null)
                    throw new ArgumentException(string.Format("La périodicité {0} n'existe pas !", abonnementEntete.Periodicite));
            }
            else
            {
                // Every non-client subscription is forced to periodicity 1.
                abonnementEntete.Periodicite = 1;
            }
        }

        /// <summary>
        /// 0 means no salesperson and is accepted as is; a positive id must exist and must fit the
        /// subscription's tiers type.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementEntete abonnementEnTete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEnTete, "abonnementEnTete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCollaborateur == abonnementEnTete.IdCollaborateur)
                return;

            // The subscription is loaded again by id because this check does not receive it from
            // CheckInsert.
            if (abonnementEnTete.IdCollaborateur < 0)
                throw new ArgumentException(string.Format("Le code collaborateur {0} est invalide !", abonnementEnTete.IdCollaborateur));
            else if (abonnementEnTete.IdCollaborateur > 0)
            {
                Collaborateur collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);
                Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
            }
        }

        /// <summary>
        /// Checks the role of the collaborator against the tiers type; types not listed here are
        /// not checked.
        /// </summary>
        private void CheckCollaborateurThrowExceptionIfInvalid(Abonnement abonnement, Collaborateur collaborateur)
        {
            if (abonnement == null)
                throw new ArgumentNullException("abonnement");

            if (collaborateur == null)
                throw new ArgumentNullException("collaborateur");

            // Client and internal subscriptions need a collaborator who sells; supplier
            // subscriptions need one who buys.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (!collaborateur.EstVendeur)
                        throw new ArgumentException(string.Format("Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type vendeur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (!collaborateur.EstAcheteur)
                        throw new ArgumentException(string.Format("Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type acheteur !", abonnement.AbonnementTypeTiers, collaborateur.Nom, collaborateur.Prenom));
                    break;
            }
        }

        /// <summary>
        /// Chooses and validates the paying tiers, which defaults to the subscription's own tiers.
        /// </summary>
        private void CheckOrInitializeTiersPayeur(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            // On an update, a null or empty value keeps the old payer. This runs before the model
            // check, so an update never clears the payer this way.
            if (oldAbonnementEntete != null && string.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
            {
                abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
                return;
            }

            // Model subscriptions have no paying tiers.
            if (abonnement.AbonnementType == AbonnementType.Modele)
            {
                abonnementEntete.NumeroTiersPayeur = null;
                return;
            }

            // A blank value, including one made only of spaces, falls back to the subscription's
            // tiers number. Because of this, an update that sends only spaces also ends up here
            // rather than keeping the old payer.
            if (string.IsNullOrWhiteSpace(abonnementEntete.NumeroTiersPayeur))
                abonnementEntete.NumeroTiersPayeur = abonnement.NumeroTiers;
            else
            {
                Tiers tiers = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                // The payer must exist and be of the same kind as the subscription: a Client for
                // client subscriptions and a Fournisseur for supplier ones. Internal subscriptions
                // get no kind check.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        if (!(tiers is Client))
                            throw new ArgumentException("Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un client !");
                        break;

                    case AbonnementTypeTiers.Fournisseur:
                        if (!(tiers is Fournisseur))
                            throw new ArgumentException("Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '" + abonnementEntete.NumeroTiersPayeur + "' n'est pas un fournisseur !");
                        break;
                }
            }
        }
        #endregion ENTETE
    }
}
