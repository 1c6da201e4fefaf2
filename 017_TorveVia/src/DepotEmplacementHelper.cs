/*
 * Finds a storage location inside a warehouse by its DP_No, taking the warehouse either from a
 * stock line or as a direct argument. It also reports whether the company file enables multiple
 * locations. Both finders build an equality predicate from the commercial application and query
 * the warehouse's location factory, expecting exactly one match.
 */
using Objets100cLib;
using System;

namespace TorveVia
{
    internal class DepotEmplacementHelper
    {
        private readonly IPredicateBuilder PredicateBuilder;
        private readonly BSCIALApplication100c _appGescom;

        private const string DP_NO_KEY = "DP_No";

        public DepotEmplacementHelper(BSCIALApplication100c appGescom)
        {
            _appGescom = appGescom;
            // The cast uses as, so PredicateBuilder is null when the application does not
            // implement IPredicateBuilder.
            PredicateBuilder = appGescom as IPredicateBuilder;
        }

        public IBODepotEmplacement FindByDpNo(IBODocumentStockLigne3 ligneStockOM, int dpNo)
        {
            // Both a null line and a line without a warehouse are rejected, because the query runs
            // on that warehouse's location factory.
            if (ligneStockOM?.Depot == null)
            {
                throw new ArgumentException("La ligne ne contient pas de dépôt valide.", nameof(ligneStockOM));
            }

            IPredicateComparison predicate = PredicateBuilder.Create(ePredicateType.ePTComparison) as IPredicateComparison;
            predicate.PredicateTypeComparison = ePredicateTypeComparison.ePTCEqualTo;
            predicate.Key = DP_NO_KEY;
            // The predicate matches locations whose DP_No equals dpNo, and the same key is passed
            // to QueryPredicate as its second argument.
            predicate.Values.Add(dpNo);

            IBODepot3 depot = ligneStockOM.Depot;

            IBICollection queryPredicate = depot.FactoryDepotEmplacement.QueryPredicate(predicate, DP_NO_KEY);

            // More than one hit means duplicate location numbers in the database, and zero hits
            // means the number does not exist on this warehouse; either case throws.
            if (queryPredicate.Count > 1)
            {
                throw new Exception("Erreur dans la base de données : plusieurs emplacements avec le même DP_No !");
            }

            if (queryPredicate.Count == 0)
            {
                throw new Exception(
                    $"L'emplacement de destination '{dpNo}' spécifié n'existe pas sur le dépot '{depot.DE_Intitule}' !");
            }

            // The collection is indexed from 1, so [1] is the single match.
            return queryPredicate[1] as IBODepotEmplacement;
        }

        public IBODepotEmplacement FindByIdDepotAndIdEmplacement(IBODepot3 depot, int idEmplacement)
        {
            // An id of 0 means the warehouse's default location and skips the query entirely.
            if (idEmplacement == 0)
            {
                return depot.DefaultEmplacement;
            }

            if (depot == null)
            {
                throw new ArgumentNullException(nameof(depot), "Le dépôt ne peut pas être nul.");
            }

            IPredicateComparison predicate = PredicateBuilder.Create(ePredicateType.ePTComparison) as IPredicateComparison;
            predicate.PredicateTypeComparison = ePredicateTypeComparison.ePTCEqualTo;
            predicate.Key = DP_NO_KEY;
            predicate.Values.Add(idEmplacement);

            // Same query as FindByDpNo, scoped to the given warehouse instead of a line's
            // warehouse.
            IBICollection queryPredicate = depot.FactoryDepotEmplacement.QueryPredicate(predicate, DP_NO_KEY);

            if (queryPredicate.Count > 1)
            {
                throw new Exception("Erreur dans la base de données : plusieurs emplacements avec le même DP_No !");
            }

            if (queryPredicate.Count == 0)
            {
                throw new Exception(
                    $"L'emplacement de destination '{idEmplacement}' spécifié n'existe pas sur le dépot '{depot.DE_Intitule}' !");
            }

            return queryPredicate[1] as IBODepotEmplacement;
        }
        
        public bool IsMultiEmplacementEnabled()
        {
            // The first entry of the company parameter list, at index 1, holds the commercial
            // settings, and its multi-location flag is returned.
            IBPDossierParamCial enteteDossierCial = ((IBSCIALApplication3)_appGescom).FactoryDossierParam.ListForward[1] as IBPDossierParamCial; 
            return enteteDossierCial.Emplacement_IsMulti;
        }
    }
}
