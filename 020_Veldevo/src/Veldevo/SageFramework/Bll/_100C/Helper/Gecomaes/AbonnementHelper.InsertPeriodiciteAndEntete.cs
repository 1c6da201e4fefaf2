/*
 * Validates, defaults and stores subscription data. Payment conditions are mapped to
 * F_ABOREGLEMENT rows. A subscription is inserted and its database number is read back. Period
 * rows are built from the subscription's start date, end date and periodicity. Header fields are
 * checked and defaulted before an F_ABOENTETE row is written. Each CheckOrInitialize method takes
 * the previous header: when it is null (as in CheckInsert) insert defaults apply, and when a value
 * is unchanged the method returns early. CheckInsert changes the header in place, so its defaults
 * reach Insert only when it is called first on the same object.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using System.Data.SqlClient;
using F_ABOPERIODE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOPERIODE;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Mapping

        /// <summary>
        /// Copies a payment condition onto a new F_ABOREGLEMENT row for the given subscription
        /// number; the condition and repartition enums are cast to short for their columns, the six
        /// due days are copied as they are, and the creator field is set to the fixed marker W100.
        /// </summary>
        private F_ABOREGLEMENT Map(int idAbonnement, ConditionReglement reglement)
        {
            var aboReglement = new F_ABOREGLEMENT()
            {
                AB_No = idAbonnement,
                N_Reglement = reglement.IdReglement,
                RA_Condition = (short) reglement.TypeConditionReglement,
                RA_JourTb01 = reglement.JourTombee1,
                RA_JourTb02 = reglement.JourTombee2,
                RA_JourTb03 = reglement.JourTombee3,
                RA_JourTb04 = reglement.JourTombee4,
                RA_JourTb05 = reglement.JourTombee5,
                RA_JourTb06 = reglement.JourTombee6,
                RA_NbJour = reglement.NbJour,
                RA_TRepart = (short) reglement.TypeRepartition,
                RA_VRepart = reglement.ValeurRepartition,
                cbCreateur = "W100"
            };

            return aboReglement;
        }

        #endregion

        #region Generation périodicité

        /// <summary>
        /// Reloads the subscription by id, then builds the whole list of periods before inserting
        /// any of them, one row per period, in period order, through a single repository instance.
        /// </summary>
        private void InsertPeriodicite(int idAbonnement, Guid? guidCreateur)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
            var aboPeriodeCollection = CreateAboPeriodeCollection(abonnement, guidCreateur);
            var repo = GetNewF_ABOPERIODERepository();

            foreach (var o in aboPeriodeCollection)
            {
                repo.Insert(o);
            }
        }

        /// <summary>
        /// After the insert, the row is read again by the cbMarq held on the dto so the AB_No
        /// assigned in the database can be copied onto the model; the periods built later take that
        /// Id as their AB_No.
        /// </summary>
        private void InsertAbonnement(Abonnement abonnement, Guid? guidCreateur)
        {
            var dto = Map(abonnement, guidCreateur);
            var repo = GetNewF_ABONNEMENTRepository();
            repo.Insert(dto);

            dto = repo.GetByWhere("cbMarq = @cbMarq", new List<SqlParameter> { new SqlParameter("@cbMarq", dto.cbMarq) }).FirstOrDefault();
            // When no row comes back, abonnement.Id keeps its previous value; a null AB_No becomes
            // 0.
            if (dto != null)
                abonnement.Id = dto.AB_No.GetValueOrDefault();
        }

        /// <summary>
        /// Walks from the start date to the end date, cutting the range into contiguous periods and
        /// giving each one a generation date and a delivery date.
        /// </summary>
        private IEnumerable<F_ABOPERIODE> CreateAboPeriodeCollection(Abonnement abonnement, Guid? guidCreateur)
        {
            var retour = new List<F_ABOPERIODE>();

            //Vérif si 1ère période commence par 01/month ou 01/01
            var dateDebut = abonnement.DateDebut;

            // Only the civil types move the first start back: in MoisCivil a start on the 15th of
            // a month becomes the 1st of that month, and in AnneeCivile it becomes the 1st of
            // January of that year; other types keep DateDebut.
            switch (abonnement.TypePeriodicite)
            {
                case AbonnementTypePeriodicite.MoisCivil:
                    dateDebut = new DateTime(abonnement.DateDebut.Year, abonnement.DateDebut.Month, 1);

                    break;

                case AbonnementTypePeriodicite.AnneeCivile:
                    dateDebut = new DateTime(abonnement.DateDebut.Year, 1, 1);

                    break;
            }

            // On définie les collections de jour de tombée
            var jourTombeGenerationCollection = GetJourTombeGenerationCollection(abonnement).Where(o => o != 0);
            var jourTombeLivraisonCollection = GetJourTombeLivraisonCollection(abonnement).Where(o => o != 0);

            // Each period starts at the previous start moved forward by the periodicity, and the
            // loop stops once a start passes DateFin. Example: Mois with periodicity 1, start on
            // the 1st of January and end on the 15th of March give three periods: all of January,
            // all of February, and the 1st to the 15th of March.
            for (; dateDebut <= abonnement.DateFin; dateDebut = GetDateDebutPeriodeSuivante(dateDebut, abonnement.TypePeriodicite, abonnement.Periodicite))
            {
                var dateDebutPeriode = dateDebut;
                // Ending one day before the next start keeps periods back to back without overlap.
                var dateFinPeriode = GetDateDebutPeriodeSuivante(dateDebutPeriode, abonnement.TypePeriodicite, abonnement.Periodicite).AddDays(-1);

                // cas des dérnières périodes car GMAO ne vérifie pas cela
                if (dateFinPeriode > abonnement.DateFin)
                {
                    // Only the last period can reach past DateFin, and it is cut back to DateFin.
                    dateFinPeriode = abonnement.DateFin;
                }

                // Generation and delivery dates are worked out independently from the same period
                // bounds, each with its own day offset, reference type and due days.
                var dateGeneration = GetDateCalculee(dateDebutPeriode, dateFinPeriode, abonnement.NbJoursGeneration, abonnement.TypeGeneration, jourTombeGenerationCollection);
                var dateLivraison = GetDateCalculee(dateDebutPeriode, dateFinPeriode, abonnement.NbJoursLivraison, abonnement.TypeLivraison, jourTombeLivraisonCollection);

                var aboPeriode = GetNewF_ABOPERIODE();

                aboPeriode.AB_No = abonnement.Id;
                aboPeriode.PE_Debut = dateDebutPeriode;
                aboPeriode.PE_Fin = dateFinPeriode;
                aboPeriode.PE_Generation = dateGeneration;
                aboPeriode.PE_Livraison = dateLivraison;

                retour.Add(aboPeriode);
            }

            return retour;
        }

        /// <summary>
        /// Civil and non-civil types advance in the same way; they differ only in the snapping done
        /// before the loop. AddMonths clamps to the end of the month, so a Mois start on January
        /// 31st gives February 28th or 29th, and later periods keep that day. A type not listed
        /// returns the input date unchanged.
        /// </summary>
        private DateTime GetDateDebutPeriodeSuivante(DateTime dateDebutPeriode, AbonnementTypePeriodicite typePeriodicite, short periodicite)
        {
            var dateDebutPeriodeSuivante = dateDebutPeriode;

            switch (typePeriodicite)
            {
                case AbonnementTypePeriodicite.Jours:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(periodicite);
                    break;

                case AbonnementTypePeriodicite.Semaine:
                    dateDebutPeriodeSuivante = dateDebutPeriode.AddDays(7 * periodicite);
                    break;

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
        /// Takes the period start or end, depending on the reference type, and subtracts nbJours.
        /// With due days, it then moves forward to the first date whose day of month is the chosen
        /// due day. A reference type not listed leaves the reference at DateTime.MinValue.
        /// </summary>
        private DateTime GetDateCalculee(DateTime dateDebutPeriode, DateTime dateFinPeriode, short nbJours, AbonnementDateReference typeDateReference, IEnumerable<short> jourTombeCollection)
        {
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

            dateReference = dateReference.AddDays(-nbJours);

            // Without due days, the date is the reference minus the offset. Example: period end on
            // the 30th with nbJours 5 gives the 25th.
            if (jourTombeCollection == null || jourTombeCollection.Count() == 0)
                return dateReference;

            // The choice follows collection order, not the smallest value: with days {5, 25} and a
            // reference on the 20th, 25 is chosen; with {25, 5} and a reference on the 3rd, 25 is
            // also chosen, not 5.
            var jourTombe = jourTombeCollection.FirstOrDefault(o => o >= dateReference.Day);

            // Dans le cas où l'on ne trouve pas de jour plus grand que dateReference.Day
            jourTombe = jourTombe == 0 ? jourTombeCollection.FirstOrDefault() : jourTombe;

            // Steps one day at a time until the day of month matches. A due day of 30 from
            // February 10th therefore skips February and lands on March 30th.
            while (jourTombe != dateReference.Day)
            {
                dateReference = dateReference.AddDays(1);
            }

            return dateReference;
        }

        #endregion

        #region SELECT

        /// <summary>
        /// Queries headers with an IdAbonnement equality criterion, loads the free information
        /// fields of the document, and maps each row. It returns the first mapped header, or null
        /// when the subscription has none.
        /// </summary>
        internal AbonnementEntete GetAbonnementEnteteByIdAbonnement(int idAbonnement)
        {
            var retour = new List<AbonnementEntete>();

            var critereDto = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            var dtoCriteria = Mapper.MapCritereParam(critereDto, EntityType.AbonnementEntete);
            var infoLibre = ListInfoLibreDocument;

            var repo = new F_ABOENTETERepository(Context);
            var listDto = repo.GetByCriteria(dtoCriteria, null, 0, 0, infoLibre);
            listDto.ForEach(o => { retour.Add(Map(o)); });

            return retour.FirstOrDefault();
        }

        #endregion

        #region INSERT

        /// <summary>
        /// Checks a header about to be inserted. It throws on a null header, a zero subscription
        /// id, invalid enum values, or a subscription that cannot be loaded. Each field check is
        /// then run with no previous header, so zero or empty values get insert defaults and the
        /// header is changed in place.
        /// </summary>
        internal void CheckInsert(AbonnementEntete abonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (abonnementEntete.IdAbonnement == 0)
            {
                throw new ArgumentException("L'identifiant de l'abonnement est requis !");
            }

            CheckEnumsValueValidity(abonnementEntete);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            CheckOrInitializeTiersPayeur(abonnementEntete, abonnement, null);
            CheckOrInitializeCompteGeneral(abonnementEntete, abonnement, null);
            CheckOrInitializeDeviseEtCours(abonnementEntete, null);
            CheckOrInitializeCollaborateur(abonnementEntete, (AbonnementEntete)null);
            CheckOrInitializePeriodicite(abonnementEntete, abonnement, null);
            CheckOrInitializeDepot(abonnementEntete, (AbonnementEntete)null);
            CheckOrInitializeAdresseLivraison(abonnementEntete, abonnement, null);
            CheckOrInitializeModeExpedition(abonnementEntete, null);
            CheckOrInitializeNbFactures(abonnementEntete, abonnement, null);
            CheckOrInitializeSectionAnalytique(abonnementEntete, (AbonnementEntete)null);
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
        /// Maps the header with the creator guid before the transaction starts. The header insert
        /// and the payment model are then run together in the action passed to
        /// ExecuteInTransaction. paramInsert is used only by AppliquerModeleReglement, and this
        /// method does not run CheckInsert itself.
        /// </summary>
        internal void Insert(AbonnementEntete abonnementEntete, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            var repository = new F_ABOENTETERepository(Context);
            var fAboEntete = MapInsert(abonnementEntete, guidCreateur);

            ExecuteInTransaction(() =>
            {
                // À l'insert on ne passe jamais par la BO, sinon on tombe sur des erreurs bizarres...
                repository.Insert(fAboEntete);

                // Et on ajoute le modèle de règlement SANS PASSER PAR LA BO !! (le code dans la BO lance une exception car elle veut utiliser la ws, chose impossible a priori et qui du coup fait tout péter !!)
                AppliquerModeleReglement(abonnementEntete, paramInsert, guidCreateur);
            });
        }


        #region Méthodes Check/initialized valeur

        /// <summary>
        /// An update with unchanged currency and rate returns at once. Once the subscription has
        /// lines, an update puts both old values back. Otherwise a changed or new non-zero currency
        /// must exist, and it becomes 0 when it is the file's own currency. A 0 currency forces a
        /// zero rate, and any other currency needs a rate that is not negative.
        /// </summary>
        private void CheckOrInitializeDeviseEtCours(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            // Si l'abonnement a des lignes, on reprend les valeurs existantes
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise == abonnementEntete.IdDevise && oldEnteteAbonnement.CoursDevise == abonnementEntete.CoursDevise)
                return;

            if (oldEnteteAbonnement != null && GetNbLignesAbonnement(abonnementEntete.IdAbonnement) > 0)
            {
                abonnementEntete.CoursDevise = oldEnteteAbonnement.CoursDevise;
                abonnementEntete.IdDevise = oldEnteteAbonnement.IdDevise;

                return;
            }

            if (abonnementEntete.IdDevise < 0)
            {
                throw new ArgumentException(string.Format("La devise {0} est invalide !", abonnementEntete.IdDevise));
            }

            // && binds tighter than ||, so the lookup runs for an update that changes the currency
            // or for an insert with a non-zero currency. Example: an insert whose IdDevise is the
            // file currency's index ends up with IdDevise 0 and CoursDevise 0.
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDevise != abonnementEntete.IdDevise || oldEnteteAbonnement == null && abonnementEntete.IdDevise > 0)
            {
                var devise = Manager.CommonManager.DeviseManager.GetByIndice(abonnementEntete.IdDevise);

                if (devise == null)
                {
                    throw new ArgumentException(string.Format("La devise {0} n'existe pas !", abonnementEntete.IdDevise));
                }

                var deviseDossier = Manager.CommonManager.DossierManager.GetDeviseDossier();

                if (devise.Id == deviseDossier.Id)
                {
                    abonnementEntete.IdDevise = 0;
                }
            }

            if (abonnementEntete.IdDevise == 0)
            {
                abonnementEntete.CoursDevise = decimal.Zero;
            }
            else
            {
                if (abonnementEntete.CoursDevise < decimal.Zero)
                {
                    throw new ArgumentException("Le cours de devise ne peut pas être négatif");
                }
            }
        }

        /// <summary>
        /// Supplier subscriptions always get 1 invoice, whatever was given. For other tiers types,
        /// a count from 0 to 50 inclusive is accepted unchanged, and values outside that range
        /// throw.
        /// </summary>
        private void CheckOrInitializeNbFactures(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.NbFactures == abonnementEntete.NbFactures)
                return;

            // #807966 : Pour les abonnement fournisseurs, on force la valeur du NbFactures à sa valeur par défaut
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.NbFactures = 1;

                return;
            }

            if (abonnementEntete.NbFactures < 0)
            {
                throw new ArgumentException(string.Format("Le nombre de factures doit être positif ! [valeur: {0}]", abonnementEntete.NbFactures));
            }

            if (abonnementEntete.NbFactures > 50)
            {
                throw new ArgumentException(string.Format("Le nombre de factures doit être compris entre 0 et 50 ! [valeur: {0}]", abonnementEntete.NbFactures));
            }
        }

        /// <summary>
        /// A negative value throws and a positive value must be a known shipping mode. A 0 becomes
        /// the previous mode on update, or mode 1 on insert, so the stored value is never 0 unless
        /// the previous header had 0.
        /// </summary>
        private void CheckOrInitializeModeExpedition(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            // Si le mode de port de l'abonnement est inchangé, on ne fait rien de plus
            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdModeExpedition == abonnementEntete.IdModeExpedition)
                return;

            if (abonnementEntete.IdModeExpedition < 0)
            {
                throw new ArgumentException(string.Format("La valeur {0} de mode d'expédition est invalide !", abonnementEntete.IdModeExpedition));
            }

            // 26.08.16 : Le null/0 pour le mode de port, ça marche sur Sage sur la construction de l'objet sur la BO mais GMAO n'aime pas en base
            // et lance une exception.
            // 28.12.17 : Mise à jour suite à synthèse retour d'expérience - On se raccroche à un mode d'expédition 1
            if (abonnementEntete.IdModeExpedition > 0 && Manager.Gecomaes.ModeExpeditionManager.GetByIndice(abonnementEntete.IdModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Le mode d'expédition {0} n'existe pas !", abonnementEntete.IdModeExpedition));
            }
            else if (abonnementEntete.IdModeExpedition == 0)
            {
                abonnementEntete.IdModeExpedition = oldEnteteAbonnement != null ? oldEnteteAbonnement.IdModeExpedition : (short)1;
            }
        }

        /// <summary>
        /// Model and supplier subscriptions always store 0. For the others a negative value throws,
        /// and 0 falls back to the previous address on update. A positive value must be one of the
        /// delivery addresses listed for the subscription's third party.
        /// </summary>
        private void CheckOrInitializeAdresseLivraison(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdAdresseLivraison == abonnementEntete.IdAdresseLivraison)
                return;

            // Si abonnement diffuseur OU abonnement fournisseur on met IdAdresseLivraison = 0
            // 16/11/16 : On met aussi l'adresse de l'abonnement à 0 s'il est de type diffuseur
            if (abonnement.AbonnementType == AbonnementType.Modele || abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                abonnementEntete.IdAdresseLivraison = 0;
            }
            else
            {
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
                        // On insert, zero takes the third party's delivery address, preferring the
                        // main one; none at all is an error.
                        var listAdresse = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers, null);
                        var adrLivraison = listAdresse.FirstOrDefault(o => o.EstPrincipale) ?? listAdresse.FirstOrDefault();

                        if (adrLivraison == null)
                        {
                            throw new ArgumentException("Il n'existe pas d'adresse de livraison pour le client '" + abonnement.NumeroTiers + "' !");
                        }

                        abonnementEntete.IdAdresseLivraison = adrLivraison.Id;
                    }
                }
                else if (abonnementEntete.IdAdresseLivraison > 0)
                {
                    var listAdresse = Manager.Gecomaes.AdresseLivraisonManager.GetListByTiers(abonnement.NumeroTiers, null);

                    if (!listAdresse.Any(o => o.Id == abonnementEntete.IdAdresseLivraison))
                    {
                        throw new ArgumentException(string.Format("L'adresse de livraison {0} ne fait pas parti des adresses de livraison du tiers '{1}' !",
                                                                    abonnementEntete.IdAdresseLivraison, abonnement.NumeroTiers));
                    }
                }
            }
        }

        /// <summary>
        /// On insert, a 0 depot becomes the main depot and a non-zero one must exist. On update,
        /// the subscription is reloaded: a supplier subscription with lines keeps its old depot,
        /// whatever was asked. All other updates validate the new depot and fall back to the old
        /// one when it is 0.
        /// </summary>
        private void CheckOrInitializeDepot(AbonnementEntete abonnementEntete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdDepot == abonnementEntete.IdDepot)
                return;

            if (oldEnteteAbonnement == null)
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => GetIdDepotPrincipal());
                return;
            }

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementEntete.IdAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur)
            {
                // Si l'abonnement a des lignes, on reprend le dépot qui est present sur l'entete
                if (GetNbLignesAbonnement(abonnement.Id) > 0)
                {
                    abonnementEntete.IdDepot = oldEnteteAbonnement.IdDepot;
                    return;
                }

                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);
            }
            else
            {
                CheckValidityIdDepotSetToValueIf0(abonnementEntete, () => oldEnteteAbonnement.IdDepot);
            }
        }

        /// <summary>
        /// The fallback delegate is called only when IdDepot is 0, so a lookup such as the main
        /// depot runs only in that case; the value it returns is stored without the existence check
        /// used for non-zero depots.
        /// </summary>
        private void CheckValidityIdDepotSetToValueIf0(AbonnementEntete abonnementEntete, Func<int> getIdDepotIf0)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(getIdDepotIf0, "getIdDepotIf0");

            if (abonnementEntete.IdDepot < 0)
            {
                throw new ArgumentException(string.Format("Le dépot {0} est invalide !", abonnementEntete.IdDepot));
            }

            if (abonnementEntete.IdDepot == 0)
            {
                abonnementEntete.IdDepot = getIdDepotIf0();
            }
            else
            {
                var depot = Manager.Gecomaes.StockManager.GetDepot(abonnementEntete.IdDepot);

                if (depot == null)
                {
                    throw new ArgumentException(string.Format("Le dépot {0} n'existe pas !", abonnementEntete.IdDepot));
                }
            }
        }

        /// <summary>
        /// Counts the subscription's lines with an IdAbonnement equality criterion. A count above
        /// zero locks the currency and, for supplier subscriptions, the depot during updates.
        /// </summary>
        private int GetNbLignesAbonnement(int idAbonnement)
        {
            var repoLigneAbo = new F_ABOLIGNERepository(Context);

            var critereDto = new CriteriaComparison("IdAbonnement", ComparisonOperator.Equals, idAbonnement);
            var dtoCriteria = Mapper.MapCritereParam(critereDto, EntityType.AbonnementLigne);

            return repoLigneAbo.GetCountByCriteria(dtoCriteria);
        }

        /// <summary>
        /// Only client subscriptions are validated: a negative value throws, and 0 becomes the
        /// previous value on update or 1 on insert. A positive value must exist in the periodicity
        /// list. Any other tiers type is forced to 1.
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
                {
                    throw new ArgumentException(string.Format("La valeur de périodicité {0} est invalide !", abonnementEntete.Periodicite));
                }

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
                else if (Manager.CommonManager.PeriodiciteManager.GetByIndice(abonnementEntete.Periodicite) == null)
                {
                    throw new ArgumentException(string.Format("La périodicité {0} n'existe pas !", abonnementEntete.Periodicite));
                }
            }
            else
            {
                abonnementEntete.Periodicite = 1;
            }
        }

        /// <summary>
        /// Zero means no collaborator and is kept as it is, with no default assigned. A positive
        /// code is loaded into the local named abonnement, which holds the collaborator, and is
        /// checked against the tiers type of the subscription reloaded from the header's id.
        /// </summary>
        private void CheckOrInitializeCollaborateur(AbonnementEntete abonnementEnTete, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEnTete, "abonnementEnTete");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCollaborateur == abonnementEnTete.IdCollaborateur)
                return;

            if (abonnementEnTete.IdCollaborateur < 0)
            {
                throw new ArgumentException(string.Format("Le code collaborateur {0} est invalide !", abonnementEnTete.IdCollaborateur));
            }
            // Pas de code collaborateur par défaut

            if (abonnementEnTete.IdCollaborateur > 0)
            {
                var abonnement = GetCollaborateurThrowArgumentExceptionIfNull(abonnementEnTete.IdCollaborateur);

                var abo = GetAbonnementThrowArgumentExceptionIfNull(abonnementEnTete.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abo, abonnement);
            }
        }

        /// <summary>
        /// Client and internal subscriptions need a collaborator flagged as seller, and supplier
        /// subscriptions need one flagged as buyer. Any other tiers type passes without a role
        /// check.
        /// </summary>
        private void CheckCollaborateurThrowExceptionIfInvalid(Abonnement abonnement, Collaborateur collaborateur)
        {
            if (abonnement == null)
            {
                throw new ArgumentNullException("abonnement");
            }

            if (collaborateur == null)
            {
                throw new ArgumentNullException("collaborateur");
            }

            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                case AbonnementTypeTiers.Interne:
                    if (!collaborateur.EstVendeur)
                    {
                        throw new ArgumentException(string.Format("Seul les collaborateurs 'vendeur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type vendeur !", abonnement.AbonnementTypeTiers,
                                                                    collaborateur.Nom, collaborateur.Prenom));
                    }
                    break;

                case AbonnementTypeTiers.Fournisseur:
                    if (!collaborateur.EstAcheteur)
                    {
                        throw new ArgumentException(string.Format("Seul les collaborateurs 'acheteur' peuvent être utilisés sur des abonnements {0}. Le profil du collaborateur {1} {2} n'est pas de type acheteur !", abonnement.AbonnementTypeTiers,
                                                                    collaborateur.Nom, collaborateur.Prenom));
                    }
                    break;
            }
        }

        /// <summary>
        /// This method has no early return for unchanged values, so a non-empty payer is checked
        /// again on every update. An update with a null or empty payer takes the previous payer,
        /// for any subscription type. Otherwise a non-model subscription defaults a blank payer to
        /// its own third party, and a model subscription gets null.
        /// </summary>
        private void CheckOrInitializeTiersPayeur(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldAbonnementEntete)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldAbonnementEntete != null && string.IsNullOrEmpty(abonnementEntete.NumeroTiersPayeur))
            {
                abonnementEntete.NumeroTiersPayeur = oldAbonnementEntete.NumeroTiersPayeur;
            }
            else if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                if (string.IsNullOrWhiteSpace(abonnementEntete.NumeroTiersPayeur))
                {
                    abonnementEntete.NumeroTiersPayeur = abonnement.NumeroTiers;
                }
                else
                {
                    // The payer must exist and match the subscription's side: a client for client
                    // subscriptions and a supplier for supplier subscriptions. Other tiers types
                    // accept any existing third party.
                    var tiersPayeur = GetTiersThrowArgumentExceptionIfNull(abonnementEntete.NumeroTiersPayeur);

                    switch (abonnement.AbonnementTypeTiers)
                    {
                        case AbonnementTypeTiers.Client:
                            if (!(tiersPayeur is Client))
                            {
                                throw new ArgumentException("Seul les clients peuvent être définis en tant que tiers payeur. Le tiers '" +
                                                        abonnementEntete.NumeroTiersPayeur + "' n'est pas un client !");
                            }
                            break;

                        case AbonnementTypeTiers.Fournisseur:
                            if (!(tiersPayeur is Fournisseur))
                            {
                                throw new ArgumentException("Seul les fournisseurs peuvent être définis en tant que tiers encaisseur. Le tiers '" +
                                                        abonnementEntete.NumeroTiersPayeur + "' n'est pas un fournisseur !");
                            }
                            break;
                    }
                }
            }
            else
            {
                abonnementEntete.NumeroTiersPayeur = null;
            }
        }

        /// <summary>
        /// Only client subscriptions keep a purchasing centre, and it must be an existing third
        /// party of client type, found through the tiers cache. A blank value, or any non-client
        /// subscription, is stored as null.
        /// </summary>
        private void CheckOrInitializeCentraleAchat(AbonnementEntete abonnementEntete, Abonnement abonnement, AbonnementEntete oldEnteteAbonnement)
        {
            ThrowArgumentNullExceptionIfNull(abonnementEntete, "abonnementEntete");
            ThrowArgumentNullExceptionIfNull(abonnement, "abonnement");

            if (oldEnteteAbonnement != null && oldEnteteAbonnement.IdCentraleAchat == abonnementEntete.IdCentraleAchat)
                return;

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
            {
                if (!string.IsNullOrWhiteSpace(abonnementEntete.IdCentraleAchat))
                {
                    var tiersCentraleAchat = GetTiersFromCache(abonnementEntete.IdCentraleAchat);

                    if (tiersCentraleAchat == null)
                    {
                        throw new ArgumentException("Le tiers '" + abonnementEntete.IdCentraleAchat + "' n'existe pas !");
                    }

                    if (!(tiersCentraleAchat is Client))
                    {
                        throw new ArgumentException("Seul des tiers de type client peuvent être défini en tant que centrale d'achat. Le tiers '" +
                                                    abonnementEntete.IdCentraleAchat + "' n'est pas de type client !");
                    }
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
