/*
 * Applies updates and deletions to subscription lines, updates subscription headers and their
 * free-info fields, and builds tracking entries for these changes. Line updates go through a fixed
 * path. Cheap in-memory and existence checks on the whole batch run first. Then, inside one
 * ExecuteInTransaction call, each line is reloaded, compared with its stored state, mapped and
 * written. Article lines whose quantity ends at zero are deleted, and tracking entries are queued
 * when tracking is on. A TrackingHelper is created once per operation and shared by all lines of
 * that operation.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.Factory;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Classe qui a pour vocation de centraliser la création et modification des abonnements quelque soit le Manager appelé
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Update

        /// <summary>
        /// The order matters. Every check that needs no row-level state runs before the transaction
        /// starts, so a bad batch fails before anything is written. A throw inside the lambda stops
        /// the remaining lines. When paramUpdate is null, the zero-quantity check is skipped, the
        /// same as when DeleteLignesQuantiteZero is true.
        /// </summary>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            CheckAllUpdatedLinesHaveId(lignes);
            CheckOnlyOneUpdatedLineByIdLine(lignes);
            // Distinct keeps each subscription once, so lines [A1, A1, A2] give two ids. Both
            // CheckAbonnementExists and CheckAbonnementCollectionNotInUse use this set.
            var abonnements = lignes.Select(o => o.IdAbonnement).Distinct();
            CheckAbonnementExists(abonnements);
            if (paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                this.CheckQuantiteLignesAbonnement(lignes);
            }
            this.CheckAbonnementCollectionNotInUse(abonnements);
            // The tracking state is read once here and passed down, so every line in the batch
            // uses the same isTrackingOn value.
            var trackingHelper = GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            ExecuteInTransaction(() => {
                F_ABOLIGNERepository aboLignerepository = new F_ABOLIGNERepository(Context);
                foreach (var aboLigne in lignes)
                {
                    F_ABOLIGNE fAboLigne = GetFAboLigne(aboLigne.Id, aboLignerepository);
                    if (fAboLigne == null)
                    {
                        throw new Exception(string.Format("La ligne d'abonnement '{0}' n'exite pas !", aboLigne.Id));
                    }
                    // The stored row is mapped back to a domain line so its runtime type and its
                    // article fields can be compared with the incoming line.
                    AbonnementLigne currentAboLigne = Map(fAboLigne);
                    if (aboLigne.GetType() != currentAboLigne.GetType())
                    {
                        throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");
                    }
                    var aboLigneArticle = aboLigne as AbonnementLigneArticle;
                    if (aboLigneArticle != null)
                    {
                        // This may change aboLigneArticle before CheckUpdateLigne reads it. It
                        // clears whichever quantity was not changed, so this step must stay before
                        // the mapping.
                        CheckUpdatedValuesLigneArticle(aboLigneArticle, currentAboLigne as AbonnementLigneArticle);
                    }
                    // updatedFAboLigne is the mapped row that gets written. fAboLigne is kept
                    // unchanged as the old state for tracking.
                    F_ABOLIGNE updatedFAboLigne = CheckUpdateLigne(aboLigne, fAboLigne);
                    if (aboLigneArticle != null)
                    {
                        UpdateAbonnementLigneArticle(aboLigneArticle, updatedFAboLigne, fAboLigne, aboLignerepository, trackingHelper, isTrackingOn, guidUtilisateur);
                    }
                    else
                    {
                        aboLignerepository.Update(updatedFAboLigne);
                    }
                    // The display refresh runs once per line, so a subscription with several
                    // updated lines is refreshed several times.
                    Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(aboLigne.IdAbonnement, OperationType.MiseAJour);
                }
            });
        }

        /// <summary>
        /// The line is looked up by AL_No through a parameterised query. It returns null rather
        /// than throwing when no row matches, and Update turns that null into an exception.
        /// </summary>
        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null) throw new ArgumentNullException(nameof(aboLignerepository));
            F_ABOLIGNE fAboLigne = aboLignerepository.GetByWhere("AL_No = @AlNo", new List<SqlParameter> { new SqlParameter("@AlNo", idLigneAbonnement) })
                .FirstOrDefault();
            return fAboLigne;
        }

        /// <summary>
        /// Any id of zero or below counts as missing. The id is needed because existing rows are
        /// found by AL_No.
        /// </summary>
        private void CheckAllUpdatedLinesHaveId(IEnumerable<AbonnementLigne> updatedLines)
        {
            if (updatedLines.Any(l => l.Id <= 0))
            {
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
            }
        }

        /// <summary>
        /// For example, ids [5, 7, 5] group into 5→2 and 7→1. Only 5 passes Count() &gt; 1, so the
        /// message lists [5]. Without this check, the same row could be written twice in one
        /// transaction.
        /// </summary>
        private void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<AbonnementLigne> updatedLines)
        {
            var duplicatedLinesId = updatedLines
                .GroupBy(o => o.Id)
                .Where(o => o.Count() > 1)
                .Select(o => o.Key);

            if (duplicatedLinesId.Any())
            {
                throw new ArgumentException("La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [" + string.Join(", ", duplicatedLinesId) + "] !");
            }
        }

        /// <summary>
        /// Every id is tried before throwing, so the message lists all missing subscriptions at
        /// once, for example [3, 9], and not just the first one. Any exception from the lookup
        /// counts as "missing".
        /// </summary>
        private void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            List<int> notExistantAbonnementId = new List<int>();
            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    this.GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
                }
                catch (Exception)
                {
                    notExistantAbonnementId.Add(idAbonnement);
                }
            }

            if (notExistantAbonnementId.Any())
            {
                throw new ApplicationException("Les abonnements [" + string.Join(", ", notExistantAbonnementId) + "] n'existent pas !");
            }
        }

        /// <summary>
        /// fAboLigne is the mapped new row and oldFAboLigne is the stored row. A line can be both
        /// updated and then deleted in the same call. When that happens, the delete tracking entry
        /// replaces the update entry, because the second assignment to sageTrackingInfo wins.
        /// </summary>
        private void UpdateAbonnementLigneArticle(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            // This is computed after CheckUpdatedValuesLigneArticle has run, so it sees the
            // quantities as they were adjusted there. A zero in either quantity marks the line for
            // deletion.
            bool quantitesNull = aboLigneArticle?.Quantite == 0 || aboLigneArticle?.QuantiteConditionnement == 0;
            bool hasUpdates = fAboLigne.HasUpdates;

            if (hasUpdates || quantitesNull)
            {
                List<string> updatedFields = new List<string>();
                if (hasUpdates)
                {
                    updatedFields = fAboLigne.GetUpdatedFields();
                    aboLignerepository.Update(fAboLigne);
                }

                //Suppresion
                if (quantitesNull)
                {
                    aboLignerepository.Delete(fAboLigne);
                }

                if (isTrackingOn)
                {
                    TrackingInfo sageTrackingInfo = null;
                    if (hasUpdates)
                    {
                        var fieldsFLignePeutPermettreSuppLigneAbo = CreateListFieldsNameLigneAbonnement();
                        // This counts the updated field names that also appear in the list of
                        // tracked line fields. For example, if two fields changed and one of them
                        // is in the list, diff is 1 and an update entry is built. If diff is 0, no
                        // update entry is built.
                        var diff = updatedFields.Join(fieldsFLignePeutPermettreSuppLigneAbo, d => d, dc => dc, (d, dc) => dc).Count();
                        if (diff > 0)
                        {
                            sageTrackingInfo = GetUpdateTrackingInfoLigneAbonnement(fAboLigne, oldFAboLigne, guidUtilisateur);
                        }
                    }
                    if (quantitesNull)
                    {
                        sageTrackingInfo = GetTrackingInfoDeleteLigneAbonnement(oldFAboLigne, guidUtilisateur);
                    }

                    // sageTrackingInfo can still be null here, for example when only untracked
                    // fields changed. That null is passed to AddTrackingInfo as is.
                    trackingHelper.AddTrackingInfo(sageTrackingInfo);
                }
            }
        }

        /// <summary>
        /// Ids that match no row are simply absent from the result, and nothing is thrown for them.
        /// An empty list deletes nothing.
        /// </summary>
        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            var aboLigneRepository = new F_ABOLIGNERepository(Context);
            var gRepository = new GenericRepository(Context);
            Criteria aboIdCrit = new CriteriaIn("AL_No", true, new object[] { ligneAbonnementIdCollection.ToArray() });
            var trackingHelper = GetNewTrackingHelper();

            ExecuteInTransaction(() =>
            {
                var isTrackingOn = trackingHelper.IsTrackingOn();
                // Lines are grouped by AB_No so each subscription is checked for use only once,
                // however many of its lines are being deleted.
                var lignesToDelete = aboLigneRepository.GetByCriteria(aboIdCrit)
                    .GroupBy(o => o.AB_No)
                    .Select(o => new { IdAbo = o.Key, Lignes = o.ToList() })
                    .ToList();

                var abonnementInUse = new List<int>();
                lignesToDelete.ForEach(o =>
                {
                    if (this.Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                    {
                        abonnementInUse.Add(o.IdAbo);
                    }
                });
                // All subscriptions are checked before any row is deleted. A single subscription
                // in use blocks the whole batch, and its id appears in the message.
                if (abonnementInUse.Any())
                {
                    throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation : [" + string.Join(", ", abonnementInUse) + "]");
                }

                foreach (var fAbonnementLigne in lignesToDelete.SelectMany(o => o.Lignes))
                {
                    aboLigneRepository.Delete(fAbonnementLigne);
                    if (isTrackingOn)
                    {
                        // The tracking entry is built from the row as it was loaded, so it
                        // describes the deleted data.
                        TrackingInfo sageTrackingInfo = GetTrackingInfoDeleteLigneAbonnement(fAbonnementLigne, guidUtilisateur);
                        trackingHelper.AddTrackingInfo(sageTrackingInfo);
                    }
                }
            });
        }

        /// <summary>
        /// Validation and loading run inside the same transaction as the write. The row is loaded
        /// with the subscription-line free fields, so SetInfoLibreValue can set them on the loaded
        /// object.
        /// </summary>
        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            var aboLigneRepository = new F_ABOLIGNERepository(Context);
            ExecuteInTransaction(() =>
            {
                F_ABOLIGNE fAboLigne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList, aboLigneRepository);
                foreach (var infos in infoLibreList)
                {
                    fAboLigne.SetInfoLibreValue(infos.Name, infos.Value);
                }
                aboLigneRepository.Update(fAboLigne);
            });
        }

        /// <summary>
        /// If repository is null, a new one is created on Context. The row must exist before the
        /// values are checked against the defined free-info fields for subscription lines. A
        /// missing row throws an ArgumentException.
        /// </summary>
        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList, F_ABOLIGNERepository repository)
        {
            if (repository == null)
            {
                repository = new F_ABOLIGNERepository(Context);
            }
            Criteria numCrit = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);
            List<InfoLibre> infosLibreAbonnement = this.Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();
            var f_Doc = repository.GetByCriteria(numCrit, freeFields: infosLibreAbonnement).FirstOrDefault();
            if (f_Doc == null)
            {
                throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibreAbonnement, "de ligne d'abonnement");
            return f_Doc;
        }
        #endregion

        #region AbonnementEntete

        /// <summary>
        /// The subscription must exist, and then its header row must exist. CheckUpdate runs before
        /// MapUpdate builds the new header row from the old one. The header write is not wrapped in
        /// ExecuteInTransaction here, while the free-info update runs in its own.
        /// </summary>
        internal void UpdateEnteteAbonnement(AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            var fOldEnteteAbonnementRepository = new F_ABOENTETERepository(Context);
            this.GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);

            F_ABOENTETE fOldEnteteAbonnement = fOldEnteteAbonnementRepository.GetByWhere("AB_No = @AB_No",
                                 new List<SqlParameter>
                                 {
                                    new SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement)
                                 })
                             .FirstOrDefault();
            if (fOldEnteteAbonnement == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", newEnteteAbonnement.IdAbonnement));
            }

            this.CheckUpdate(newEnteteAbonnement);

            F_ABOENTETE fNewEnteteAbonnement = MapUpdate(newEnteteAbonnement, fOldEnteteAbonnement, guidUtilisateur);

            var trackingHelper = this.GetNewTrackingHelper();
            bool isTrackingOn = trackingHelper.IsTrackingOn();
            // The tracking info is built before the write, from the new and old header rows, but
            // it is only queued if a tracked field changed and tracking is on.
            var sageTrackingInfo = GetUpdateTrackingInfoEnteteAbonnement(fNewEnteteAbonnement, fOldEnteteAbonnement, guidUtilisateur);

            var updatedFields = fNewEnteteAbonnement.GetUpdatedFields();
            var fieldsFEnteteAbonnement = this.CreateListFieldsNameEnteteAbonnement();
            // Join keeps the updated header field names that are also in the tracked header field
            // list. Count() on the result decides whether tracking applies.
            var diff = updatedFields.Join(fieldsFEnteteAbonnement, d => d, dc => dc, (d, dc) => dc);

            fOldEnteteAbonnementRepository.Update(fNewEnteteAbonnement);

            if (diff.Count() > 0)
            {
                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(sageTrackingInfo);
                }
            }

            // The free-info update runs only when at least one value is supplied. A null
            // collection and an empty one both skip it.
            if (newEnteteAbonnement.InfosLibres?.Count() > 0)
            {
                UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);
            }

            this.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
        }

        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            var aboEnteteRepository = new F_ABOENTETERepository(Context);
            ExecuteInTransaction(() =>
            {
                F_ABOENTETE fAboEntete = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList, aboEnteteRepository);
                foreach (var infos in infoLibreList)
                {
                    fAboEntete.SetInfoLibreValue(infos.Name, infos.Value);
                }
                aboEnteteRepository.Update(fAboEntete);
            });
        }

        /// <summary>
        /// This is the header counterpart of CheckInfosLibresUpdateLigneAbonnement. It reads the
        /// row by AB_No with the subscription free fields and then validates infoLibreList against
        /// them.
        /// </summary>
        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList, F_ABOENTETERepository repository)
        {
            if (repository == null)
            {
                repository = new F_ABOENTETERepository(Context);
            }
            Criteria numCrit = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);
            List<InfoLibre> infosLibreAbonnement = this.Manager.InfoLibreManager.GetInfosLibresAbonnement();
            var f_Doc = repository.GetByCriteria(numCrit, freeFields: infosLibreAbonnement).FirstOrDefault();
            if (f_Doc == null)
            {
                throw new ArgumentException(string.Format("L'entête de document id:{0} n'existe pas !", idAbonnement));
            }
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infosLibreAbonnement, "de entête d'abonnement");
            return f_Doc;
        }


        /// <summary>
        /// It returns the MapUpdate result of the old header and the new values.
        /// </summary>
        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete, F_ABOENTETE oldFAboEntete, Abonnement abonnement, Guid? guidUtilisateur = null)
        {
            var fOldDoc = this.Map(oldFAboEntete);
            return MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);
        }

        #endregion

        #region Ligne
        /// <summary>
        /// Each structural property is compared with the stored line, and the first one that
        /// differs throws. This means an article line keeps its price mode, article reference,
        /// packaging, depot and both range ids.
        /// </summary>
        private void CheckUpdatedValuesLigneArticle(AbonnementLigneArticle ligneArticle, AbonnementLigneArticle oldLigne)
        {
            string exceptionMsgUpdateForbiddenFormat = "Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            string exceptionMsgTTCPriceFormat = "Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1} !";

            if (ligneArticle.LigneTTC != oldLigne.LigneTTC)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "LigneTTC"));
            }
            if (ligneArticle.RefArticle != oldLigne.RefArticle)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "RefArticle"));
            }
            if (ligneArticle.Conditionnement != oldLigne.Conditionnement)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "Conditionnement"));
            }
            if (ligneArticle.IdDepot != oldLigne.IdDepot)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "IdDepot"));
            }
            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "IdGamme1"));
            }
            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2)
            {
                throw new Exception(string.Format(exceptionMsgUpdateForbiddenFormat, "IdGamme2"));
            }

            // A zero price counts as "not supplied", not as a change. For example, if the old line
            // is TTC and the new PrixUnitaire is 12 against an old 10, while PrixUnitaireTTC is 0
            // or unchanged, then only the HT price is new and the exception is thrown.
            var isNewPriceHT = ligneArticle.PrixUnitaire != decimal.Zero && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire;
            var isNewPriceTTC = ligneArticle.PrixUnitaireTTC != decimal.Zero && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC;

            if (isNewPriceHT && !isNewPriceTTC && oldLigne.LigneTTC == TypePrix.TTC)
            {
                throw new Exception(string.Format(exceptionMsgTTCPriceFormat, "PrixUnitaire", oldLigne.LigneTTC.ToString()));
            }
            else if (!isNewPriceHT && isNewPriceTTC && oldLigne.LigneTTC == TypePrix.HT)
            {
                throw new Exception(string.Format(exceptionMsgTTCPriceFormat, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString()));
            }
            var isNewQuantity = ligneArticle.Quantite != oldLigne.Quantite;
            var isNewQuantityConditionnement = ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement;

            // When exactly one of the two quantities changed, the other is set to zero. The
            // changed one is then the only quantity kept for the check that follows. For example,
            // changing Quantite from 2 to 4 with QuantiteConditionnement unchanged sets
            // QuantiteConditionnement to 0.
            if (isNewQuantity || isNewQuantityConditionnement)
            {
                if (isNewQuantity && !isNewQuantityConditionnement)
                {
                    ligneArticle.QuantiteConditionnement = decimal.Zero;
                }
                else if (!isNewQuantity && isNewQuantityConditionnement)
                {
                    ligneArticle.Quantite = decimal.Zero;
                }
            }

            // A foreign-currency unit price can only be changed when the subscription header has a
            // currency set. An IdDevise of 0 rejects the change.
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise)
            {
                if (GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement).IdDevise == 0)
                {
                    throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
                }
            }

            // The call is skipped when both quantities are zero, so such a line reaches the delete
            // step with its zero quantities.
            if (ligneArticle.Quantite != decimal.Zero || ligneArticle.QuantiteConditionnement != decimal.Zero)
            {
                //Gestion des quantités en fonction du conditionnement cf Mantis 014161
                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
        }

        /// <summary>
        /// Only article lines are inspected, and only Quantite is tested. Lines of other types pass
        /// whatever their content.
        /// </summary>
        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            if (lignes.OfType<AbonnementLigneArticle>().Any(l => l.Quantite == decimal.Zero))
            {
                throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !");
            }
        }

        #endregion

        #region Tracking
        /// <summary>
        /// Only the model, start date and end date are compared. If none of them differs, null is
        /// returned. Each modified entry records the old value, and missing dates are replaced by
        /// MinDateValue.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfo(F_ABONNEMENT f_Abonnement, F_ABONNEMENT f_OldAbonnement, Guid? guidUtilisateur)
        {
            DateTime currentStart = f_OldAbonnement.AB_Debut.GetValueOrDefault(this.MinDateValue).Date;
            DateTime currentEnd = f_OldAbonnement.AB_Fin.GetValueOrDefault(this.MinDateValue).Date;
            var modifiedProperties = new List<string>();

            // modele
            if (f_Abonnement.AB_Modele != f_OldAbonnement.AB_Modele)
            {
                modifiedProperties.Add($"Modèle {f_OldAbonnement.AB_Modele}");
            }

            // debut
            if (f_Abonnement.AB_Debut != f_OldAbonnement.AB_Debut)
            {
                modifiedProperties.Add($"Date début {currentStart}");
            }

            // fin
            if (f_Abonnement.AB_Fin != f_OldAbonnement.AB_Fin)
            {
                modifiedProperties.Add($"Date fin {currentEnd}");
            }

            if (modifiedProperties.Count == 0)
            {
                return null;
            }

            // An AB_TypeTiers value outside 0 to 2 leaves tiersDesignation null. string.Join
            // treats that null as empty, so the description then starts with " - ".
            string tiersDesignation = string.Empty;
            switch (f_Abonnement.AB_TypeTiers)
            {
                case 0: //client
                    tiersDesignation = $"Client {f_Abonnement.CT_Num}";
                    break;
                case 1: //four
                    tiersDesignation = $"Fournisseur {f_Abonnement.CT_Num}";
                    break;
                case 2: //interne
                    tiersDesignation = $"Interne {f_Abonnement.CT_Num}";
                    break;
                default:
                    tiersDesignation = null;
                    break;
            }

            var descriptionListIdParam = new List<string>{
                tiersDesignation,
                f_Abonnement.AB_Intitule,
                $"Date début {f_Abonnement.AB_Debut}",
                $"Date fin {f_Abonnement.AB_Fin}"
            };

            // The new row's values form DescriptionId, and the old values form DescriptionValeur.
            // ItemId comes from the old row's cbMarq.
            TrackingInfo trackingInfo = new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", descriptionListIdParam),
                DescriptionValeur = string.Join(" - ", modifiedProperties),
                GuidUtilisateur = guidUtilisateur,
                ItemId = f_OldAbonnement.cbMarq,
                NomTable = "Abonnements",
                TypeOperation = TypeOperationTracking.Modification
            };

            return trackingInfo;
        }

        #endregion
    }
}
