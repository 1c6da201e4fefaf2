using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOENTETE;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Gestion des lignes d'abonnements

        /// <summary>
        /// Met a jour les lignes d'abonnements d'un Abonnement Sage.
        /// </summary>
        /// <param name="lignes"></param>
        internal void Update(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur)
        {
            // Vérifie que chaque ligne à mettre à jour possède l'id de sa ligne
            CheckAllUpdatedLinesHaveId(lignes);

            // Vérifie qu'une seule ligne a chaque id (interdit de mettre a jour la même ligne plusieurs fois)
            CheckOnlyOneUpdatedLineByIdLine(lignes);

            // This is a lazy query, evaluated again by each check that uses it. Distinct makes
            // each subscription checked only once, even if it has several lines.
            var abonnementCollectionId = lignes
                .Select(o => o.IdAbonnement)
                .Distinct();

            // Vérifie que les abonnements des lignes à
            // mettre à jour correspondent à des abonnements existants
            CheckAbonnementExists(abonnementCollectionId);

            // Vérification des quantités des lignes d'articles
            if (paramUpdate != null && !paramUpdate.DeleteLignesQuantiteZero)
            {
                // The zero-quantity check runs only when paramUpdate is given and
                // DeleteLignesQuantiteZero is false. A null paramUpdate skips it, so zero-quantity
                // article lines go on to be deleted.
                CheckQuantiteLignesAbonnement(lignes);
            }

            // Vérifie que les abonnements ne sont pas en cours d'utilisation en dehors de sage
            CheckAbonnementCollectionNotInUse(abonnementCollectionId);

            // On va mettre à jour l'abonnement et on crée à ce moment là le trackingHelper
            var trackingHelper = GetNewTrackingHelper();
            //On vérifie si le tracking est autorisé
            var isTrackingOn = trackingHelper.IsTrackingOn();

            ExecuteInTransaction(() =>
            {
                //On récupère le repository d'une ligne abonnement
                var repository = new F_ABOLIGNERepository(Context);
                // Every line is checked and written inside the same ExecuteInTransaction call. An
                // exception on any line stops the loop.
                foreach (var ligne in lignes)
                {

                    // On vérifie que l'on peut modifier la ligne
                    var fAboLigne = GetFAboLigne(ligne.Id, repository);
                    if (fAboLigne == null)
                    {
                        throw new Exception(String.Format(@"La ligne d'abonnement '{0}' n'exite pas !", ligne.Id));
                    }
                    //On fait le mapping pour déterminer le type de la ligne
                    var _AbonnementLigne = Map(fAboLigne);
                    //On vérifie que la ligne peut être modifier. A impossible de modifier une ligne 
                    //libre pour la passer en ligne article et vice versa.
                    if (ligne.GetType() != _AbonnementLigne.GetType())
                    {
                        throw new Exception("Vous ne pouvez pas modifier le type de ligne d'abonnement !");
                    }

                    var fAboLigneArticle = ligne as AbonnementLigneArticle;

                    if (fAboLigneArticle != null)
                    {
                        var oldFAboLigneArticle = _AbonnementLigne as AbonnementLigneArticle;

                        // This may reset Quantite or QuantiteConditionnement on the caller's
                        // object before CheckUpdateLigne builds the update.
                        CheckUpdatedValuesLigneArticle(fAboLigneArticle, oldFAboLigneArticle);
                    }

                    //On creer un F_ABOLIGNE qui va être utilisé pour la mise à jour
                    var _f_AboLigne = CheckUpdateLigne(ligne, fAboLigne);

                    if (fAboLigneArticle == null)
                    {
                        //Si ce n'est pas une ligne article ont met à jour sans toucher au stock
                        repository.Update(_f_AboLigne);
                    }
                    else
                    {
                        //Si c'est une ligne article on fait la mise à jour avec le mouvement de stock
                        UpdateAbonnementLigneArticle(fAboLigneArticle, _f_AboLigne, fAboLigne, repository, trackingHelper, isTrackingOn, guidUtilisateur);
                    }

                    // This runs once per line, so a subscription with several updated lines is
                    // refreshed several times.
                    base.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(ligne.IdAbonnement, OperationType.MiseAJour);
                }
            });
        }

        private F_ABOLIGNE GetFAboLigne(int idLigneAbonnement, F_ABOLIGNERepository aboLignerepository)
        {
            if (aboLignerepository == null)
            {
                throw new ArgumentNullException("aboLignerepository");
            }

            // AL_No is the line key; if no row matches, null is returned and the caller decides
            // what to do.
            var fAboLigne = aboLignerepository.GetByWhere("AL_No = @AlNo", new List<SqlParameter>() { new SqlParameter("@AlNo", idLigneAbonnement) })
                .FirstOrDefault();

            return fAboLigne;
        }

        private void CheckAllUpdatedLinesHaveId(IEnumerable<AbonnementLigne> updatedLines)
        {
            // An Id of 0 or below is taken as "not set". One such line rejects the whole list
            // before anything is written.
            if (updatedLines.Any(l => l.Id <= 0))
            {
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
            }
        }

        private void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<AbonnementLigne> updatedLines)
        {
            // Ne sélectionne que les ids de lignes apparaissant plus d'une fois
            var duplicatedLinesId = updatedLines
                .GroupBy(o => o.Id)
                .Where(o => o.Count() > 1)
                .Select(o => o.Key);
            if (duplicatedLinesId.Any())
            {
                throw new ArgumentException("La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [" + string.Join(", ", duplicatedLinesId) + "] !");
            }
        }

        private void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            List<int> invalidIdAbonnement = new List<int>();
            // All unknown ids are collected first so that a single exception lists every one.
            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    // Any exception from the lookup counts as "does not exist", not only a null
                    // result.
                    GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
                }
                catch (Exception)
                {
                    invalidIdAbonnement.Add(idAbonnement);
                }
            }
            if (invalidIdAbonnement.Any())
            {
                throw new ApplicationException("Les abonnements [" + string.Join(", ", invalidIdAbonnement) + "] n'existent pas !");
            }
        }

        private void UpdateAbonnementLigneArticle(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            // A quantity of exactly 0 means "delete this line". A null line gives null, which is
            // not equal to 0, so it yields false.
            var hasQte = aboLigneArticle?.Quantite == 0;

            var hasLigne = fAboLigne.HasUpdates;
            if (hasLigne || hasQte)
            {
                var updatedFieldList = new List<string>();
                // The line may be updated and then deleted in the same call, when other fields
                // changed and the quantity is 0.
                if (hasLigne)
                {
                    //On met a jour les champs de la ligne
                    updatedFieldList = fAboLigne.GetUpdatedFields();
                    aboLignerepository.Update(fAboLigne);
                }
                if (hasQte)
                {
                    aboLignerepository.Delete(fAboLigne);
                }

                if (isTrackingOn)
                {
                    TrackingInfo trackingInfo = null;
                    if (hasLigne)
                    {
                        var fieldNameList = CreateListFieldsNameLigneAbonnement();

                        // Only fields listed by CreateListFieldsNameLigneAbonnement produce an
                        // update tracking entry. Changes to other fields are saved but not
                        // tracked.
                        if (updatedFieldList.Join(fieldNameList, d => d, dc => dc, (d, dc) => dc).Count() > 0)
                        {
                            trackingInfo = GetUpdateTrackingInfoLigneAbonnement(fAboLigne, oldFAboLigne, guidUtilisateur);
                        }
                    }

                    // The delete entry replaces any update entry built above, so a deleted line
                    // records a single deletion.
                    if (hasQte)
                    {
                        trackingInfo = GetTrackingInfoDeleteLigneAbonnement(oldFAboLigne, guidUtilisateur);
                    }

                    // trackingInfo is still null here when no tracked field changed and the line
                    // was not deleted.
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            }
        }

        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            var aboLigneRepository = new F_ABOLIGNERepository(Context);
            var genericRepository = new GenericRepository(Context);

            // Recherche les lignes correspondantes
            var criteria = new CriteriaIn("AL_No", true, ligneAbonnementIdCollection.ToArray());

            // On va supprimer les lignes d'abonnement et on crée à ce moment là le trackingHelper
            var trackingHelper = GetNewTrackingHelper();

            ExecuteInTransaction(() =>
            {
                // On vérifie si le tracking est autorisé
                var isTrackingOn = trackingHelper.IsTrackingOn();

                // On groupe les lignes par id d'abonnement
                var lignesGroupeParAbonnement = aboLigneRepository.GetByCriteria(criteria).GroupBy(o => o.AB_No).Select(g => new { IdAbo = g.Key, Lignes = g.ToList() }).ToList();

                //On vérifie que les abonnements ne sont pas en cours d'utilisation
                var hasAbonnementInUse = new List<int>();
                // Every subscription is checked before any deletion, so if one is in use nothing
                // is deleted and all in-use ids are reported.
                lignesGroupeParAbonnement.ForEach(o =>
                {
                    if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                    {
                        hasAbonnementInUse.Add(o.IdAbo);
                    }
                });
                if (hasAbonnementInUse.Any())
                {
                    throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation : [" + string.Join(", ", hasAbonnementInUse) + "]");
                }

                // Suppression des lignes
                foreach (var ligne in lignesGroupeParAbonnement.SelectMany(o => o.Lignes))
                {
                    aboLigneRepository.Delete(ligne);

                    // gestion du tracking
                    if (isTrackingOn)
                    {
                        // The tracking entry is built from the row as read before deletion.
                        var trackingInfo = GetTrackingInfoDeleteLigneAbonnement(ligne, guidUtilisateur);
                        trackingHelper.AddTrackingInfo(trackingInfo);
                    }
                }
            });
        }

        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            var FAboLigneRepository = new F_ABOLIGNERepository(Context);

            ExecuteInTransaction(() =>
            {
                // Je recherche la ligne correspondante et je vérifie les infos libres à mettre à jour
                var FAboLigne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList, FAboLigneRepository);

                // On applique les valeurs des infos libres
                foreach (var infoLibre in infoLibreList)
                {
                    FAboLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                FAboLigneRepository.Update(FAboLigne);
            });

        }

        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList, F_ABOLIGNERepository repository)
        {
            // A null repository is accepted and replaced with a new one on the same Context.
            if (repository == null)
            {
                repository = new F_ABOLIGNERepository(Context);
            }
            var criteria = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);
            var sageInfoLibreCollection = Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();
            // Passing the free-field collection lets the loaded row carry the custom-field values
            // that SetInfoLibreValue changes.
            var FAboLigne = repository.GetByCriteria(criteria, null, 0, 0, sageInfoLibreCollection).FirstOrDefault();
            if (FAboLigne == null)
            {
                throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            // Récupération et initialisation du helper
            var infoLibreHelper = new InfoLibreHelper(Manager);

            // Vérification des infos libres à mettre à jour
            infoLibreHelper.CheckForUpdate(infoLibreList, sageInfoLibreCollection, "de ligne d'abonnement");

            return FAboLigne;
        }
        #endregion

        #region Gestion modification d'en-tête d'abonnement

        /// <summary>
        /// Met a jour l'entête d'un abonnement Sage.
        /// </summary>
        /// <param name="newEnteteAbonnement"></param>
        internal void UpdateEnteteAbonnement(AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            // This throws if the subscription is unknown, before the header row itself is read.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);

            var abonnementRepository = new F_ABOENTETERepository(Context);
            var oldFAboEntete = abonnementRepository.GetByWhere("AB_No = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement) })
                .FirstOrDefault();
            if (oldFAboEntete == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", newEnteteAbonnement.IdAbonnement));
            }
            //Verification des infos de mise à jour
            CheckUpdate(newEnteteAbonnement);
            //le mapping prend en entrée l'entête original pour apporter aux propriétés non mises à jour
            //les valeurs de l'entête original
            var _f_AboEntete = MapUpdate(newEnteteAbonnement, oldFAboEntete, guidUtilisateur);

            var trackingHelper = GetNewTrackingHelper();
            var isTrackingOn = trackingHelper.IsTrackingOn();
            // The tracking entry is built before the update, while oldFAboEntete still holds the
            // previous values.
            var trackingInfo = GetUpdateTrackingInfoEnteteAbonnement(_f_AboEntete, oldFAboEntete, guidUtilisateur);
            var updatedFieldList = _f_AboEntete.GetUpdatedFields();
            var fieldNameList = CreateListFieldsNameEnteteAbonnement();
            var diffListWithLibelleList = updatedFieldList.Join(fieldNameList, d => d, dc => dc, (d, dc) => dc);

            //On met a jour les champs de l'entête via la repository des Enêtes d'abonnement
            abonnementRepository.Update(_f_AboEntete);

            //Ajout de la tracabilité pour l'entête
            if (diffListWithLibelleList.Count() > 0)
            {
                if (isTrackingOn)
                {
                    trackingHelper.AddTrackingInfo(trackingInfo);
                }
            }

            // On update les infos libres
            if (newEnteteAbonnement.InfosLibres.Count() > 0)
            {
                // Free fields are applied after the header update through their own
                // ExecuteInTransaction call. When the list is empty, the header row is not loaded
                // a second time.
                UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);

                
            }

            // The display is refreshed only after both the header and the free fields are written.
            Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
        }

        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            var fAboEnteteRepository = new F_ABOENTETERepository(Context);

            ExecuteInTransaction(() =>
            {
                // An unknown subscription id throws here, before any free-field value is set.
                var fAboEntete = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList, fAboEnteteRepository);

                // On applique les valeurs des infos libres
                foreach (var infoLibre in infoLibreList)
                {
                    fAboEntete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                fAboEnteteRepository.Update(fAboEntete);
            });
        }

        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList, F_ABOENTETERepository repository)
        {
            if (repository == null)
            {
                repository = new F_ABOENTETERepository(Context);
            }
            var criteria = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);
            var sageInfoLibreCollection = Manager.InfoLibreManager.GetInfosLibresAbonnement();
            // The row is loaded with the subscription free-field collection so that the custom
            // values can be set and saved.
            var FAboEntete = repository.GetByCriteria(criteria, null, 0, 0, sageInfoLibreCollection).FirstOrDefault();
            if (FAboEntete == null)
            {
                throw new ArgumentException(string.Format("L'entête de document id:{0} n'existe pas !", idAbonnement));
            }

            // Récupération et initialisation du helper
            var infoLibreHelper = new InfoLibreHelper(Manager);

            // Vérification des infos libres à mettre à jour
            infoLibreHelper.CheckForUpdate(infoLibreList, sageInfoLibreCollection, "de entête d'abonnement");

            return FAboEntete;
        }

        /// <summary>
        /// Permet de comparer le contenu des entêtes d'un abonnement.
        /// </summary>
        /// <param name="abonnementEntete"></param>
        /// <param name="oldFAboEntete"></param>
        /// <returns></returns>
        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete, F_ABOENTETE oldFAboEntete, Abonnement abonnement, Guid? guidUtilisateur = null)
        {
            // On récupère les valeurs de l'entête originale pour les utiliser dans le mapping des propriétés 
            // qui n'ont pas été alimentées pour la mise à jour
            Map(oldFAboEntete);

            // Création fAboEntete qui va être utilisé pour la mise à jour
            return MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);
        }

        private void CheckUpdatedValuesLigneArticle(AbonnementLigneArticle ligneArticle, AbonnementLigneArticle oldLigne)
        {
            // The reference, packaging, depot, ranges and price mode of an article line are fixed
            // once created. Each is compared with the stored line, and the first difference
            // throws.
            const string ExceptionMessagePattern = @"Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            const string TtcExceptionMessagePattern = @"Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1} !";

            if (ligneArticle.LigneTTC != oldLigne.LigneTTC)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "LigneTTC"));
            }

            if (ligneArticle.RefArticle != oldLigne.RefArticle)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "RefArticle"));
            }

            if (ligneArticle.Conditionnement != oldLigne.Conditionnement)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "Conditionnement"));
            }

            if (ligneArticle.IdDepot != oldLigne.IdDepot)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "IdDepot"));
            }

            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "IdGamme1"));
            }

            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2)
            {
                throw new Exception(String.Format(ExceptionMessagePattern, "IdGamme2"));
            }

            // A zero price counts as "not supplied", so only a non-zero value that differs from
            // the stored one is treated as a change.
            var isChangingPu = ligneArticle.PrixUnitaire != decimal.Zero && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire;
            var isChangingPuTtc = ligneArticle.PrixUnitaireTTC != decimal.Zero && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC;


            // On a TTC line the TTC price must change whenever the HT price does. For example,
            // PrixUnitaire 10 → 12 with PrixUnitaireTTC left at 0 is rejected.
            if (isChangingPu && !isChangingPuTtc && oldLigne.LigneTTC == TypePrix.TTC)
            {
                throw new Exception(String.Format(TtcExceptionMessagePattern, "PrixUnitaire", oldLigne.LigneTTC.ToString()));
            }

            // On an HT line the HT price must change whenever the TTC price does. A new TTC price
            // alone is rejected.
            if (!isChangingPu && isChangingPuTtc && oldLigne.LigneTTC == TypePrix.HT)
            {
                throw new Exception(String.Format(TtcExceptionMessagePattern, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString()));
            }

            var isChangingQte = ligneArticle.Quantite != oldLigne.Quantite;
            var isChangingQteCond = ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement;
            if (isChangingQte || isChangingQteCond)
            {
                // When only one of the two quantities changes, the other is reset to zero, so the
                // stale value is not passed on as if it had been supplied.
                if (isChangingQte && !isChangingQteCond)
                {
                    ligneArticle.QuantiteConditionnement = decimal.Zero;
                }
                if (!isChangingQte && isChangingQteCond)
                {
                    ligneArticle.Quantite = decimal.Zero;
                }
            }

            // On ne peut pas modifier le prix unitaire en devise si l'abonnement est en devise de tenue de compte
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise)
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement);
                // Per the error message, IdDevise 0 means the subscription is in the accounting
                // currency, where the currency unit price cannot be changed.
                if (abonnementEntete.IdDevise == 0)
                {
                    throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
                }
            }

            // The quantity check runs only when at least one quantity is non-zero. If both are
            // zero, both are left at zero.
            if (ligneArticle.Quantite != decimal.Zero || ligneArticle.QuantiteConditionnement != decimal.Zero)
            {
                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
        }

        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            if (lignes.OfType<AbonnementLigneArticle>().Any(l => l.Quantite == 0))
            {
                throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !");
            }
        }

        #endregion

        #region Gestion tracking

        private TrackingInfo GetUpdateTrackingInfo(F_ABONNEMENT f_Abonnement, F_ABONNEMENT f_OldAbonnement, Guid? guidUtilisateur)
        {
            // A missing date is replaced by MinDateValue, and only the date part is kept for the
            // description.
            var debut = (f_OldAbonnement.AB_Debut ?? MinDateValue).Date;
            var fin = (f_OldAbonnement.AB_Fin ?? MinDateValue).Date;

            var descriptions = new List<string>();

            // The descriptions hold the old values of the fields that changed: model, start date
            // and end date.
            if (f_Abonnement.AB_Modele != f_OldAbonnement.AB_Modele)
            {
                descriptions.Add("Modèle " + f_OldAbonnement.AB_Modele);
            }
            if (f_Abonnement.AB_Debut != f_OldAbonnement.AB_Debut)
            {
                descriptions.Add(string.Format("Date début {0}", debut));
            }
            if (f_Abonnement.AB_Fin != f_OldAbonnement.AB_Fin)
            {
                descriptions.Add(string.Format("Date fin {0}", fin));
            }
            // No entry is returned when none of these three fields changed.
            if (descriptions.Count == 0)
            {
                return null;
            }

            var typeTiersName = string.Empty;
            switch (f_Abonnement.AB_TypeTiers)
            {
                case (short)TypeTiers.Client:
                    typeTiersName = "Client " + f_Abonnement.CT_Num;
                    break;
                case (short)TypeTiers.Fournisseur:
                    typeTiersName = "Fournisseur " + f_Abonnement.CT_Num;
                    break;
                case (short)AbonnementTypeTiers.Interne:
                    typeTiersName = "Interne " + f_Abonnement.CT_Num;
                    break;
                // An unknown third-party type leaves a null entry. string.Join writes it as an
                // empty segment, for example " - Intitulé - …".
                default:
                    typeTiersName = null;
                    break;
            }

            // The identifying text uses the new values, while DescriptionValeur holds the old
            // ones.
            var ids = new List<string> {
            typeTiersName
            , f_Abonnement.AB_Intitule
            , string.Format("Date début {0}", f_Abonnement.AB_Debut)
            , string.Format("Date fin {0}", f_Abonnement.AB_Fin)};

            return new TrackingInfo()
            {
                Createur = "W100"
                ,
                DescriptionId = string.Join(" - ", ids)
                ,
                DescriptionValeur = string.Join(" - ", descriptions)
                ,
                GuidUtilisateur = guidUtilisateur
                ,
                ItemId = f_OldAbonnement.cbMarq
                ,
                NomTable = "Abonnements"
                ,
                TypeOperation = (int)TypeOperation.Modification
            };
        }
        #endregion
    }
}
