/*
 * Declares the public entry point for third parties. It reads a Tiers by number or by number and
 * type, and lists tiers either overall or by kind (clients, suppliers, employees, other tiers). It
 * also counts tiers, inserts, updates and deletes them, and reads or sets their payment
 * conditions. Two further methods return tiers parameters and find a tiers type from a general
 * account number.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
   public interface ITiersManager
    {
        Tiers GetTiers(string numeroTiers);
        Tiers GetTiersByType(string numeroTiers, TypeTiers type);
        /// <summary>
        /// Each list method shares the same optional criteria, orders and paging parameters; the
        /// paging values default to zero.
        /// </summary>
        IList<Tiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<Client> GetListClient(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<Fournisseur> GetListFournisseur(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<Salarie> GetListSalarie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<AutreTiers> GetListAutresTiers(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers);
        /// <summary>
        /// Takes a list of ConditionReglement and returns the resulting ReglementTiers list for
        /// that tiers.
        /// </summary>
        IList<ReglementTiers> DefinirConditionReglement(string numeroTiers, List<ConditionReglement> conditionReglementList, System.Guid? guidCreateur);
        /// <summary>
        /// Applies a payment model by its integer id and returns nothing, unlike
        /// DefinirConditionReglement.
        /// </summary>
        void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, System.Guid? guidCreateur);
        int GetCount(Criteria criteria = null);
        void Insert(Tiers tiers, System.Guid? guidCreateur);
        void Update(Tiers tiers);
        /// <summary>
        /// Delete is keyed by tiers number alone, while Update takes the whole Tiers object.
        /// </summary>
        void Delete(string numeroTiers);
        List<ParametresTiers> GetListParametresTiers();
        TypeTiers GetTypeTiersByNumCompteGeneral(string numCompteGeneral);
    }
}
