/*
 * Updates, deletes and inserts subscription lines, subscription headers and their payment
 * conditions. The entry points first validate their input through the private check methods, then
 * write through repositories built on this.Context, usually inside ExecuteInTransaction.
 * this.Manager is the shared source for "in use" tests and free-field definitions. Free-field
 * updates follow one pattern: a check method loads the entity together with its free-field columns
 * and validates the requested fields, and the caller then sets each value and issues one Update.
 * DefinirConditionReglement deletes a subscription's existing payment rows before it inserts the
 * new ones.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Newtonsoft.Json;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Private private methods

        #region Check methods

        /// <summary>
        /// Rejects the whole batch if any line has an Id of zero or less. An empty collection
        /// passes.
        /// </summary>
        private void CheckAllUpdatedLinesHaveId(IEnumerable<AbonnementLigne> updatedLines)
        {
            if (updatedLines.Any(l => l.Id <= 0))
            {
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
            }
        }

        /// <summary>
        /// Verifie qu'il y a une seule updated line par Id Ligne
        /// </summary>
        /// <param name="updatedLines"></param>
        private void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<AbonnementLigne> updatedLines)
        {
            // Groups the lines by Id and keeps only the keys that occur more than once, so Ids 4,
            // 7, 4 yield [4]. The query is deferred, so it is evaluated once by Any and again by
            // String.Join.
            var duplicatedLinesIds = updatedLines.GroupBy(o => o.Id).Where(o => o.Count() > 1).Select(o => o.Key);
            if (duplicatedLinesIds.Any())
            {
                throw new ArgumentException($"La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [{String.Join(", ", duplicatedLinesIds)}] !");
            }
        }

        /// <summary>
        /// Permet de vérifier l'existence des abonnements en paramètres
        /// </summary>
        /// <param name="idAbonnementCollection"></param>
        /// <exception cref="ApplicationException">En cas d'absence d'un ou plusieurs abonnements</exception>
        private void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            var abonnementIdNotExists = new List<int>();
            // Each id is looked up on its own, and any exception from the lookup marks that id as
            // missing. Every missing id is therefore gathered into one ApplicationException
            // instead of the loop stopping at the first one.
            foreach (var id in idAbonnementCollection)
            {
                try
                {
                    this.GetAbonnementThrowArgumentExceptionIfNull(id);
                }
                catch (Exception e)
                {
                    abonnementIdNotExists.Add(id);
                }
            }

            if (abonnementIdNotExists.Any())
            {
                throw new ApplicationException($"Les abonnements [{string.Join(", ", abonnementIdNotExists)}] n'existent pas !");
            }
        }

        #endregion

        #region Update methods

        /// <summary>
        /// Permet de mettre à jour l'aboLigneArticle par l'aboLigne liée
        /// </summary>
        /// <param name="aboLigneArticle">La ligne d'abonnement article</param>
        /// <param name="fAboLigne">La F_ABOLIGNE liée</param>
        /// <param name="oldFAboLigne">L'ancienne F_ABOLIGNE (pour logsTracking)</param>
        /// <param name="aboLignerepository"></param>
        /// <param name="trackingHelper"></param>
        /// <param name="isTrackingOn"></param>
        /// <param name="guidUtilisateur"></param>
        private void UpdateAbonnementLigneArticle(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            // A Quantite of exactly 0 marks the line for deletion. With the null-conditional, a
            // null article line compares null to 0m, which is false, so nothing is deleted.
            bool lineMustBeDeleted = aboLigneArticle?.Quantite == 0m;
            bool linehasUpdates = fAboLigne.HasUpdates;
            // Nothing is written unless the entity has pending changes or must be deleted. When
            // both hold, Update runs before Delete.
            if (linehasUpdates || lineMustBeDeleted)
            {
                List<string> listChangedFieldsName = new List<string>();

                if (linehasUpdates)
                {
                    aboLignerepository.Update(fAboLigne);
                }
                if (lineMustBeDeleted)
                {
                    aboLignerepository.Delete(fAboLigne);
                }
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Permet de supprimer des lignes d'abonnement .
        /// </summary>
        /// <param name="ligneAbonnementIdCollection">Collection des Id Ligne Abonnement à supprimer.</param>
        /// <param name="guidUtilisateur">L'utilisateur de l'application. Si null, alors Guid.Empty est appliqué.</param>
        /// <remarks>Les abonnements doivent être tous du même Contexte</remarks>
        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            var fAboLigneRepository = new F_ABOLIGNERepository(this.Context);
            var genericRepository = new GenericRepository(this.Context);

            // Builds an IN criterion on Id from the requested line ids, so a single query loads
            // every line to delete.
            var criteriaGet = new CriteriaIn("Id"
                                        , true
                                        , ligneAbonnementIdCollection.ToArray());
            ExecuteInTransaction(() =>
            {
                // The loaded lines are grouped by their subscription number AB_No, so each
                // subscription is tested once however many of its lines are removed. Ids that
                // match no row produce no group and are ignored.
                var abonnementsWithLines = fAboLigneRepository.GetByCriteria(criteriaGet)
                                                        .GroupBy(o => o.AB_No, (Abonnement, l) => new { IdAbo = Abonnement, Lignes = l.ToList() })
                                                        .ToList();

                var abonnementInUse = new List<int>();
                abonnementsWithLines.ForEach(o =>
                {
                    if (this.Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                    {
                        abonnementInUse.Add(o.IdAbo);
                    }
                });


                // The exception is raised inside the transaction callback before any Delete call,
                // so if one owning subscription is in use, no line is removed. The message lists
                // every in-use subscription.
                if (abonnementInUse.Any())
                {
                    throw new ApplicationException($"Les abonnements suivants sont en cours d'utilisation : [{String.Join(", ", abonnementInUse)}]");
                }

                var linesToRemove = abonnementsWithLines.SelectMany(o => o.Lignes);

                // Lines are deleted one by one within the same transaction callback.
                foreach (var fLigneAbonnement in linesToRemove)
                {
                    fAboLigneRepository.Delete(fLigneAbonnement);
                }

            });
        }

    
        /// <summary>
        /// Validation, loading and writing all share one repository inside the transaction. Each
        /// free-field value is set on the loaded entity, and a single Update then writes them all.
        /// </summary>
        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            var aboLigneRepo = new F_ABOLIGNERepository(this.Context);
            ExecuteInTransaction(() =>
            {
                var fAboLigne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList, aboLigneRepo);
                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    fAboLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                aboLigneRepo.Update(fAboLigne);
            });
        }

        /// <summary>
        /// Vérifie la légalité du pBatchUpdateInfoLibre pour le ligne de document indiqué et retourne la ligne correspondante
        /// </summary>
        /// <param name="idLigne">Id de la ligne de doc dont les infos libres sont à mettre à jour</param>
        /// <param name="infoLibreList">Infos libre à mettre à jour</param>
        /// <returns>La ligne de document correspondante</returns>
        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList, F_ABOLIGNERepository repository)
        {
            if (repository == null)
                repository = new F_ABOLIGNERepository(this.Context);

            // Looks the line up by AL_No. The free-field definitions are passed so the repository
            // also loads those columns, which SetInfoLibreValue later relies on.
            Criteria criteria = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);
            List<InfoLibre> listInfosLibresDb = this.Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();
            var lignes = repository.GetByCriteria(criteria, freeFields: listInfosLibresDb);

            
            // Only the first match is used. When there is none, an ArgumentException is thrown
            // before any free field is checked.
            F_ABOLIGNE ligneAbonnement = lignes.FirstOrDefault();

            if (ligneAbonnement == null)
            {
                throw new ArgumentException(String.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            var infoLibreHelper = new InfoLibreHelper(Manager);
            // Validates the requested free fields against the definitions read from the database
            // before the line is returned to the caller.
            infoLibreHelper.CheckForUpdate(infoLibreList, listInfosLibresDb, "de ligne d'abonnement");


            return ligneAbonnement;
        }

        internal void UpdateEnteteAbonnement(AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            // The subscription lookup runs before any repository is created, so an unknown
            // IdAbonnement stops the update before the header is read.
            GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);

            var fAboEnteteRepository = new F_ABOENTETERepository(this.Context);

            // Parameterised query on AB_No. Only the first header found is updated.
            var foundAbonnementEntete = fAboEnteteRepository.GetByWhere("AB_No = @AB_No", new List<System.Data.SqlClient.SqlParameter>()
                                    {
                                        new System.Data.SqlClient.SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement)
                                    }).FirstOrDefault();

            if (foundAbonnementEntete == null)
            {
                throw new Exception($"L'entête d'abonnement {newEnteteAbonnement.IdAbonnement} n'existe pas !");
            }

            // Validation happens before MapUpdate, which merges the new values onto the loaded
            // entity and receives guidUtilisateur.
            this.CheckUpdate(newEnteteAbonnement);

            foundAbonnementEntete = this.MapUpdate(newEnteteAbonnement, foundAbonnementEntete, guidUtilisateur);

            fAboEnteteRepository.Update(foundAbonnementEntete);

            // Free fields are written in a separate step through UpdateInfosLibreEnteteAbonnement,
            // which opens its own transaction. That step is skipped when the list is empty.
            if (newEnteteAbonnement.InfosLibres.Count() > 0)
            {
                this.UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);
            }

            //gestion affichage de SAGE
            this.Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
        }


        /// <summary>
        /// Same pattern as UpdateInfosLibreLignesAbonnement, applied to a subscription header
        /// identified by AB_No.
        /// </summary>
        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            var aboEnteteRepo = new F_ABOENTETERepository(this.Context);
            ExecuteInTransaction(() =>
            {
                var fAboEntete = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList, aboEnteteRepo);
                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    fAboEntete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                aboEnteteRepo.Update(fAboEntete);
            });
        }

        /// <summary>
        /// Vérifie la légalité du pBatchUpdateInfoLibre pour le entête de document indiqué et retourne l'entête correspondante
        /// </summary>
        /// <param name="idAbonnement">Id de l'entête gecomaes</param>
        /// <param name="infoLibreList">Infos libre à mettre à jour</param>
        /// <returns>L'entête de document correspondante</returns>
        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList, F_ABOENTETERepository repository)
        {
            if (repository == null)
                repository = new F_ABOENTETERepository(this.Context);

            // Looks the header up by AB_No and loads the subscription-level free-field columns
            // alongside it.
            Criteria criteria = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);
            List<InfoLibre> listInfosLibresDb = this.Manager.InfoLibreManager.GetInfosLibresAbonnement();
            var entetes = repository.GetByCriteria(criteria, freeFields: listInfosLibresDb);


            F_ABOENTETE enteteAbonnement = entetes.FirstOrDefault();

            if (enteteAbonnement == null)
            {
                // A missing header raises an ArgumentException before the free fields are
                // validated.
                throw new ArgumentException(String.Format("L'entête de document id:{0} n'existe pas !", idAbonnement));
            }

            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, listInfosLibresDb, "de entête d'abonnement");


            return enteteAbonnement;
        }



        /// <summary>
        /// Returns the header entity produced by MapUpdate from the new values and the old entity.
        /// </summary>
        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete, F_ABOENTETE oldFAboEntete, Abonnement abonnement, Guid? guidUtilisateur = null)
        {
            this.Map(oldFAboEntete);

            var fAboEntete = this.MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);

            return fAboEntete;
        }

        /// <summary>
        /// Compares the new article line with its stored version. Any change to a fixed property
        /// throws, and the checks run in order, so the first differing property is the one
        /// reported.
        /// </summary>
        private void CheckUpdatedValuesLigneArticle(AbonnementLigneArticle ligneArticle, AbonnementLigneArticle oldLigne)
        {
            string errormessage = "Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            string lignequantitemessage = "Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1} !";

            //controles de propriété non updatables dans l'item de férence
            if (ligneArticle.LigneTTC != oldLigne.LigneTTC)
            {
                throw new Exception(String.Format(errormessage, "LigneTTC"));
            }
            if (ligneArticle.RefArticle != oldLigne.RefArticle)
            {
                throw new Exception(String.Format(errormessage, "RefArticle"));
            }
            if (ligneArticle.Conditionnement != oldLigne.Conditionnement)
            {
                throw new Exception(String.Format(errormessage, "Conditionnement"));
            }
            if (ligneArticle.IdDepot != oldLigne.IdDepot)
            {
                throw new Exception(String.Format(errormessage, "IdDepot"));
            }
            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1)
            {
                throw new Exception(String.Format(errormessage, "IdGamme1"));
            }
            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2)
            {
                throw new Exception(String.Format(errormessage, "IdGamme2"));
            }

            // A price counts as changed only when the new value is non-zero and differs, so 0
            // means "not supplied". For example, on a TTC line where PrixUnitaire goes from 10 to
            // 12 and PrixUnitaireTTC stays 0, purupdated is true and purttcupdated is false, so
            // the first branch throws. If both prices change, no error is raised.
            bool purupdated = ligneArticle.PrixUnitaire != 0m && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire;
            bool purttcupdated = ligneArticle.PrixUnitaireTTC != 0m && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC;

            //si nouvelle ligne en HT et TTC
            if (purupdated && !purttcupdated && oldLigne.LigneTTC == TypePrix.TTC)
            {
                throw new Exception(String.Format(lignequantitemessage, "PrixUnitaire", oldLigne.LigneTTC.ToString()));
            }
            else if (!purupdated && purttcupdated && oldLigne.LigneTTC == TypePrix.HT)
            {
                throw new Exception(String.Format(lignequantitemessage, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString()));
            }

            // When only one quantity changed, the other is reset to 0. For example, if Quantite
            // goes from 5 to 8 while QuantiteConditionnement stays 2, QuantiteConditionnement
            // becomes 0. When both changed, both are kept as given.
            bool qteupdated = ligneArticle.Quantite != oldLigne.Quantite;
            bool qteconditionnementupdated = ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement;

            if (qteupdated || qteconditionnementupdated)
            {
                if (qteupdated && !qteconditionnementupdated)
                {
                    ligneArticle.QuantiteConditionnement = 0m;
                }
                else if (!qteupdated && qteconditionnementupdated)
                {
                    ligneArticle.Quantite = 0m;
                }
            }


            //controle intégrité devise sur entete
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise)
            {
                var abonnementEntete = this.GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement);
                if (abonnementEntete.IdDevise == 0)
                    throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
            }

            // on n envoie quantiteconditionnement que si la qte vaut 0
            if (ligneArticle.Quantite != 0m || ligneArticle.QuantiteConditionnement != 0m)
            {
                this.CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
        }

        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            // Only article lines are tested. Any article line with Quantite 0 rejects the whole
            // list.
            if (lignes.OfType<AbonnementLigneArticle>().Any(l => l.Quantite == 0m))
            {
                throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !");
            }
        }
        #endregion


        /// <summary>
        /// Returns a new list on each call, so a caller may change it without affecting later
        /// calls.
        /// </summary>
        List<string> CreateListFieldsName()
        {
            return new List<string>() { "AB_Duree", "AB_TypeDuree", "AB_Debut", "AB_Fin",
                    "AB_Periodicite", "AB_TypePeriod", "AB_NbJoursGen", "AB_NbJoursLivr", "AB_TypeGen",
                    "AB_TypeLivr", "AB_JourTbGen01", "AB_JourTbGen02", "AB_JourTbGen03", "AB_JourTbGen04",
                    "AB_JourTbGen05", "AB_JourTbGen06", "AB_JourTbLivr01", "AB_JourTbLivr02", "AB_JourTbLivr03",
                    "AB_JourTbLivr04", "AB_JourTbLivr05", "AB_JourTbLivr06"};
        }

        /// <summary>
        /// Column names of subscription lines, returned as a new list on each call.
        /// </summary>
        List<string> CreateListFieldsNameLigneAbonnement()
        {
            return new List<string>() { "AL_Qte", "AL_CodeTaxe1", "AL_CodeTaxe2", "AL_CodeTaxe3", "AL_Remise01REM_Valeur",
                                "AL_Remise02REM_Valeur", "AL_Remise03REM_Valeur", "AL_Remise01REM_Type", "AL_Remise02REM_Type", "AL_Remise03REM_Type",
                                "AL_PrixUnitaire", "AL_PoidsNet", "AL_PoidsBrut" };
        }

        /// <summary>
        /// Header column names, returned as a new list on each call.
        /// </summary>
        List<string> CreateListFieldsNameEnteteAbonnement()
        {
            return new List<string>() { "CT_NumPayeur", "N_CatCompta", "CG_Num"};
        }
    
        /// <summary>
        /// Insert un abonnement
        /// </summary>
        /// <param name="abonnement"></param>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        internal void Insert(Abonnement abonnement, Guid? guidCreateur)
        {
            // The subscription is inserted first. InsertPeriodicite then receives abonnement.Id as
            // read after that insert, and it is skipped for Modele subscriptions.
            this.InsertAbonnement(abonnement, guidCreateur);

            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                InsertPeriodicite(abonnement.Id, guidCreateur);
            }
        }

        internal void DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // All validation runs before any repository is created or any row is touched.
            this.CheckConditionReglement(idAbonnement, listConditionReglement);

            var aboReglementRepo = new F_ABOREGLEMENTRepository(Context);

            // objet utilisé pour effectuer l'action générique d'exécution des procédures stockées
            var genericRepo = new GenericRepository(Context);

            this.ExecuteInTransaction(() =>
            {
                // supprime les anciens règlements
                genericRepo.ExecuteQuery($@"Delete From {this.Context.SchemaPrefix}F_ABOREGLEMENT where AB_No = @idAbonnement", new List<System.Data.SqlClient.SqlParameter>()
                {
                    new System.Data.SqlClient.SqlParameter("@idAbonnement", idAbonnement)
                });

                listConditionReglement.ForEach(conditionReglement =>
                {
                    var reglement = Map(idAbonnement, conditionReglement);
               
                    aboReglementRepo.Insert(reglement);
                });
            });
        }

        private void CheckConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // Requires a positive id and a non-empty list, then a subscription that exists, is not
            // in use and is not internal. Only after that is the list itself validated.
            if (idAbonnement <= 0)
            {
                throw new ArgumentException("idAbonnement");
            }
            if (listConditionReglement == null || listConditionReglement.Count == 0)
            {
                throw new ArgumentNullException("listConditionReglement");
            }

            var abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");
            }

            // vérifie la validité de la liste de règlement
            this.CheckValidity(listConditionReglement, true);
        }

        private Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            // Returns the subscription only after the in-use test passes. An unknown id throws
            // ArgumentException, and an in-use subscription throws ApplicationException.
            var abonnement = GetAbonnementById(idAbonnement);
            if (abonnement == null)
            {
                throw new ArgumentException(String.Format("L'abonnement '{0}' n'existe pas !", idAbonnement));
            }

            CheckAbonnementInUse(abonnement.Id);

            return abonnement;
        }



        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            if (idAbonnementCollection == null)
            {
                throw new ArgumentNullException("idAbonnementCollection");
            }

            HashSet<int> abonnementInUseIdCollection = new HashSet<int>();
            // ApplicationException, which is what CheckAbonnementInUse throws, is collected, while
            // any other exception is rethrown at once. The HashSet drops duplicates, so ids 3, 3,
            // 5 with 3 in use give the message [3].
            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    CheckAbonnementInUse(idAbonnement);
                }
                catch (ApplicationException)
                {
                    abonnementInUseIdCollection.Add(idAbonnement);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            if (abonnementInUseIdCollection.Any())
            {
                throw new ApplicationException($"Les abonnements suivants sont en cours d'utilisation [{String.Join(", ", abonnementInUseIdCollection)}] !");
            }
        }

        /// <summary>
        /// Turns the utilities manager's in-use test into an ApplicationException, which
        /// CheckAbonnementCollectionNotInUse relies on to tell "in use" apart from other failures.
        /// </summary>
        private void CheckAbonnementInUse(int idAbonnement)
        {
            if (this.Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
            {
                throw new ApplicationException(String.Format("L'abonnement '{0}' est en cours d'utilisation !", idAbonnement));
            }
        }

        internal void AppliquerModeleReglement(AbonnementEntete abonnement, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            // With no parameters or a model id of 0, nothing is inserted.
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
            {
                return;
            }

            List<F_ABOREGLEMENT> listReglement = new List<F_ABOREGLEMENT>();
            var apresAffaireHelper = GetNewAboReglementHelper();

            // Payment rules with the Equilibre repartition are skipped. Each remaining rule
            // becomes one F_ABOREGLEMENT row for the header's subscription.
            var listReglementTiers = this.Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(paramInsert.IdModeleReglement)
                                                                .ToList()
                                                                .Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre);

            foreach (var reglement in listReglementTiers)
            {
                F_ABOREGLEMENT rg = this.CreateF_ABOREGLFromF_ABONNEMENT(reglement, abonnement.IdAbonnement, guidCreateur);
                listReglement.Add(rg);
            }

            // Rows are inserted one by one only after every rule has been converted, and this
            // method does not call ExecuteInTransaction itself.
            var aboReglRepo = new F_ABOREGLEMENTRepository(this.Context);
            listReglement.ForEach(r => aboReglRepo.Insert(r));
        }
    }
}
