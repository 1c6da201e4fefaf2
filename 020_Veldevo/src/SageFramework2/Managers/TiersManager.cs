/*
 * Reads and writes third-party accounts (tiers) by passing work to helpers, mappers and checkers
 * reached through a helper holder that the base class supplies. Reads build Criteria trees and
 * send them to the tiers mapper; the typed listings add a TypeTiers filter and then keep only the
 * matching subclass. Insert and Update both run the same ordered check-or-initialize sequence over
 * the tiers before writing it. Insert passes no previous tiers, so numbering is initialized, while
 * Update passes the stored tiers, so a type change is rejected and a central-purchasing change can
 * clear client tariffs. The payment-condition operations first confirm that the tiers exists and
 * is not in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework2.BL.InternalDtos;
using SageFramework2.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.BL.ItemActors;
using SageFramework2.Common;

namespace SageFramework2.Managers
{
    /// <summary>
    /// Classe de gestion des infos sur les Tiers
    /// </summary>
    class TiersManager : AbstractSageManagerable, ITiersManager
    {
        #region Constructeurs

        /// <summary>
        /// Passes null as the application-type list, where TransformationDocumentManager passes a
        /// list holding GestionCommerciale.
        /// </summary>
        public TiersManager(ISageManager manager)
			: base(manager, null)
        {
		}

		#endregion

		#region Méthodes publiques

        /// <summary>
        /// A null or empty number returns null without any query; otherwise the result is the first
        /// row whose NumeroTiers equals the argument, or null when none matches.
        /// </summary>
        public Tiers GetTiers(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
            {
                return null;
            }

            var c = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(c).FirstOrDefault();
        }

        /// <summary>
        /// Both comparisons are ANDed, so a number that exists under another TypeTiers yields null
        /// rather than the other tiers.
        /// </summary>
        public Tiers GetTiersByType(string numeroTiers, TypeTiers type)
        {
            if (string.IsNullOrEmpty(numeroTiers))
            {
                return null;
            }

            CriteriaComparison c1 = new CriteriaComparison("TypeTiers", ComparisonOperator.Equals, type);
            CriteriaComparison c2 = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var c = new CriteriaLogical(LogicalOperator.And, new[] { c1, c2 });

            return GetList(c).FirstOrDefault();
        }        

        /// <summary>
        /// Cette méthode renvoie la liste des tiers à plat sans type.
        /// On peut toutefois récupérer le type.
        /// </summary>
        /// <param name="criteria">Les critères</param>
        /// <param name="orders">L'ordre de tri optionnel</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">Nombre d'enregistrement par page</param>
        public IList<Tiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Criteria, orders and the page arguments go unchanged to the mapper, so what a null
            // criteria or a page value of 0 means is decided there.
            return ExecuteOnHelperHolder(helperHolder => helperHolder.TiersMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage));
        }

		public IList<Client> GetListClient(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// The query filters on TypeTiers.Client and pages first; OfType then drops any row the
			// mapper did not build as a Client, after the page has been cut.
			return GetList(GetCriteriaByType(criteria, TypeTiers.Client), orders, pageNumber, rowsPerPage).OfType<Client>().ToList();
		}

		public IList<Fournisseur> GetListFournisseur(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// Same filter-then-cast pattern, with TypeTiers.Fournisseur paired with the
			// Fournisseur subclass.
			return GetList(GetCriteriaByType(criteria, TypeTiers.Fournisseur), orders, pageNumber, rowsPerPage).OfType<Fournisseur>().ToList();
		}

		public IList<Salarie> GetListSalarie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// Same pattern, with TypeTiers.Salarie paired with the Salarie subclass.
			return GetList(GetCriteriaByType(criteria, TypeTiers.Salarie), orders, pageNumber, rowsPerPage).OfType<Salarie>().ToList();
		}

		public IList<AutreTiers> GetListAutresTiers(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
		{
			// The Autre type value is paired with the AutreTiers subclass; the pattern is the same
			// as the other typed listings.
			return GetList(GetCriteriaByType(criteria, TypeTiers.Autre), orders, pageNumber, rowsPerPage).OfType<AutreTiers>().ToList();
		}

		#region Gestion Condition de règlement

		/// <summary>
		/// An empty number throws ArgumentNullException just as null does. Reading the conditions
		/// is refused, by exception, when the tiers does not exist or is in use.
		/// </summary>
		public IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
				throw new ArgumentNullException("numeroTiers");

            return ExecuteOnHelperHolder(helperHolder =>
            {
                var tiers = helperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);

                helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

                return helperHolder.ReglementTiersHelper.GetListByTiers(numeroTiers).ToList();
            });            
        }
       
        /// <summary>
        /// Both a null and an empty condition list are rejected with ArgumentNullException. The
        /// steps run in order: existence, in-use check, validity of the conditions, mapping, insert
        /// and read-back. A failure at any check stops the call before anything is inserted.
        /// </summary>
        public IList<ReglementTiers> DefinirConditionReglement(string numeroTiers, List<ConditionReglement> conditionReglementList, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(numeroTiers))
                throw new ArgumentNullException("numeroTiers"); 
       
            if (conditionReglementList == null || conditionReglementList.Count == 0)
                throw new ArgumentNullException("conditionReglementList");

            return ExecuteOnHelperHolder(helperHolder =>
            {
                IExistenceChecker existenceChecker = helperHolder.ExistenceChecker;

                //On vérifie si le tiers existe
                var tiers = existenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);

                helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

                //On vérifie la validité des infos de conditions de reglement
                helperHolder.ConditionReglementChecker.CheckValidity(conditionReglementList, true);

                //On effectue la conversion des informations pour obtenir les modèles de règlement tiers
                var reglementTiersList = new List<ReglementTiers>();
                var reglementTiersMapper = helperHolder.ReglementTiersMapper;
                // Builds one ReglementTiers per condition, keeping the order of
                // conditionReglementList.
                conditionReglementList.ForEach(c => reglementTiersList.Add(reglementTiersMapper.Map(numeroTiers, c)));

                //On insert
                bool gescomInstalled = helperHolder.DatabaseStructureHelper.HaveGescomInstalled();                          
                // The insertor is disposable; the using block disposes it even when the insert
                // throws.
                using (var insertor = new ReglementTiersInsertor(helperHolder))
                {
                    insertor.InsertTiersReglement(numeroTiers, reglementTiersList, gescomInstalled, guidCreateur);
                }
                                                                 
                //On retourne les règlements du 3tiers
                return helperHolder.ReglementTiersHelper.GetListByTiers(numeroTiers).ToList();
            });
        }

		#endregion

		public int GetCount(Criteria criteria = null)
        {
            // Takes the same Criteria as GetList but has no ordering or paging.
            return ExecuteOnHelperHolder(helperHolder => helperHolder.TiersMapper.GetCountByCriteria(criteria));
        }                

        /// <summary>
        /// A null tiers throws at once. The existence check and GeSCom detection run before the
        /// transaction; the check-or-initialize step and the insert run inside it.
        /// </summary>
        public void Insert(Tiers tiers, Guid? guidCreateur)
        {
            if (tiers == null)
            {
                throw new ArgumentNullException("tiers");
            }

            ExecuteOnHelperHolder(helperHolder =>
                {
                    // The checked value is written back to the captured parameter, so the insert
                    // below uses it and not the caller's original.
                    guidCreateur = CheckGuidCreateur(guidCreateur, helperHolder);

                    bool gescomInstalled = helperHolder.DatabaseStructureHelper.HaveGescomInstalled();

                    // The number is trimmed before the duplicate check, so " C001 " is checked and
                    // stored as "C001". A blank number skips the check and is left to the
                    // numbering step in CheckOrInitializeInfosTiers.
                    if (!string.IsNullOrWhiteSpace(tiers.NumeroTiers))
                    {
                        tiers.NumeroTiers = tiers.NumeroTiers.Trim();

                        //On check l'existence
                        helperHolder.ExistenceChecker.ThrowExceptionIfTiersExists(tiers.NumeroTiers);
                    }

                    //On vérifie si l'objet est valide et l'initialise si besoin
                    ExecuteInTransaction(() =>
                        {
                            // A null oldTiers selects every insert branch: numbering, the
                            // single-tiers checker overloads and the insert form of the
                            // free-information check.
                            CheckOrInitializeInfosTiers(tiers, null, helperHolder, gescomInstalled);                            

                            //On insert l'objet
                            var insertor = new TiersInsertor(helperHolder);
                            insertor.InsertTiers(tiers, gescomInstalled, guidCreateur);
                        });
                });            
        }

        /// <summary>
        /// A null tiers throws ArgumentNullException with no parameter name, and a missing number
        /// throws a plain Exception. This method makes and disposes its own HelperHolder instead of
        /// calling ExecuteOnHelperHolder. The existence, in-use and check-or-initialize steps run
        /// before the transaction, and only the tariff deletion, update and display refresh run
        /// inside it.
        /// </summary>
        public void Update(Tiers tiers)
        {
            if (tiers == null)
            {
                throw new ArgumentNullException();
            }

            if (string.IsNullOrEmpty(tiers.NumeroTiers))
            {
                throw new Exception("Le champ 'NumeroTiers' est obligatoire !");
            }

            using (var helperHolder = new HelperHolder(Manager))
            {
                // The stored tiers is kept as oldTiers, so the checkers can compare the incoming
                // values with it.
                var oldTiers = helperHolder.ExistenceChecker.GetTiersThrowExceptionIfNotExists(tiers.NumeroTiers);

                helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(tiers.NumeroTiers);

                bool gescomInstalled = helperHolder.DatabaseStructureHelper.HaveGescomInstalled();

                // The result carries the tariff-clearing flag, which only the central-purchasing
                // checker sets, and only on update.
                var checkResult = CheckOrInitializeInfosTiers(tiers, oldTiers, helperHolder, gescomInstalled);                
                
                ExecuteInTransaction(() =>
                    {
                        // Tariffs are deleted before the update, in the same transaction, when the
                        // central-purchasing check asked for it.
                        if (checkResult.ClearTarifTiersIfExists)
                            helperHolder.TarifClientHelper.DeleteTarifsClient(tiers.NumeroTiers);

                        helperHolder.TiersMapper.Update(tiers);
                        // The refresh runs after the mapper update and is tagged
                        // OperationType.MiseAJour.
                        helperHolder.UtilitiesHelper.RefreshSageTiersDisplay(tiers.NumeroTiers, OperationType.MiseAJour);
                    });                
            }
        }

        /// <summary>
        /// An empty number throws ArgumentNullException just as null does. The in-use check runs
        /// before the deletor, so a tiers in use is not deleted.
        /// </summary>
        public void Delete(string numeroTiers)
        {
            if (string.IsNullOrEmpty(numeroTiers))
            {
                throw new ArgumentNullException();
            }

            ExecuteOnHelperHolder(helperHolder =>
                {
                    helperHolder.UtilitiesHelper.ThrowExceptionIfTiersIsInUse(numeroTiers);

                    var deletor = new TiersDeletor(helperHolder);
                    deletor.Delete(numeroTiers);
                });            
        }
        
        /// <summary>
        /// An id of 0 or below throws ArgumentNullException. Both existence lookups are called only
        /// for the exception they throw; their return values are ignored.
        /// </summary>
        public void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur)
        {
            if (string.IsNullOrEmpty(numeroTiers))
                throw new ArgumentNullException("numeroTiers");  

            if (idModeleReglement <= 0)
				throw new ArgumentNullException("idModeleReglement");
            
            ExecuteOnHelperHolder(helperHolder =>
            {
                IExistenceChecker existenceChecker = helperHolder.ExistenceChecker;
                existenceChecker.GetTiersThrowExceptionIfNotExists(numeroTiers);
                existenceChecker.GetModeleReglementThrowExceptionIfNotExists(idModeleReglement);
                
                helperHolder.ModeleReglementTiersHelper.AppliquerModeleReglement(numeroTiers, idModeleReglement, guidCreateur);                                
            });
        }

        public List<ParametresTiers> GetListParametresTiers()
        {
            // Every parameter row is read and copied into a List.
            return ExecuteOnHelperHolder(helperHolder => helperHolder.ParametreTiersMapper.GetAll().ToList());
        }

        #region Méthodes utilitaires

        /// <summary>
        /// The general account number is resolved to its nature, and that nature's
        /// TypeNatureCompteGeneral is converted to a TypeTiers.
        /// </summary>
        public TypeTiers GetTypeTiersByNumCompteGeneral(string numCompteGeneral)
        {
            return ExecuteOnHelperHolder(helperHolder =>
            {
                var compte = helperHolder.NatureCompteGeneralHelper.GetNatureCompteGeneralByNumeroCompte(numCompteGeneral);

                return helperHolder.TypeNatureCompteToTypeTiersConvertor.Convert(compte.TypeNatureCompteGeneral);
            });
        }

		#endregion

		#endregion

		#region Méthodes privées

        /// <summary>
        /// With no criteria, the type comparison alone is returned; otherwise it is ANDed with the
        /// caller's criteria. For example, a filter on Intitule with Client becomes And(Intitule
        /// filter, TypeTiers = Client).
        /// </summary>
        private Criteria GetCriteriaByType(Criteria criteria, TypeTiers typeTiers)
		{
			Criteria c;

			var c2 = new CriteriaComparison("TypeTiers", ComparisonOperator.Equals, typeTiers);

			if (criteria == null)
			{
				c = c2;
			}
			else
			{
				c = new CriteriaLogical(LogicalOperator.And, new[] { criteria, c2 });
			}

			return c;
		}

        /// <summary>
        /// A null oldTiers means insert, and a non-null one means update. The checkers run in a
        /// fixed order and each may validate or fill fields on tiers. Most have an insert overload
        /// and an update overload that also receives oldTiers, and the branch picks between them.
        /// Checkers called with tiers alone run the same way on insert and update.
        /// </summary>
        private CheckInfosTiersResult CheckOrInitializeInfosTiers(Tiers tiers, Tiers oldTiers,
                                                                    IHelperHolder helperHolder,
                                                                    bool gescomInstalled)
        {
            var result = new CheckInfosTiersResult();

            // Only an insert goes through numbering; an update instead refuses any change of
            // TypeTiers with an ArgumentException.
            if (oldTiers == null)
            {
                //On numérote
                helperHolder.NumerotationTiersHelper.CheckOrInitialize(tiers);
            }
            else
            {
                //On ne modifie pas le type tiers
                if (tiers.TypeTiers != oldTiers.TypeTiers)
                {
                    throw new ArgumentException("Il n'est pas possible de modifier le type de tiers !");
                }
            }

            //On vérifie les diverses informations
            helperHolder.IntituleTiersChecker.CheckOrInitialize(tiers);

            // Unlike the others, this checker receives oldTiers directly, including null on
            // insert, instead of being chosen by a branch.
            helperHolder.EstProspectTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var compteCollectifTiersChecker = helperHolder.CompteCollectifTiersChecker;
            if (oldTiers == null)
                compteCollectifTiersChecker.CheckOrInitialize(tiers);
            else
                compteCollectifTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var tiersPayanteTiersChecker = helperHolder.TiersPayeurChecker;
            if (oldTiers == null)
                tiersPayanteTiersChecker.CheckOrInitialize(tiers);
            else
                tiersPayanteTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var categorieTarifaireTiersChecker = helperHolder.CategorieTarifaireTiersChecker;
            if (oldTiers == null)
                categorieTarifaireTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                categorieTarifaireTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            var categorieComptableTiersChecker = helperHolder.CategorieComptableTiersChecker;
            if (oldTiers == null)
                categorieComptableTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                categorieComptableTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            var modeExpeditionTiersChecker = helperHolder.ModeExpeditionTiersChecker;
            if (oldTiers == null)
                modeExpeditionTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                modeExpeditionTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            var conditionLivraisonTiersChecker = helperHolder.ConditionLivraisonTiersChecker;
            if (oldTiers == null)
                conditionLivraisonTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                conditionLivraisonTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            var modeleReglementTiersChecker = helperHolder.ModeleReglementTiersChecker;
            if (oldTiers == null)
                modeleReglementTiersChecker.CheckOrInitialize(tiers);
            else
                modeleReglementTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var depotTiersChecker = helperHolder.DepotTiersChecker;
            if (oldTiers == null)
                depotTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                depotTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            // On update this checker also reports whether client tariffs must be cleared; on
            // insert the result's flag is not set.
            var centraleAchatTiersChecker = helperHolder.CentraleAchatTiersChecker;
            if (oldTiers == null)
                centraleAchatTiersChecker.CheckOrInitialize(tiers);
            else
                result.ClearTarifTiersIfExists = centraleAchatTiersChecker.CheckOrInitializeReturnNeedToClearThirdPrices(tiers, oldTiers);

            var representantTiersChecker = helperHolder.RepresentantTiersChecker;
            if (oldTiers == null)
                representantTiersChecker.CheckOrInitialize(tiers);
            else
                representantTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var risqueTiersChecker = helperHolder.RisqueTiersChecker;
            if (oldTiers == null)
                risqueTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                risqueTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            // These checkers take only the tiers, so insert and update go through the same logic.
            helperHolder.ModeControleEncoursTiersChecker.CheckOrInitialize(tiers);

            helperHolder.AssuranceCreditTiersChecker.CheckOrInitialize(tiers);

            var periodiciteTiersChecker = helperHolder.PeriodiciteTiersChecker;
            if (oldTiers == null)
                periodiciteTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                periodiciteTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            helperHolder.AutorisationLivraisonPartielleChecker.CheckOrInitialize(tiers);

            helperHolder.FactureParBonLivraisonTiersChecker.CheckOrInitialize(tiers);

            helperHolder.PrioriteLivraisonTiersChecker.CheckOrInitialize(tiers);

            helperHolder.DelaiApproTiersChecker.CheckOrInitialize(tiers);

            helperHolder.DelaiTransportTiersChecker.CheckOrInitialize(tiers);

            helperHolder.NePasAppliquerPenaliteRetardTiersChecker.CheckOrInitialize(tiers);

            var deviseTiersChecker = helperHolder.DeviseTiersChecker;
            if (oldTiers == null)
                deviseTiersChecker.CheckOrInitialize(tiers);
            else
                deviseTiersChecker.CheckOrInitialize(tiers, oldTiers);

            helperHolder.AbregeTiersChecker.CheckOrInitialize(tiers);

            helperHolder.CodeEDITiersChecker.CheckOrInitialize(tiers);

            var statistiqueTiersChecker = helperHolder.StatistiqueTiersChecker;
            if (oldTiers == null)
                statistiqueTiersChecker.CheckOrInitialize(tiers);
            else
                statistiqueTiersChecker.CheckOrInitialize(tiers, oldTiers);

            var sectionAnalytiqueTiersChecker = helperHolder.SectionAnalytiqueTiersChecker;
            if (oldTiers == null)
                sectionAnalytiqueTiersChecker.CheckOrInitialize(tiers, gescomInstalled);
            else
                sectionAnalytiqueTiersChecker.CheckOrInitialize(tiers, oldTiers, gescomInstalled);

            var calendrierTiersChecker = helperHolder.CalendrierTiersChecker;
            if (oldTiers == null)
                calendrierTiersChecker.CheckOrInitialize(tiers);
            else
                calendrierTiersChecker.CheckOrInitialize(tiers, oldTiers);

            // On insert, the tiers' free information is checked against the list of free fields
            // defined for tiers. On update, it is checked against the stored tiers' InfosLibres.
            // In both cases the entity name passed is "Tiers".
            var infoLibreChecker = helperHolder.InfoLibreChecker;
            if (oldTiers == null)
            {
                var infoLibreTiersList = helperHolder.InfoLibreHelper.GetInfoLibreTiers();
                infoLibreChecker.CheckOrInitializeForInsert(tiers.InfosLibres, infoLibreTiersList,
                                                    typeof(Tiers).Name);
            }
            else
            {
                List<InfoLibre> listInfoLibreToUpdate = oldTiers.InfosLibres;

                infoLibreChecker.CheckOrInitializeForUpdate(tiers.InfosLibres, listInfoLibreToUpdate,
                                                    typeof(Tiers).Name);
            }

            // The three electronic-invoicing checkers run last and take only the tiers on both
            // insert and update.
            var factureElectroniqueAssujettissementTVATiersChecker = helperHolder.FactureElectroniqueAssujettissementTVATiersChecker;
            factureElectroniqueAssujettissementTVATiersChecker.CheckOrInitialize(tiers);
            
            var factureElectroniqueAutreIdentifiantTiersChecker = helperHolder.FactureElectroniqueAutreIdentifiantTiersChecker;
            factureElectroniqueAutreIdentifiantTiersChecker.CheckOrInitialize(tiers);

			var factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker = helperHolder.FactureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker;
			factureElectroniqueEntrepriseSoumiseObligationFactureElectroniqueTiersChecker.CheckOrInitialize(tiers);
            
			// Returned to Update; Insert ignores it.
			return result;
        }
        #endregion
    }
}
