/*
 * Handles the update side of subscription lines and headers: editing lines, deleting lines,
 * writing their free-info fields, editing the header, and building tracking entries. Update checks
 * the whole batch first. It then reloads each stored row, rejects forbidden changes and builds the
 * row to write. Article lines go through UpdateAbonnementLigneArticle, which may update the row,
 * delete it, or both, and records tracking. Every method works through the shared Context and
 * Manager, and the write steps run inside ExecuteInTransaction lambdas. Tracking is only written
 * when the TrackingHelper reports it is on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABOENTETE;
using F_ABONNEMENT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABONNEMENT;
using F_ABOENTETERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ABOENTETERepository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Every input check runs before ExecuteInTransaction, so an invalid batch throws before
        /// any row is read for writing. The per-line work then runs in a single
        /// ExecuteInTransaction call.
        /// </summary>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            //verification des lignes en paramètre
            CheckAllUpdatedLinesHaveId(lignes);
            // Each line Id may appear only once per call. For ids [5, 7, 5] the check throws and
            // lists 5.
            CheckOnlyOneUpdatedLineByIdLine(lignes);

            //vérifier que les abonnements existent
            IEnumerable<int> idAbonnementCollection = lignes.Select(o => o.IdAbonnement).Distinct();
            CheckAbonnementExists(idAbonnementCollection);

            // The zero-quantity check only runs when paramUpdate is given and
            // DeleteLignesQuantiteZero is false. With a null paramUpdate it is skipped, so article
            // lines with quantity 0 reach UpdateAbonnementLigneArticle and are deleted there.
            if (paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                CheckQuantiteLignesAbonnement(lignes);
            }

            CheckAbonnementCollectionNotInUse(idAbonnementCollection);

            // Tracking state is read once, before the transaction, and passed down to each article
            // line update.
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();

            ExecuteInTransaction(() =>
            {
                // One repository instance is created inside the transaction and shared by every
                // line in the batch.
                F_ABOLIGNERepository currentRepo = new F_ABOLIGNERepository(Context);
                foreach (AbonnementLigne ligne in lignes)
                {
                    // Each line is reloaded from the database by its AL_No, so the comparisons
                    // below use stored values and not caller-supplied ones.
                    F_ABOLIGNE oldFAboLigne = GetFAboLigne(ligne.Id, currentRepo);

                    if (oldFAboLigne == null)
                        throw new Exception(String.Format("La ligne d'abonnement '{0}' n'exite pas !", ligne.Id));

                    // Mapping the stored row to its domain class lets the runtime type comparison
                    // reject a line sent as a different line subclass than the one stored.
                    AbonnementLigne oldAbonnementLigne = Map(oldFAboLigne);

                    if (ligne.GetType() != oldAbonnementLigne.GetType())
                        throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");

                    AbonnementLigneArticle ligneArticle;
                    // The as-cast leaves ligneArticle null for non-article lines. That null later
                    // picks the plain update path.
                    if ((ligneArticle = (ligne as AbonnementLigneArticle)) != null)
                    {
                        AbonnementLigneArticle oldLigne = oldAbonnementLigne as AbonnementLigneArticle;

                        //check not allow valeurs
                        CheckUpdatedValuesLigneArticle(ligneArticle, oldLigne);
                    }

                    F_ABOLIGNE fAboLigne = CheckUpdateLigne(ligne, oldFAboLigne);
                    if (ligneArticle == null)
                    {
                        // Non-article lines are always written through the repository, with no
                        // tracking entry.
                        currentRepo.Update(fAboLigne);
                    }
                    else
                    {
                        UpdateAbonnementLigneArticle(ligneArticle, fAboLigne, oldFAboLigne, currentRepo, trackingHelper, isTrackingOn, guidUtilisateur);
                    }

                    // Mise à jour du rafraichissement bureau SAGE
                    Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(ligne.IdAbonnement, OperationType.MiseAJour);
                }
            });
        }

        /// <summary>
        /// Looks up a line by AL_No with a SQL parameter. It returns the first match, or null when
        /// no row exists.
        /// </summary>
        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null)
            {
                throw new ArgumentNullException("aboLignerepository");
            }

            return aboLignerepository.GetByWhere("AL_No = @AlNo",
                new List<SqlParameter>
                {
                    new SqlParameter("@AlNo", idLigneAbonnement)
                }).FirstOrDefault();
        }

        //AbonnementLigne
        private void CheckAllUpdatedLinesHaveId(IEnumerable<AbonnementLigne> updatedLines)
        {
            // An Id of 0 or below counts as unset, which covers the int default of 0.
            if (updatedLines.Any(l => l.Id <= 0))
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
        }

        private void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<AbonnementLigne> updatedLines)
        {
            IEnumerable<int> duplicatedLinesId = updatedLines
                .GroupBy(o => o.Id)
                .Where(o => o.Count() > 1)
                .Select(o => o.Key);

            if (duplicatedLinesId.Any())
                throw new ArgumentException("La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [" + string.Join(", ", duplicatedLinesId) + "] !");
        }

        //Abonnement
        private void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            // Every lookup is attempted, so the error lists all missing subscriptions at once. Any
            // exception from the lookup counts as not found.
            List<int> notFoundAbonnemen = new List<int>();
            foreach (int idAbonnement in idAbonnementCollection)
            {
                try
                {
                    GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
                }
                catch (Exception)
                {
                    notFoundAbonnemen.Add(idAbonnement);
                }
            }
            if (notFoundAbonnemen.Any())
                throw new ApplicationException("Les abonnements [" + string.Join(", ", notFoundAbonnemen) + "] n'existent pas !");
        }


        private void UpdateAbonnementLigneArticle(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            // A quantity of exactly 0 marks the line for deletion, whether or not any field
            // changed.
            bool isDeleteDueToQuantityZero = (aboLigneArticle != null && aboLigneArticle.Quantite == 0);
            bool isUpdated = fAboLigne.HasUpdates;

            // When nothing changed and the quantity is not 0, the method does nothing: no write
            // and no tracking.
            if (isUpdated || isDeleteDueToQuantityZero)
            {
                List<string> updatedFields = new List<string>();
                if (isUpdated)
                {
                    // The list of changed fields is taken before the repository Update call. It is
                    // used later to decide whether the update is tracked.
                    updatedFields = fAboLigne.GetUpdatedFields();
                    aboLignerepository.Update(fAboLigne);
                }

                if (isDeleteDueToQuantityZero)
                {
                    // When a line has changes and a quantity of 0, it is first updated and then
                    // deleted, in that order.
                    aboLignerepository.Delete(fAboLigne);
                }

                //ajout tracking
                if (isTrackingOn)
                {
                    TrackingInfo trackingInfo = null;
                    if (isUpdated)
                    {
                        List<string> trackingInfoFieldsName = CreateListFieldsNameLigneAbonnement();
                        // The Join keeps only changed fields that are also in the tracked list.
                        // For updated [A, B] and tracked [B, C] the count is 1, so a tracking
                        // entry is built. When only untracked fields changed, trackingInfo stays
                        // null.
                        if (updatedFields.Join(trackingInfoFieldsName, d => d, dc => dc, (d, dc) => dc).Count() > 0)
                        {
                            trackingInfo = GetUpdateTrackingInfoLigneAbonnement(fAboLigne, oldFAboLigne, guidUtilisateur);
                        }
                    }

                    if (isDeleteDueToQuantityZero)
                    {
                        // A delete replaces any update entry, so each line adds one tracking
                        // entry. That entry describes the row as it was stored.
                        trackingInfo = GetTrackingInfoDeleteLigneAbonnement(oldFAboLigne, guidUtilisateur);
                    }

                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            }
        }
        /// <summary>
        /// Loads all rows whose AL_No is in the list, grouped by subscription. It refuses the whole
        /// call if any of those subscriptions is in use, and otherwise deletes each row. Ids with
        /// no matching row are ignored.
        /// </summary>
        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            F_ABOLIGNERepository aboLigneRepo = new F_ABOLIGNERepository(Context);
            new GenericRepository(Context);
            Criteria keyCriteria = new CriteriaIn("AL_No", true, ligneAbonnementIdCollection.ToArray());

            TrackingHelper trackingHelper = GetNewTrackingHelper();
            ExecuteInTransaction(() =>
            {
                // Here the tracking state is read inside the transaction, unlike in Update.
                bool trackingOn = trackingHelper.IsTrackingOn();

                // Grouping by AB_No means the in-use test runs once per subscription, not once per
                // line.
                var aboLignesDtos = aboLigneRepo.GetByCriteria(keyCriteria).GroupBy(o => o.AB_No, (key, g) => new { IdAbo = key, Lignes = g.ToList()}).ToList();
                List<int> abonnementInUse = new List<int>();

                aboLignesDtos.ForEach(o =>
                {
                    if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                        abonnementInUse.Add(o.IdAbo);
                });

                // The in-use test finishes for all subscriptions before any delete, so no row is
                // removed when one of them is busy.
                if (abonnementInUse.Any())
                    throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation : [" + string.Join(", ", abonnementInUse) + "]");

                foreach (F_ABOLIGNE dteToDelet in aboLignesDtos.SelectMany(o => o.Lignes))
                {
                    aboLigneRepo.Delete(dteToDelet);
                    //ajout tracking
                    if (trackingOn)
                    {
                        // One tracking entry is built per deleted row, from the row as it was
                        // loaded.
                        TrackingInfo trackingInfo = GetTrackingInfoDeleteLigneAbonnement(dteToDelet, guidUtilisateur);
                        trackingHelper.AddTrackingInfo(trackingInfo);
                    }
                }
            });
        }

        #region InfoLibre
        /// <summary>
        /// Loads the line with its free-info columns and validates the values. It then sets each
        /// value and writes the row back inside a transaction.
        /// </summary>
        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            F_ABOLIGNERepository aboLigneRepo = new F_ABOLIGNERepository(Context);
            ExecuteInTransaction(() =>
            {
                // Passing the repository lets the check and the update use the same instance.
                F_ABOLIGNE docligne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList, aboLigneRepo);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    docligne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                aboLigneRepo.Update(docligne);
            });
        }

        /// <summary>
        /// Accepts a null repository and creates one from Context. Passing the known free-info
        /// definitions to GetByCriteria loads those columns with the row. The requested values are
        /// then checked against the same definitions. Throws ArgumentException when no line has
        /// this AL_No.
        /// </summary>
        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList, F_ABOLIGNERepository repository)
        {
            if (repository == null)
            {
                repository = new F_ABOLIGNERepository(Context);
            }

            Criteria criteria = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);
            List<InfoLibre> infosLibresSage = Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();

            F_ABOLIGNE docligne = repository.GetByCriteria(criteria, null, 0, 0, infosLibresSage).FirstOrDefault();

            if (docligne == null)
                throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibresSage, "de ligne d'abonnement");

            return docligne;
        }
        #endregion

        #region Entête Abonnement
        /// <summary>
        /// The order here is existence check, stored header load, CheckUpdate, then MapUpdate. The
        /// header write itself is not inside ExecuteInTransaction in this method. The free-info
        /// update at the end opens its own transaction.
        /// </summary>
        internal void UpdateEnteteAbonnement(AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);

            F_ABOENTETERepository enTeteAboRepository = new F_ABOENTETERepository(Context);
            F_ABOENTETE aboEnteteToUpdate = enTeteAboRepository.GetByWhere("AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement) }).FirstOrDefault();
            if (aboEnteteToUpdate == null)
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", newEnteteAbonnement.IdAbonnement));

            CheckUpdate(newEnteteAbonnement);

            F_ABOENTETE f_EnteteUpdated = MapUpdate(newEnteteAbonnement, aboEnteteToUpdate, guidUtilisateur);
            TrackingHelper trackingHelper = this.GetNewTrackingHelper();
            bool trackingOn = trackingHelper.IsTrackingOn();
            // The tracking entry is built from the new and stored headers before the write. It is
            // only added if a tracked field changed and tracking is on.
            TrackingInfo trackingInfo = GetUpdateTrackingInfoEnteteAbonnement(f_EnteteUpdated, aboEnteteToUpdate, guidUtilisateur);

            #region Nécessaire uniquement pour tracking
            List<string> updatedFields = f_EnteteUpdated.GetUpdatedFields();

            List<string> trackingInfoFieldsName = CreateListFieldsNameEnteteAbonnement();

            // fieldsMatch is deferred and is evaluated after Update. It reads updatedFields, which
            // was captured before the write.
            var fieldsMatch = updatedFields.Join(trackingInfoFieldsName, d => d, dc => dc, (d, dc) => dc);
            #endregion

            enTeteAboRepository.Update(f_EnteteUpdated);
            if (fieldsMatch.Count() > 0)
            {
                if (trackingOn)
                    trackingHelper.AddTrackingInfo(trackingInfo);
            }

            // Free-info values are written only when the header carries at least one.
            if (newEnteteAbonnement.InfosLibres.Count() > 0)
                UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);

            // Mise à jour du rafraichissement bureau SAGE
            Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
        }

        /// <summary>
        /// Works like the line version, but on the header row keyed by AB_No.
        /// </summary>
        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            F_ABOENTETERepository repository = new F_ABOENTETERepository(Context);
            ExecuteInTransaction(() =>
            {
                F_ABOENTETE docEnTete = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList, repository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    docEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(docEnTete);
            });
        }

        /// <summary>
        /// Accepts a null repository and creates one from Context. It loads the header with its
        /// free-info columns and validates the requested values against the header definitions.
        /// Throws ArgumentException when no header matches.
        /// </summary>
        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList, F_ABOENTETERepository repository)
        {
            if (repository == null)
            {
                repository = new F_ABOENTETERepository(Context);
            }

            Criteria criteria = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);
            List<InfoLibre> infosLibresSage = Manager.InfoLibreManager.GetInfosLibresAbonnement();

            F_ABOENTETE docEnTete = repository.GetByCriteria(criteria, null, 0, 0, infosLibresSage).FirstOrDefault();

            if (docEnTete == null)
                throw new ArgumentException(string.Format("L'entête de document id:{0} n'existe pas !", idAbonnement));

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibresSage, "de entête d'abonnement");

            return docEnTete;
        }
        #endregion

        /// <summary>
        /// Returns the row that MapUpdate builds from the new header values and the stored row. The
        /// result of the Map call is not kept.
        /// </summary>
        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete, F_ABOENTETE oldFAboEntete, Abonnement abonnement, Guid? guidUtilisateur = null)
        {
            //conversion map pour checks
            Map(oldFAboEntete);

            //conversion requete update
            return MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);
        }

        /// <summary>
        /// Fixed properties are compared in order, and the first mismatch throws. The quantity
        /// rules after that may change ligneArticle in place.
        /// </summary>
        private void CheckUpdatedValuesLigneArticle(AbonnementLigneArticle ligneArticle, AbonnementLigneArticle oldLigne)
        {
            string message = "Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            string message2 = "Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1} !";

            if (ligneArticle.LigneTTC != oldLigne.LigneTTC)
                throw new Exception(string.Format(message, "LigneTTC"));

            if (ligneArticle.RefArticle != oldLigne.RefArticle)
                throw new Exception(string.Format(message, "RefArticle"));

            if (ligneArticle.Conditionnement != oldLigne.Conditionnement)
                throw new Exception(string.Format(message, "Conditionnement"));

            if (ligneArticle.IdDepot != oldLigne.IdDepot)
                throw new Exception(string.Format(message, "IdDepot"));

            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1)
                throw new Exception(string.Format(message, "IdGamme1"));

            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2)
                throw new Exception(string.Format(message, "IdGamme2"));

            // A price of 0 means not supplied, so it never counts as a change. For a stored TTC
            // line, PrixUnitaire 10 to 12 with PrixUnitaireTTC left at 0 throws. Changing both
            // prices passes.
            bool isPUHTUpdated = (ligneArticle.PrixUnitaire != 0m && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire);
            bool isPUTTCUpdated = (ligneArticle.PrixUnitaireTTC != 0m && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC);

            if (isPUHTUpdated && !isPUTTCUpdated && oldLigne.LigneTTC == TypePrix.TTC)
            {
                throw new Exception(string.Format(message2, "PrixUnitaire", oldLigne.LigneTTC.ToString()));
            }

            if (!isPUHTUpdated && isPUTTCUpdated && oldLigne.LigneTTC == TypePrix.HT)
            {
                throw new Exception(string.Format(message2, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString()));
            }

            bool IsQuantiteUpdated = (ligneArticle.Quantite != oldLigne.Quantite);
            bool IsQuantiteConditionnementUpdated = (ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement);

            //Si seulement l'une ou l'autre des quantité est modifié on initialise la seconde quantité à 0
            if (IsQuantiteUpdated || IsQuantiteConditionnementUpdated)
            {
                // When only one quantity changed, the other is cleared. For example, Quantite 3 to
                // 5 with QuantiteConditionnement still 2 sets QuantiteConditionnement to 0. When
                // both change, both are kept.
                if (IsQuantiteUpdated && !IsQuantiteConditionnementUpdated)
                {
                    ligneArticle.QuantiteConditionnement = 0;
                }
                if (!IsQuantiteUpdated && IsQuantiteConditionnementUpdated)
                {
                    ligneArticle.Quantite = 0;
                }
            }

            //prixUnitaireDevise si idDevise de l'entête est 0
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise)
            {
                // The header is only loaded when the currency price changes. The change is refused
                // when the header's IdDevise is 0.
                AbonnementEntete abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement);
                if (abonnementEntete.IdDevise == 0)
                    throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
            }

            // This runs after the clearing above. When both quantities are 0, which leads to
            // deletion later, the basic quantity check is skipped.
            if (ligneArticle.Quantite != 0 || ligneArticle.QuantiteConditionnement != 0)
            {
                //Contrôle 3 - Sage : Les lignes articles de type 0, 1 et 2 doivent contenir une quantité, Il manque la quantité pour cette ligne d’article "TITI2".
                //Contrôle 7 – SAGE : Le conditionnement des articles ne doit pas être à zéro
                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
        }

        /// <summary>
        /// Only article lines are checked. Other line types may carry any quantity.
        /// </summary>
        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            //Controle 51 - SAGE : Impossible d’ajouter une ligne d’abonnement article avec une quantité à 0
            if (lignes.OfType<AbonnementLigneArticle>().Any(l => l.Quantite == 0))
            {
                throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !");
            }
        }

        /// <summary>
        /// Fonction qui retourne l'objet TrackingInfo si les valeurs sont modifiées sinon retourne NULL.
        /// </summary>
        /// <param name="f_Abonnement"></param>
        /// <param name="f_OldAbonnement"></param>
        /// <param name="guidUtilisateur"></param>
        /// <returns></returns>
        private TrackingInfo GetUpdateTrackingInfo(F_ABONNEMENT f_Abonnement, F_ABONNEMENT f_OldAbonnement, Guid? guidUtilisateur)
        {
            // A null old start or end date is replaced by MinDateValue before Date is taken, so
            // formatting never sees null.
            var debut = (f_OldAbonnement.AB_Debut ?? MinDateValue).Date;
            var fin = (f_OldAbonnement.AB_Fin ?? MinDateValue).Date;

            List<string> descriptionValeur = new List<string>();

            // The change description lists the old values of the fields that differ: model, start
            // date and end date.
            if (f_Abonnement.AB_Modele != f_OldAbonnement.AB_Modele)
                descriptionValeur.Add("Modèle " + f_OldAbonnement.AB_Modele);

            if (f_Abonnement.AB_Debut != f_OldAbonnement.AB_Debut)
                descriptionValeur.Add(string.Format("Date début {0}", debut));

            if (f_Abonnement.AB_Fin != f_OldAbonnement.AB_Fin)
                descriptionValeur.Add(string.Format("Date fin {0}", fin));

            // When none of the three fields changed, the method returns null and no entry is
            // built.
            if (descriptionValeur.Count == 0)
                return null;

            string idTiers = string.Empty;
            // AB_TypeTiers 0, 1 and 2 give a labelled tiers number. Any other value gives null,
            // which string.Join writes as an empty part.
            switch (f_Abonnement.AB_TypeTiers)
            {
                case 0:
                    idTiers = "Client " + f_Abonnement.CT_Num;
                    break;
                case 1:
                    idTiers = "Fournisseur " + f_Abonnement.CT_Num;
                    break;
                case 2:
                    idTiers = "Interne " + f_Abonnement.CT_Num;
                    break;
                default:
                    idTiers = null;
                    break;
            }

            // The identifying description uses the new values, with the dates formatted directly
            // from the nullable fields. For example, ["Client C1", "Title", start, end] is joined
            // with " - ".
            List<string> descriptionId = new List<string> { idTiers, f_Abonnement.AB_Intitule, string.Format("Date début {0}", f_Abonnement.AB_Debut), string.Format("Date fin {0}", f_Abonnement.AB_Fin) };

            // ItemId comes from the stored row's cbMarq, which ties the entry to the existing
            // record.
            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", descriptionId),
                DescriptionValeur = string.Join(" - ", descriptionValeur),
                GuidUtilisateur = guidUtilisateur,
                ItemId = f_OldAbonnement.cbMarq,
                NomTable = "Abonnements",
                TypeOperation = 2
            };
        }
    }
}
