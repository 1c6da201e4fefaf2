/*
 * Validates and writes changes to subscription headers, subscription lines, their free fields and
 * their payment conditions through the Sage repositories, as one part of the partial
 * AbonnementHelper class. Update methods follow one pattern: load the stored row through a
 * repository, check the request against it, then call Update. Free-field updates first call a
 * Check method that loads the row with its free-field definitions and validates the request, then
 * set the values inside ExecuteInTransaction. Existence and in-use checks run before any write, so
 * a rejected request stops before the database is touched. Context and Manager come from the base
 * class and feed every repository and manager call here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOENTETE;
using F_ABOENTETERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOENTETERepository;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_ABOLIGNERepository = Veldevo.SageFramework.Dal._100C.Repository.F_ABOLIGNERepository;
using InfoLibreHelper = Veldevo.SageFramework.Bll._100C.Helper.Common.InfoLibreHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Throws when any line has an Id of zero or below, so every line must point at a stored
        /// line; an empty collection passes. Example: Ids {3, 0} throw.
        /// </summary>
        void CheckAllUpdatedLinesHaveId(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementLigne> updatedLines)
        {
            if (updatedLines.Any(l => l.Id <= 0))
            {
                throw new ArgumentException("la propriété Id de chaque ligne d'abonnement doit être renseignée !");
            }
        }

        void CheckOnlyOneUpdatedLineByIdLine(IEnumerable<Veldevo.SageFramework.DataModel.AbonnementLigne> updatedLines)
        {
            // Groups the lines by Id and keeps each Id that occurs more than once. Example: Ids
            // {4, 7, 4, 4} give the key 4 once, so the message lists "[4]".
            var idLineUniqueError = updatedLines.GroupBy(o => o.Id).Where(o => o.Count() > 1).Select(o => o.Key);
            if (idLineUniqueError.Any())
            {
                throw new ArgumentException("La mise à jour des lignes d'abonnement contient plusieurs fois les lignes avec les Id : [" + string.Join(", ", idLineUniqueError) + "] !");
            }
        }

        /// <summary>
        /// Checks every Id before throwing, so one message lists all missing subscriptions rather
        /// than only the first. Any exception raised by the lookup counts as "does not exist", and
        /// an Id given twice is listed twice.
        /// </summary>
        void CheckAbonnementExists(IEnumerable<int> idAbonnementCollection)
        {
            List<int> lIdAbosNotExist = new List<int>();
            foreach (int idAbo in idAbonnementCollection)
            {
                try
                {
                    GetAbonnementThrowArgumentExceptionIfNull(idAbo);
                }
                catch (Exception)
                {
                    lIdAbosNotExist.Add(idAbo);
                }
            }
            if (lIdAbosNotExist.Any())
            {
                throw new ApplicationException("Les abonnements [" + string.Join(", ", lIdAbosNotExist) + "] n'existent pas !");
            }
        }

        void UpdateAbonnementLigneArticle(Veldevo.SageFramework.DataModel.AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne, F_ABOLIGNE oldFAboLigne, F_ABOLIGNERepository aboLignerepository, TrackingHelper trackingHelper, bool isTrackingOn, Guid? guidUtilisateur)
        {
            #region Déclaration des variables
            // A null article line never triggers a delete. A quantity of zero on the article marks
            // its Sage line for removal.
            bool isQuantiteCdtBasicEqualZero = aboLigneArticle != null && aboLigneArticle.Quantite == 0;
            bool isToUpdateSageLine = fAboLigne.HasUpdates;
            #endregion

            #region Mise à jour de la ligne d'abonnement
            // When both conditions hold, the line is first updated and then deleted, so the delete
            // always runs after the update.
            if (isToUpdateSageLine || isQuantiteCdtBasicEqualZero)
            {
                if (isToUpdateSageLine)
                {
                    aboLignerepository.Update(fAboLigne);
                }
                if (isQuantiteCdtBasicEqualZero)
                {
                    aboLignerepository.Delete(fAboLigne);
                }
            }
            #endregion
        }

        /// <summary>
        /// Supprime les lignes d'abonnement correspondant aux identifiants passés en paramètre
        /// </summary>
        /// <param name="ligneAbonnementIdCollection">Les identifiants des lignes d'abonnement</param>
        /// <param name="guidUtilisateur">L'identifiant de l'utilisateur</param>
        internal void DeleteLigneAbonnementCollection(List<int> ligneAbonnementIdCollection, Guid? guidUtilisateur = null)
        {
            F_ABOLIGNERepository fAboLignerepository = new F_ABOLIGNERepository(Context);
            GenericRepository gr = new GenericRepository(Context);

            // Selects the stored lines whose Id is in the requested list. Ids that match no line
            // yield no rows and are skipped without error.
            Criteria crit = new CriteriaIn(
                "Id",
                true,
                ligneAbonnementIdCollection.ToArray());

            // Loading, the in-use check and the deletes all run in the same ExecuteInTransaction
            // call. The lines are grouped by AB_No so that each subscription is checked once,
            // however many of its lines are listed.
            ExecuteInTransaction(() =>
            {
                // Récupération des lignes d'abonnement liées aux idLignes
                var lFAboLigne = fAboLignerepository.GetByCriteria(crit).GroupBy(o => o.AB_No, (key, g) => new
                {
                    IdAbo = key,
                    Lignes = g.ToList()
                }).ToList();

                // Vérification que les abonnements ne soient pas utilisés dans la base
                List<int> abonnementInUse = new List<int>();
                // Collects every subscription in use before throwing, so the message reports all
                // of them together.
                lFAboLigne.ForEach(o =>
                {
                    if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(o.IdAbo))
                    {
                        abonnementInUse.Add(o.IdAbo);
                    }
                });

                // This throw comes before the delete loop, so when any subscription is in use, no
                // line of any subscription is deleted.
                if (abonnementInUse.Any())
                {
                    throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation : [" + string.Join(", ", abonnementInUse) + "]");
                }

                // Suppression des lignes
                foreach (var fAboLigne in lFAboLigne.SelectMany(o => o.Lignes))
                {
                    fAboLignerepository.Delete(fAboLigne);
                }
            });
        }

        internal void UpdateInfosLibreLignesAbonnement(int idLigne, List<InfoLibre> infoLibreList)
        {
            F_ABOLIGNERepository repository = new F_ABOLIGNERepository(Context);

            // The check and the single Update share one transaction. A rejected request throws
            // before any value is set.
            ExecuteInTransaction(() =>
            {
                // Vérification de la validité de la demande
                F_ABOLIGNE fAboLigne = CheckInfosLibresUpdateLigneAbonnement(idLigne, infoLibreList, repository);

                // Mise à jour des infos libres de la ligne
                foreach (var infoLibre in infoLibreList)
                {
                    // The row comes from the check method, which loads it with the line free-field
                    // definitions. Each requested value is set on that row, and one Update writes
                    // them all.
                    fAboLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                repository.Update(fAboLigne);
            });
        }

        internal F_ABOLIGNE CheckInfosLibresUpdateLigneAbonnement(int idLigne, List<InfoLibre> infoLibreList, F_ABOLIGNERepository repository)
        {
            // Callers may pass null and a repository is built on the same Context, so the method
            // also works outside UpdateInfosLibreLignesAbonnement.
            if (repository == null)
            {
                repository = new F_ABOLIGNERepository(Context);
            }

            Criteria crit = new CriteriaComparison("AL_No", ComparisonOperator.Equals, idLigne);
            // The free-field definitions serve twice: they tell the repository which free fields
            // to load, and they are the reference CheckForUpdate validates the request against.
            var infoLibreTableList = Manager.InfoLibreManager.GetInfosLibresLigneAbonnement();

            // Récupération de la ligne concernée
            F_ABOLIGNE fAboLigne = repository.GetByCriteria(crit, freeFields: infoLibreTableList).FirstOrDefault();
            // An unknown AL_No throws ArgumentException before any free-field validation.
            if (fAboLigne == null)
            {
                throw new ArgumentException(string.Format("La ligne de document id:{0} n'existe pas !", idLigne));
            }

            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreTableList, "de ligne d'abonnement");
            // Returns the loaded row so the caller can set values on it and save it without
            // reading it again.
            return fAboLigne;
        }

        /// <summary>
        /// Met à jour l'entête d'abonnement spécifiée
        /// </summary>
        /// <param name="newEnteteAbonnement">Objet de type AbonnementEntete</param>
        internal void UpdateEnteteAbonnement(Veldevo.SageFramework.DataModel.AbonnementEntete newEnteteAbonnement, Guid? guidUtilisateur = null)
        {
            // Throws early for an unknown subscription. The header lookup below then covers the
            // case where the subscription exists but its F_ABOENTETE row does not.
            GetAbonnementThrowArgumentExceptionIfNull(newEnteteAbonnement.IdAbonnement);

            F_ABOENTETERepository repository = new F_ABOENTETERepository(Context);
            // Reads the stored header with a parameterised AB_No filter. It is the base that
            // MapUpdate merges the requested values onto.
            F_ABOENTETE oldEnteteFAbo = repository.GetByWhere("AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", newEnteteAbonnement.IdAbonnement) }).FirstOrDefault();

            if (oldEnteteFAbo == null)
            {
                throw new Exception(string.Format("L'entête d'abonnement {0} n'existe pas !", newEnteteAbonnement.IdAbonnement));
            }

            // Validates the requested header before mapping, so an invalid request throws before
            // Update is called.
            CheckUpdate(newEnteteAbonnement);

            F_ABOENTETE updatedEnteteFAbo = MapUpdate(newEnteteAbonnement, oldEnteteFAbo, guidUtilisateur);

            // This header Update is not wrapped in ExecuteInTransaction in this method. The
            // free-field update below opens its own ExecuteInTransaction call.
            repository.Update(updatedEnteteFAbo);

            // An empty free-field list skips the second load and write entirely.
            if (newEnteteAbonnement.InfosLibres.Count() > 0)
            {
                UpdateInfosLibreEnteteAbonnement(newEnteteAbonnement.IdAbonnement, newEnteteAbonnement.InfosLibres);
            };

            #region Affichage Sage
            // Runs last, after the header and free fields are written, so Sage refreshes the
            // subscription display with its final state.
            Manager.CommonManager.UtilitiesManager.RefreshSageAbonnementDisplay(newEnteteAbonnement.IdAbonnement, OperationType.MiseAJour);
            #endregion
        }

        internal void UpdateInfosLibreEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList)
        {
            F_ABOENTETERepository repository = new F_ABOENTETERepository(Context);

            // Same pattern as the line free-field update: check and load, set each value, then one
            // Update inside a single transaction.
            ExecuteInTransaction(() =>
            {
                // Vérification de la validité de la demande
                F_ABOENTETE fAbo = CheckInfosLibresUpdateEnteteAbonnement(idAbonnement, infoLibreList, repository);

                // Mise à jour des infos libres de la entête
                foreach (var infoLibre in infoLibreList)
                {
                    fAbo.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                repository.Update(fAbo);
            });
        }

        internal F_ABOENTETE CheckInfosLibresUpdateEnteteAbonnement(int idAbonnement, List<InfoLibre> infoLibreList, F_ABOENTETERepository repository)
        {
            // A null repository is replaced with one on the current Context, as in the line
            // variant.
            if (repository == null)
            {
                repository = new F_ABOENTETERepository(Context);
            }

            Criteria crit = new CriteriaComparison("AB_No", ComparisonOperator.Equals, idAbonnement);
            // Uses the header free-field definitions, not the line ones, both to load the row and
            // to validate the request.
            var infoLibreTableList = Manager.InfoLibreManager.GetInfosLibresAbonnement();

            // Récupération de la entête concernée
            F_ABOENTETE fAbo = repository.GetByCriteria(crit, freeFields: infoLibreTableList).FirstOrDefault();
            // Throws ArgumentException for an unknown AB_No before any validation.
            if (fAbo == null)
            {
                throw new ArgumentException(string.Format("L'entête de document id:{0} n'existe pas !", idAbonnement));
            }

            var infoLibreHelper = new InfoLibreHelper(Manager);
            infoLibreHelper.CheckForUpdate(infoLibreList, infoLibreTableList,"de entête d'abonnement");
            return fAbo;
        }

        private F_ABOENTETE CheckUpdateEnteteValues(AbonnementEntete abonnementEntete, F_ABOENTETE oldFAboEntete, Abonnement abonnement, Guid? guidUtilisateur = null)
        {
            // Calls Map on the stored header first, then returns MapUpdate's merge of the
            // requested header onto that stored row.
            Map(oldFAboEntete);
            return MapUpdate(abonnementEntete, oldFAboEntete, guidUtilisateur);
        }

        private void CheckUpdatedValuesLigneArticle(Veldevo.SageFramework.DataModel.AbonnementLigneArticle ligneArticle, Veldevo.SageFramework.DataModel.AbonnementLigneArticle oldLigne)
        {
            // Format templates: {0} receives the property name, and {1} receives the stored
            // LigneTTC value.
            var propError = "Vous ne pouvez pas modifier la propriété '{0}' d'une ligne article d'abonnement !";
            var error = "Vous ne pouvez pas modifier le {0} sur une ligne d'abonnement dont la propriété 'LigneTTC' a la valeur '{1} !";

            // Each check compares the request with the stored line. The first difference throws,
            // so only one forbidden change is reported even when several are present.
            if (ligneArticle.LigneTTC != oldLigne.LigneTTC) { throw new Exception(string.Format(propError, "LigneTTC")); }
            if (ligneArticle.RefArticle != oldLigne.RefArticle) { throw new Exception(string.Format(propError, "RefArticle")); }
            if (ligneArticle.Conditionnement != oldLigne.Conditionnement) { throw new Exception(string.Format(propError, "Conditionnement")); }
            if (ligneArticle.IdDepot != oldLigne.IdDepot) { throw new Exception(string.Format(propError, "IdDepot")); }
            if (ligneArticle.IdGamme1 != oldLigne.IdGamme1) { throw new Exception(string.Format(propError, "IdGamme1")); }
            if (ligneArticle.IdGamme2 != oldLigne.IdGamme2) { throw new Exception(string.Format(propError, "IdGamme2")); }

            // Controle prix
            bool changedPrixUnit = ligneArticle.PrixUnitaire != 0 && ligneArticle.PrixUnitaire != oldLigne.PrixUnitaire;
            // A price counts as changed only when it is non-zero and differs from the stored one,
            // so a zero means "not supplied". Example: stored PrixUnitaire 10 and requested 0
            // gives no change.
            bool changedPrixUnitTTC = ligneArticle.PrixUnitaireTTC != 0 && ligneArticle.PrixUnitaireTTC != oldLigne.PrixUnitaireTTC;

            // On a TTC line, changing only the HT price is refused; on an HT line, changing only
            // the TTC price is refused. Changing both passes. Example: LigneTTC = TTC,
            // PrixUnitaire 10→12 with PrixUnitaireTTC unchanged throws naming PrixUnitaire.
            if (changedPrixUnit && !changedPrixUnitTTC && oldLigne.LigneTTC == TypePrix.TTC)
            { throw new Exception(string.Format(error, "PrixUnitaire", oldLigne.LigneTTC.ToString())); }
            if (!changedPrixUnit && changedPrixUnitTTC && oldLigne.LigneTTC == TypePrix.HT)
            { throw new Exception(string.Format(error, "PrixUnitaireTTC", oldLigne.LigneTTC.ToString())); }

            // Réinitialisation d'une qté "négligeable", pour éviter d'avoir qté = QttCond = 0
            var changedQuantite = ligneArticle.Quantite != oldLigne.Quantite;
            // Works out which of the two quantities the caller changed, so the unchanged one can
            // be reset below.
            var changedQuantiteCond = ligneArticle.QuantiteConditionnement != oldLigne.QuantiteConditionnement;
            // When only one quantity changes, the other is set to 0, leaving the changed value as
            // the only input for the initialisation at the end. Example: stored Qte 5 / QteCond 5
            // and requested Qte 8 / QteCond 5 give QteCond 0. When both change, both are kept.
            if (changedQuantite | changedQuantiteCond)
            {
                if (changedQuantite && !changedQuantiteCond)
                {
                    ligneArticle.QuantiteConditionnement = 0;
                }
                else if (!changedQuantite && changedQuantiteCond)
                {
                    ligneArticle.Quantite = 0;
                }
            }

            // Controle du prixUnitaireDevise
            if (ligneArticle.PrixUnitaireDevise != oldLigne.PrixUnitaireDevise
                && GetAbonnementEnteteThrowArgumentExceptionIfNull(ligneArticle.IdAbonnement).IdDevise == 0)
            {
                // PrixUnitaireDevise may change only when the header has a currency; IdDevise 0
                // means the accounting currency. Because of the &&, the header is read only when
                // the price actually differs.
                throw new Exception("Vous ne pouvez pas modifier la propriété 'PrixUnitaireDevise' d'une AbonnementLigneArticle " +
                    "provenant d'un AbonnementEntete dont la propriété 'IdDevise' vaut 0 (devise de tenue de compte) !");
            }

            // Initialisation des quantités pour éviter des incohérences dans la saisie
            if (ligneArticle.Quantite != 0 || ligneArticle.QuantiteConditionnement != 0)
            {
                // Skipped when both quantities are 0, so the initialisation only runs with at
                // least one non-zero value to work from.
                CheckOrInitializeQuantiteQuantiteConditionnementBasic(ligneArticle);
            }
        }

        private void CheckQuantiteLignesAbonnement(List<AbonnementLigne> lignes)
        {
            // Only article lines are checked. Lines of any other type pass whatever their
            // quantity, but one article at 0 rejects the whole list.
            if (lignes.OfType<AbonnementLigneArticle>().Any(l => l.Quantite == 0))
            { throw new Exception("La saisie de ligne d'abonnement article avec une quantité à 0 est impossible !"); }
        }

        private List<string> CreateListFieldsName()
        {
            // Builds a new list on every call, so a caller may add or remove entries without
            // affecting other calls. It holds 22 AB_ column names, including six numbered
            // JourTbGen and six JourTbLivr slots.
            return new List<string>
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
                "AB_JourTbLivr06",
            };
        }

        private List<string> CreateListFieldsNameLigneAbonnement()
        {
            // A new list of 13 AL_ column names on each call, with three numbered entries each for
            // tax codes, discount values and discount types.
            return new List<string>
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

        private List<string> CreateListFieldsNameEnteteAbonnement()
        {
            // A new list of three header column names on each call.
            return new List<string>
            {
                "CT_NumPayeur",
                "N_CatCompta",
                "CG_Num"
            };
        }

        internal void Insert(Abonnement abonnement, Guid? guidCreateur)
        {
            // The periodicity insert reads abonnement.Id only after InsertAbonnement has run, so
            // the two calls must stay in this order. Subscriptions of type Modele get no
            // periodicity.
            InsertAbonnement(abonnement, guidCreateur);
            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                InsertPeriodicite(abonnement.Id, guidCreateur);
            }
        }
        
        #region DefinirConditionReglement
        internal void DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // Validation runs before the transaction opens, so a rejected request never deletes
            // the existing payment conditions.
            CheckConditionReglement(idAbonnement, listConditionReglement);

            F_ABOREGLEMENTRepository repository = new F_ABOREGLEMENTRepository(Context);
            GenericRepository gr = new GenericRepository(Context);

            ExecuteInTransaction(() =>
            {
                // Removes every payment condition of the subscription before inserting the new
                // list, so the list replaces the old schedule rather than merging with it. The
                // delete and inserts share one transaction. The schema prefix is concatenated,
                // while the Id is passed as a parameter.
                gr.ExecuteQuery("Delete From " + this.Context.SchemaPrefix + "F_ABOREGLEMENT where AB_No = @idAbonnement", new List<SqlParameter> { new SqlParameter("@idAbonnement", idAbonnement) });

                listConditionReglement.ForEach(conditionReglement =>
                {
                    repository.Insert(Map(idAbonnement, conditionReglement));
                });
            });
        }

        private void CheckConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // Ids of 0 or below throw ArgumentException. A null or an empty list both throw
            // ArgumentNullException, so an empty list cannot be used to clear a schedule.
            if (idAbonnement <= 0)
                throw new ArgumentException("idAbonnement");
            if (listConditionReglement == null || listConditionReglement.Count == 0)
                throw new ArgumentNullException("listConditionReglement");

            // Throws when the subscription is missing or in use. Internal-tiers subscriptions are
            // refused afterwards because they have no payment schedule.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");

            CheckValidity(listConditionReglement, true);
        }

        private Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            // A missing subscription gives ArgumentException, while an in-use one gives
            // ApplicationException from CheckAbonnementInUse, so callers can tell the two apart by
            // type.
            Abonnement abonnement = GetAbonnementById(idAbonnement);
            if (abonnement == null)
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !", idAbonnement));
            CheckAbonnementInUse(abonnement.Id);
            return abonnement;
        }

        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            if (idAbonnementCollection == null)
            {
                throw new ArgumentNullException("idAbonnementCollection");
            }
            HashSet<int> hsIdAbonnementInUse = new HashSet<int>();

            // Only ApplicationException, the in-use signal, is collected; any other exception is
            // rethrown unchanged. The HashSet removes duplicates. Example: {5, 5, 9} with 5 in use
            // gives the message "[5]".
            foreach (int idAbo in idAbonnementCollection)
            {
                try
                {
                    CheckAbonnementInUse(idAbo);
                }
                catch (ApplicationException)
                {
                    hsIdAbonnementInUse.Add(idAbo);
                }
                catch
                {
                    throw;
                }
            }
            if (hsIdAbonnementInUse.Any())
            {
                throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation [" + string.Join(", ", hsIdAbonnementInUse) + "] !");
            }
        }

        private void CheckAbonnementInUse(int idAbonnement)
        {
            // The ApplicationException type matters: CheckAbonnementCollectionNotInUse catches
            // exactly that type to tell "in use" apart from other failures.
            if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
                throw new ApplicationException(string.Format("L'abonnement '{0}' est en cours d'utilisation !", idAbonnement));
        }
        #endregion

        internal void AppliquerModeleReglement(AbonnementEntete abonnement, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            // No parameters or an IdModeleReglement of 0 means no payment model is applied, and
            // the method returns without writing anything.
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
                return;

            List<F_ABOREGLEMENT> fAboReglementList = new List<F_ABOREGLEMENT>();

            #region Récupération des informations
            GetNewAboReglementHelper();
            #endregion

            #region Construction de la liste
            // Model rows with Equilibre distribution are left out. Each remaining row is converted
            // into an F_ABOREGLEMENT for this subscription and creator.
            foreach (var reglement in Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(paramInsert.IdModeleReglement).ToList().Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                var fAboReglement = CreateF_ABOREGLFromF_ABONNEMENT(reglement, abonnement.IdAbonnement, guidCreateur);
                fAboReglementList.Add(fAboReglement);
            }
            #endregion

            #region Insertion des informations en base
            F_ABOREGLEMENTRepository aboReglementRepo = new F_ABOREGLEMENTRepository(Context);

            // Inserts the rows one by one in model order. This method opens no transaction of its
            // own.
            fAboReglementList.ForEach(r => { aboReglementRepo.Insert(r); });
            #endregion
        }
    }
}
