/*
 * Resolves storage locations inside a warehouse by querying that warehouse's location factory with
 * an equality predicate on DP_No. It also reads the company setting that tells whether several
 * locations per warehouse are enabled. The predicate builder comes from casting the application
 * object, so that object must also implement IPredicateBuilder for lookups to work. Both lookups
 * demand exactly one match: duplicates throw a database-error message, and a missing location
 * throws a message naming the warehouse.
 */
using Objets100cLibV8_05;
using System;


namespace LibraryOM100CV8
{
    internal class DepotEmplacementHelper
    {
        /// <summary>
        /// Set with an as-cast, so it is null when the application object does not implement
        /// IPredicateBuilder.
        /// </summary>
        private readonly IPredicateBuilder PredicateBuilder;

        private const string DP_NO_KEY = "DP_No";

        private readonly BSCIALApplication100c _appGescom;

        public DepotEmplacementHelper(BSCIALApplication100c appGescom)
        {
            _appGescom = appGescom;
            PredicateBuilder = appGescom as IPredicateBuilder;
        }
            
        /// <summary>
        /// Searches the depot carried by the stock line, so a null line, or a line without a depot,
        /// is rejected with ArgumentException before any query.
        /// </summary>
        public IBODepotEmplacement FindByDpNo(IBODocumentStockLigne3 ligneStockOM, int dpNo)
        {
            if (ligneStockOM?.Depot == null)
            {
                throw new ArgumentException("La ligne ne contient pas de dépôt valide.", nameof(ligneStockOM));
            }

            IPredicateComparison predicateComparison = PredicateBuilder.Create(ePredicateType.ePredicateTypeComparisonField) as IPredicateComparison;
            predicateComparison.PredicateTypeComparison = ePredicateTypeComparison.ePredicateTypeComparisonEqual;
            predicateComparison.Key = DP_NO_KEY;
            predicateComparison.Values.Add(dpNo);

            IBODepot3 depot = ligneStockOM.Depot;
            // Queries through the depot's own FactoryDepotEmplacement, with DP_No as the key.
            IBICollection col = depot.FactoryDepotEmplacement.QueryPredicate(predicateComparison, DP_NO_KEY);

            if (col.Count > 1)
            {
                throw new Exception("Erreur dans la base de données : plusieurs emplacements avec le même DP_No !");
            }

            if (col.Count == 0)
            {
                throw new Exception(string.Format("L'emplacement de destination '{0}' spécifié n'existe pas sur le dépot '{1}' !", dpNo, depot.DE_Intitule));
            }

            // With exactly one result, the item is read at index 1, because these collections are
            // indexed from 1.
            return col[1] as IBODepotEmplacement;
            
        }

        /// <summary>
        /// An id of 0 stands for the depot's default location and skips the query. Any other id
        /// goes through the same exact-one DP_No lookup as FindByDpNo.
        /// </summary>
        public IBODepotEmplacement FindByIdDepotAndIdEmplacement(IBODepot3 depot, int idEmplacement)
        {
            if (idEmplacement == 0)
            {
                return depot.DefaultEmplacement;
            }

            if (depot == null)
            {
                throw new ArgumentNullException(nameof(depot), "Le dépôt ne peut pas être nul.");
            }


            IPredicateComparison predicateComparison = PredicateBuilder.Create(ePredicateType.ePredicateTypeComparisonField) as IPredicateComparison;
            predicateComparison.PredicateTypeComparison = ePredicateTypeComparison.ePredicateTypeComparisonEqual;
            predicateComparison.Key = DP_NO_KEY;
            predicateComparison.Values.Add(idEmplacement);
            IBICollection col = depot.FactoryDepotEmplacement.QueryPredicate(predicateComparison, DP_NO_KEY);

            if (col.Count > 1)
            {
                throw new Exception("Erreur dans la base de données : plusieurs emplacements avec le même DP_No !");
            }

            if (col.Count == 0)
            {
                throw new Exception($"L'emplacement de destination '{idEmplacement}' spécifié n'existe pas sur le dépot '{depot.DE_Intitule}' !");
            }

            return col[1] as IBODepotEmplacement;
        }

        /// <summary>
        /// Treats entry 1 of the company parameter factory's list as the commercial settings and
        /// returns its multi-location flag.
        /// </summary>
        public bool IsMultiEmplacementEnabled()
        {
            IBPDossierParamCial param = _appGescom.FactoryDossierParam.List[1] as IBPDossierParamCial;
            return param.Emplacement_IsMulti;
        }

    }
}
