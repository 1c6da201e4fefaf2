/*
 * Handles the update side of subscriptions: checking and writing subscription lines, headers,
 * their free fields and payment schedules, plus deleting lines and inserting a new subscription.
 * Each public entry point first runs Check methods that throw before anything is written, then
 * writes through repositories built on the shared Context. Several of them wrap their reads and
 * writes in ExecuteInTransaction, so a failure part way leaves no partial change. Checks on
 * whether a subscription is in use go through
 * Manager.CommonManager.UtilitiesManager.IsAbonnementInUse, and free field checks go through
 * InfoLibreHelper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOENTETE;
using F_ABOLIGNERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOLIGNERepository;
using F_ABOENTETERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOENTETERepository;
using F_ABOREGLEMENT = Veldevo.SageFramework.Dal.I7_70.Dto.F_ABOREGLEMENT;
using F_ABOREGLEMENTRepository = Veldevo.SageFramework.Dal.I7_70.Repository.F_ABOREGLEMENTRepository;
using TrackingHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Common.TrackingHelper;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Rejects the whole batch if any line has an Id of zero or below, since updates find rows
        /// by Id. An empty collection passes.
        /// </summary>
        private void CheckAllUpdatedLinesHaveId(IEnumerable<AbonnementLigne> updatedLines)
        {
            if (updatedLines.Any(l => l.Id <= 0))
            {
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
            }
        }

        /// <summary>
        /// Groups the lines by Id and keeps each Id seen more than once. For example, Ids 3, 5, 3
        /// produce a message listing [3]. The query is deferred, so it runs once for Any and again
        /// for the Join.
        /// </summary>
        private void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<AbonnementLigne> updatedLines)
        {
            var duplicates = from o in updatedLines
                             group o by o.Id into g
                             where g.Count() > 1
                             select g.Key;

            if (duplicates.Any())
            {
                throw new ArgumentException(
                    "La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [" +
                    string.Join(", ", duplicates) + "] !");
            }
        }

        /// <summary>
        /// Looks up every id before failing, so one ApplicationException names all missing
        /// subscriptions rather than only the first.
        /// </summary>
        private void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            List<int> abonnementIdNotFound = new List<int>();
            foreach (int idAbonnement in idAbonnementCollection)
            {
                try
                {
                    // Any exception from this lookup, not only the not-found case, adds the id to
                    // the missing list.
                    GetAbonnementThrowArgumentExceptionIfNull(idAbonnement);
                }
                catch (Exception)
                {
                    abonnementIdNotFound.Add(idAbonnement);
                }
            }
            if (abonnementIdNotFound.Any())
            {
                throw new ApplicationException("Les abonnements [" + string.Join(", ", abonnementIdNotFound) +
                                               "] n'existent pas !");
            }
        }

        /// <summary>
        /// Met à jour la liste (aboLigneArticle) de lignes d'abonnements de la bdd.
        /// </summary>
        /// <param name="aboLigneArticle"></param>
        /// <param name="fAboLigne"></param>
        /// <param name="trackingHelper"></param>
        /// <param name="isTrackingOn"></param>
        /// <param name="guidUtilisateur"></param>
        private void UpdateAbonnementLigneArticle(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            // True only when an article line is given and its Quantite is 0. A null line gives a
            // null decimal? that is not equal to 0, so it is never a deletion.
            bool mustDeleteRecord = (aboLigneArticle?.Quantite == default(decimal)) ? true : false;

            var hasUpdates = fAboLigne.HasUpdates;
            // Nothing is written unless the row has pending changes or must be removed. When both
            // hold, the update runs before the delete.
            if (hasUpdates || mustDeleteRecord)
            {
                List<string> updatedColumnOrFieldNameList = new List<string>();

                if (hasUpdates)
                {
                    aboLignerepository.Update(fAboLigne);
                }

                if (mustDeleteRecord)
                    aboLignerepository.Delete(fAboLigne);
            }
        }

        /// <summary>
        /// Deletes subscription lines by Id inside one transaction. Ids that match no row are
        /// ignored.
        /// </summary>
        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            var fAbonnementLigneRepository = new F_ABOLIGNERepository(Context);
            var repository = new GenericRepository(Context);
            var criteria = new CriteriaIn("Id", true, ligneAbonnementIdCollection.ToArray());
            ExecuteInTransaction(() =>
            {
                // Groups the loaded lines by their parent subscription (AB_No), so the in-use
                // check runs once per subscription, not once per line.
                var lignesAboGroupedByAbonnementId = fAbonnementLigneRepository.GetByCriteria(criteria).GroupBy(o => o.AB_No, (key, g) => new { IdAbo = key, Lignes = g.ToList() }).ToList();
                List<int> abonnementInUse = new List<int>();
                lignesAboGroupedByAbonnementId.ForEach(o =>
                {
                    if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                    {
                        abonnementInUse.Add(o.IdAbo);
                    }
                });
                // Every busy subscription is collected before throwing, and the throw comes before
                // any Delete. If one parent is in use, no line from any subscription is removed.
                if (abonnementInUse.Any())
                {
                    throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation : [" + string.Join(", ", abonnementInUse) + "]");
                }

                foreach (var ligneAbonnement in lignesAboGroupedByAbonnementId.SelectMany(o => o.Lignes))
                {
                    fAbonnementLigneRepository.Delete(ligneAbonnement);
                }
            });
        }

        /// <summary>
        /// Runs the check and the write in one transaction. Every free field in the list is set on
        /// the loaded row, and the row is saved with a single Update.
        /// </summary>
        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            var fAbonnementLigneRepository = new F_ABOLIGNERepository(Context);
            ExecuteInTransaction(() =>
            {
                // Vérifications et recupération élément base de données
                F_ABOLIGNE fAbonnementLigne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList,
                    fAbonnementLigneRepository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    fAbonnementLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                fAbonnementLigneRepository.Update(fAbonnementLigne);
            });
        }

        /// <summary>
        /// Loads the line by AL_No together with the free field definitions for subscription lines,
        /// then validates the requested values against those definitions. When no repository is
        /// passed in, a new one is built on the same Context.
        /// </summary>
        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList,
            F_ABOLIGNERepository repository)
        {
            if (repository == null)
                repository = new F_ABOLIGNERepository(Context);

            var criteria = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);

            // Récupération des infosLibres de la ligne d'abonnement
            List<InfoLibre> infoLibreAsList = Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();

            // Récupération de la ligne d'abonnement
            F_ABOLIGNE fAbonnementLigne =
                repository.GetByCriteria(criteria, freeFields: infoLibreAsList).FirstOrDefault();
            // A missing line is reported before the free field values are checked.
            if (fAbonnementLigne == null)
                throw new ArgumentException($"La ligne de document id:{idLigne} n'existe pas !");

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreAsList, "de ligne d'abonnement");
            return fAbonnementLigne;
        }

        /// <summary>
        /// The order matters: the subscription must exist, the header row is loaded, CheckUpdate
        /// validates, MapUpdate merges the new values into the loaded row, and only then is the row
        /// saved. Free fields are written next in their own transaction, and the display refresh
        /// comes last.
        /// </summary>
        internal void UpdateEnteteAbonnement(AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);
            var fAbonnementEnteteRepository = new F_ABOENTETERepository(Context);
            var fAbonnementEntete = fAbonnementEnteteRepository
                .GetByWhere("AB_No = @AB_No",
                    new List<SqlParameter>
                    {
                        new SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement)
                    }).FirstOrDefault();
            if (fAbonnementEntete == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", newEnteteAbonnement.IdAbonnement));
            }

            CheckUpdate(newEnteteAbonnement);

            F_ABOENTETE updatedFAboEntete = MapUpdate(newEnteteAbonnement, fAbonnementEntete, guidUtilisateur);

            fAbonnementEnteteRepository.Update(updatedFAboEntete);

            // Free fields are written only when at least one is supplied, so an empty list leaves
            // the stored values unchanged.
            if (newEnteteAbonnement.InfosLibres.Count() > 0)
                UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);

            Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
        }

        /// <summary>
        /// Header counterpart of UpdateInfosLibreLignesAbonnement. It checks, sets each free field
        /// on the loaded header, and saves once inside one transaction.
        /// </summary>
        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            var entetePiecesRepository = new F_ABOENTETERepository(Context);
            ExecuteInTransaction(() =>
            {
                // Vérifications et recupération élément base de données
                F_ABOENTETE fAbonnemententete = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList,
                    entetePiecesRepository);

                foreach (InfoLibre infoLibre in infoLibreList)
                {
                    fAbonnemententete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                entetePiecesRepository.Update(fAbonnemententete);
            });
        }

        /// <summary>
        /// Loads the header by AB_No with the header free field definitions and validates the
        /// requested values against them. A null repository is replaced by a new one on Context.
        /// </summary>
        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList,
            F_ABOENTETERepository repository)
        {
            if (repository == null)
                repository = new F_ABOENTETERepository(Context);

            var criteria = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);

            // Récupération des infosLibres de l'entête d'abonnement
            List<InfoLibre> infoLibreAsList = Manager.InfoLibreManager.GetInfosLibresAbonnement();

            // Récupération de l'entête d'abonnement
            F_ABOENTETE fAbonnemententete =
                repository.GetByCriteria(criteria, freeFields: infoLibreAsList).FirstOrDefault();
            if (fAbonnemententete == null)
                throw new ArgumentException($"L'entête de document id:{idAbonnement} n'existe pas !");

            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreAsList, "de entête d'abonnement");
            return fAbonnemententete;
        }

        /// <summary>
        /// Sigature temporaire 
        /// </summary>
        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete,
                                                    F_ABOENTETE oldFAboEntete,
                                                    Abonnement abonnement,
                                                    Guid? guidUtilisateur = null)
        {
            // The returned header is the one built by MapUpdate from the new values and the
            // existing row.
            Map(oldFAboEntete);
            return MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);
        }

        /// <summary>
        /// Compares an edited article line with its stored version. Identity fields may not change,
        /// price edits must match the line's price type, and the two quantities are kept
        /// consistent. It can reset one of the quantities on ligneArticle to 0 before the final
        /// quantity check.
        /// </summary>
        private void CheckUpdatedValuesLigneArticle(AbonnementLigneArticle ligneArticle, AbonnementLigneArticle oldLigne)
        {
            string errorMessageGlobal = "Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            string errorMessageForTtcHtNonNulle = "Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1}' !";
            #region Seule la quantité est modifiable.

            // Each changed identity field throws at once, naming the first field that differs.
            if (ligneArticle.LigneTTC != oldLigne.LigneTTC) { throw new Exception(string.Format(errorMessageGlobal, "LigneTTC")); }
            if (ligneArticle.RefArticle != oldLigne.RefArticle) { throw new Exception(string.Format(errorMessageGlobal, "RefArticle")); }
            if (ligneArticle.Conditionnement != oldLigne.Conditionnement) { throw new Exception(string.Format(errorMessageGlobal, "Conditionnement")); }

            // Données en lectures seules
            if (ligneArticle.IdDepot != oldLigne.IdDepot) { throw new Exception(string.Format(errorMessageGlobal, "IdDepot")); }
            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1) { throw new Exception(string.Format(errorMessageGlobal, "IdGamme1")); }
            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2) { throw new Exception(string.Format(errorMessageGlobal, "IdGamme2")); }
            #endregion

            #region Valeurs unitaires si elles sont différentes de la valeur déjà en bdd
            // Attention à ne pas effacer 1 des 2 valeurs quand l'autre est spécifiée
            bool isUpdatedLignePu = ligneArticle.PrixUnitaire != 0 && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire;
            // A price of 0 counts as not supplied, so it is never treated as a change. Both flags
            // must therefore be non-zero and different from the stored price to count as an edit.
            bool isUpdatedLignePuttc = ligneArticle.PrixUnitaireTTC != 0 && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC;

            // On a TTC line, the HT price alone cannot be changed. For example, old line TTC with
            // PU 10, new PU 12 and PU TTC 0 throws. Supplying both prices passes.
            if (isUpdatedLignePu && !isUpdatedLignePuttc && oldLigne.LigneTTC == TypePrix.TTC)
            {
                throw new Exception(string.Format(errorMessageForTtcHtNonNulle, "PrixUnitaire", oldLigne.LigneTTC.ToString()));
            }
            // Mirror rule: on an HT line, the TTC price alone cannot be changed.
            if (!isUpdatedLignePu && isUpdatedLignePuttc && oldLigne.LigneTTC == TypePrix.HT)
            {
                throw new Exception(string.Format(errorMessageForTtcHtNonNulle, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString()));
            }
            #endregion

            #region Si la qté change on recalcule et on réinitialise qté conditionnement
            bool isUpdatedQuantite = ligneArticle.Quantite != oldLigne.Quantite;
            bool isUpdatedQuantiteConditionnement = ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement;
            // When only Quantite changes, QuantiteConditionnement is cleared to 0, and the
            // reverse, so that the quantity check below derives the cleared one from the other.
            // For example, old 5/5 and new 8/5 become 8/0. When both change, both are kept as
            // given.
            if (isUpdatedQuantite || isUpdatedQuantiteConditionnement)
            {
                if (isUpdatedQuantite && !isUpdatedQuantiteConditionnement) { ligneArticle.QuantiteConditionnement = 0; }
                if (!isUpdatedQuantite && isUpdatedQuantiteConditionnement) { ligneArticle.Quantite = 0; }
            }
            #endregion

            #region Gestion du prix en devise étrangère
            // The header is read only when PrixUnitaireDevise actually changed, thanks to
            // short-circuit evaluation. A header with IdDevise 0 refuses the change.
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise && GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement).IdDevise == 0)
            {
                throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
            }
            #endregion

            #region Règles sur la quantité et la qté * conditionnement
            // When both quantities are 0 the check is skipped. UpdateAbonnementLigneArticle treats
            // a zero Quantite as a deletion of the row.
            if (ligneArticle.Quantite != decimal.Zero || ligneArticle.QuantiteConditionnement != decimal.Zero)
            {
                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
            #endregion
        }

        /// <summary>
        /// Only AbonnementLigneArticle entries are tested, so other line kinds with no quantity
        /// pass. An empty list passes.
        /// </summary>
        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            bool isQuantiteEgaleAZero = lignes
                .OfType<AbonnementLigneArticle>()
                .Any(l => l.Quantite == decimal.Zero);

            if (isQuantiteEgaleAZero)
            {
                throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !");
            }
        }

        /// <summary>
        /// On crée la liste de champs géré par GECOMAES à partir de la classe Abonnement
        /// </summary>
        /// <returns></returns>
        private List<string> CreateListFieldsName()
        {
            // Returns a new list on each call, so a caller may change it without affecting later
            // calls.
            return new List<string>()
            {
                "AB_Duree",
                "AB_TypeDuree",
                "AB_Debut",
                "AB_Fin",
                "AB_Periodicite",
                "AB_TypePeriod",
                "AB_NbJoursGen",
                "AB_NbJoursLivr",
                "AB_TypeGen",
                "AB_TypeLivr",
                "AB_JourTbGen01",
                "AB_JourTbGen02",
                "AB_JourTbGen03",
                "AB_JourTbGen04",
                "AB_JourTbGen05",
                "AB_JourTbGen06",
                "AB_JourTbLivr01",
                "AB_JourTbLivr02",
                "AB_JourTbLivr03",
                "AB_JourTbLivr04",
                "AB_JourTbLivr05",
                "AB_JourTbLivr06"
            };
        }

        /// <summary>
        /// On crée la liste de champs géré par GECOMAES à partir de la classe AbonnementLigne
        /// </summary>
        /// <returns></returns>
        private List<string> CreateListFieldsNameLigneAbonnement()
        {
            // Column names for subscription lines. A new list is built on each call.
            return new List<string>()
            {
                "AL_Qte",
                "AL_CodeTaxe1",
                "AL_CodeTaxe2",
                "AL_CodeTaxe3",
                "AL_Remise01REM_Valeur",
                "AL_Remise02REM_Valeur",
                "AL_Remise03REM_Valeur",
                "AL_Remise01REM_Type",
                "AL_Remise02REM_Type",
                "AL_Remise03REM_Type",
                "AL_PrixUnitaire",
                "AL_PoidsNet",
                "AL_PoidsBrut"
            };
        }

        /// <summary>
        /// On crée la liste de champs géré par GECOMAES à partir de la classe AbonnementEntete
        /// </summary>
        /// <returns></returns>
        private List<string> CreateListFieldsNameEnteteAbonnement()
        {
            // Column names for the subscription header. A new list is built on each call.
            return new List<string>()
            {
                "CT_NumPayeur",
                "N_CatCompta",
                "CG_Num"
            };
        }

        #region Méthodes d'insertions base de données SQL

        /// <summary>
        /// The header is inserted first. InsertPeriodicite receives abonnement.Id as read after
        /// InsertAbonnement has run, and it is skipped for subscriptions of type Modele.
        /// </summary>
        internal void Insert(Abonnement abonnement, Guid? guidCreateur)
        {
            // F_ABOENTETE
            InsertAbonnement(abonnement, guidCreateur);

            if (abonnement.AbonnementType != AbonnementType.Modele)
                InsertPeriodicite(abonnement.Id, guidCreateur);
        }

        #endregion

        #region Abonnement

        #region Echéan.cier

        /// <summary>
        /// Définir des conditions de règlement mais uniquement si le tiers de l'abonnement n'est pas un tiers internes et n'a pas été modifié.
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <param name="listConditionReglement"></param>
        internal void DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // All validation runs before the transaction opens. Inside it, every existing schedule
            // row of the subscription is deleted and the given list is inserted, so the stored
            // schedule is replaced as a whole.
            CheckConditionReglement(idAbonnement, listConditionReglement);
            F_ABOREGLEMENTRepository fAboReglementRepository = new F_ABOREGLEMENTRepository(Context);

            GenericRepository baseFactoryCommon = new GenericRepository(Context);
            // Delete and inserts share one transaction, so a failed insert does not leave the
            // subscription with no schedule.
            ExecuteInTransaction(() =>
            {
                // Suppresion des enregistrements
                baseFactoryCommon.ExecuteQuery($"Delete From {Context.SchemaPrefix}F_ABOREGLEMENT where AB_No = @idAbonnement",
                    new List<SqlParameter>() { new SqlParameter("@idAbonnement", idAbonnement) });

                // Insertion des enregistrements
                listConditionReglement.ForEach(conditionReglement =>
                {
                    var dtoConditionReglement = Map(idAbonnement, conditionReglement);
                    fAboReglementRepository.Insert(dtoConditionReglement);
                });
            });
        }

        /// <summary>
        /// Rejects an id of zero or below and a null or empty list. It then requires the
        /// subscription to exist and not be in use, refuses internal third parties, and finally
        /// checks the distribution rules of the list.
        /// </summary>
        private void CheckConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            if (idAbonnement <= 0)
                throw new ArgumentException("idAbonnement");

            if (listConditionReglement == null || listConditionReglement.Count == 0)
                throw new ArgumentNullException("listConditionReglement");

            Abonnement abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");

            // contrôle sur la logique du type de repartion
            CheckValidity(listConditionReglement, true);
        }

        /// <summary>
        /// Returns the loaded subscription only if it exists and is not in use. A missing one
        /// raises ArgumentException, and a busy one raises ApplicationException from
        /// CheckAbonnementInUse.
        /// </summary>
        private Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            Abonnement abonnement = GetAbonnementById(idAbonnement);
            if (abonnement == null)
                throw new ArgumentException($"L'abonnement '{idAbonnement}' n'existe pas !");

            CheckAbonnementInUse(abonnement.Id);
            return abonnement;
        }

        /// <summary>
        /// Collects every busy id before failing, and the HashSet lists an id given twice only
        /// once. Only ApplicationException, which CheckAbonnementInUse throws for a busy
        /// subscription, is collected, while any other exception is rethrown unchanged.
        /// </summary>
        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            if (idAbonnementCollection == null)
                throw new ArgumentNullException("idAbonnementCollection");
            HashSet<int> abonnementIdInUse = new HashSet<int>();
            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    CheckAbonnementInUse(idAbonnement);
                }
                catch (ApplicationException)
                {
                    abonnementIdInUse.Add(idAbonnement);
                }
                catch
                {
                    throw;
                }
            }
            if (abonnementIdInUse.Any())
            {
                throw new ApplicationException($"Les abonnements suivants sont en cours d'utilisation [{string.Join(", ", abonnementIdInUse)}] !");
            }
        }

        /// <summary>
        /// Throws ApplicationException, which lets the collection checks tell "in use" apart from
        /// other failures.
        /// </summary>
        private void CheckAbonnementInUse(int idAbonnement)
        {
            if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
                throw new ApplicationException($"L'abonnement '{idAbonnement}' est en cours d'utilisation !");
        }

		#endregion

		#region Modèles de règlement
		/// <summary>
		/// Copies the payment rows of a payment model onto a subscription. Nothing happens when
		/// there are no parameters or no model id (0). The rows are inserted one by one without
		/// their own transaction here.
		/// </summary>
		internal void AppliquerModeleReglement(AbonnementEntete abonnement, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
		{
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
                return;

            List<F_ABOREGLEMENT> abonnementReglementList = new List<F_ABOREGLEMENT>();
            var repositoryAboReglement = GetNewAboReglementHelper();
            var reglementList = new List<ReglementTiers>();

            List<ReglementTiers> listReglement = Manager.CommonManager.ModeleReglementManager
                .GetListReglementByModele(paramInsert.IdModeleReglement).ToList();
            // Rows whose distribution type is Equilibre are not copied. Each remaining model row
            // becomes one F_ABOREGLEMENT for this subscription.
            foreach (ReglementTiers reglement in listReglement.Where(r =>
                r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                F_ABOREGLEMENT aboReglement = CreateF_ABOREGLFromF_ABONNEMENT(reglement, abonnement.IdAbonnement, guidCreateur);
                abonnementReglementList.Add(aboReglement);
            }

            F_ABOREGLEMENTRepository fAboReglementRepository = new F_ABOREGLEMENTRepository(Context);
            abonnementReglementList.ForEach(r => fAboReglementRepository.Insert(r));
        }
        #endregion

        #endregion
    }
}
