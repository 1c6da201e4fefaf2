using Veldevo.SageFramework.DataModel;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using System.Collections.Generic;
using SageFramework2.BL.Interfaces;
using System.Linq;
using SageFramework2.BL.Commons.Mappers;
using System.Data.SqlClient;
using SageFramework2.Repositories;

namespace SageFramework2.BL.AbstractMappers
{
    /// <summary>
    /// Contact mapper with no free fields; lookups are built as criteria combined with AND.
    /// </summary>
    internal abstract class AbstractContactTiersMapper<DbObjectType, Repo> : 
        AbstractMapper<ContactTiers, DbObjectType, Repo>, 
        IContactTiersMapper
        where DbObjectType : class, ISageObject
        where Repo : ISageRepository<DbObjectType>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        internal AbstractContactTiersMapper(IHelperHolder helperHolder) : base(helperHolder, null)
        {
        }

        /// <summary>
        /// Vérifier si un contact existe déjà
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="contactName"></param>
        /// <param name="contactFirstName"></param>
        /// <returns></returns>
        public ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName)
        {
            var numTiersCriteria = new CriteriaComparison(nameof(ContactTiers.NumeroTiers), ComparisonOperator.Equal, numeroTiers);
            var contactNameCriteria = new CriteriaComparison(nameof(ContactTiers.Nom), ComparisonOperator.StringEquals, contactName, true);
            // A null first name is turned into an empty string so the comparison matches contacts
            // with a blank first name rather than comparing against null.
            var contactFirstNameCriteria = new CriteriaComparison(nameof(ContactTiers.Prenom), ComparisonOperator.StringEquals, string.IsNullOrEmpty(contactFirstName) ? string.Empty : contactFirstName, true);

            Criteria[] criterias = { numTiersCriteria, contactNameCriteria, contactFirstNameCriteria };
            var globalCriteria = new CriteriaLogical(LogicalOperator.And, criterias);

            // Returns the first match only, or null when none matches; duplicates are not
            // reported.
            return this.GetList(globalCriteria).FirstOrDefault();
        }

        /// <summary>
        /// Récuperer un contact pour un Tiers donnée
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="idContact"></param>
        /// <returns></returns>
        public ContactTiers GetContactTiers(string numeroTiers, int idContact)
        {
            var numTiersCriteria = new CriteriaComparison(nameof(ContactTiers.NumeroTiers), ComparisonOperator.Equal, numeroTiers);
            var contactCriteria = new CriteriaComparison(nameof(ContactTiers.Id), ComparisonOperator.Equal, idContact);

            Criteria[] criterias = { numTiersCriteria, contactCriteria };
            var globalCriteria = new CriteriaLogical(LogicalOperator.And, criterias);

            // Filtering on both the tiers and the id means a contact id belonging to another tiers
            // yields null.
            return this.GetList(globalCriteria).FirstOrDefault();
        }

        /// <summary>
        /// Récupérer le nombre de contact pour un Tiers donné
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Récupérer la liste de contact pour un Tiers donné
        /// </summary>
        public IList<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return this.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Récupérer la liste de contact pour un numero de tiers donné
        /// </summary>
        public IList<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            var numTiersCriteria = new CriteriaComparison(nameof(ContactTiers.NumeroTiers), ComparisonOperator.Equal, numeroTiers);

            return this.GetList(numTiersCriteria, orders);
        }        

        /// <summary>
        /// Obtenir les info libres
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Contacts carry no free fields, so null is returned instead of a list.
            return null;
        }

        /// <summary>
        /// Obtenir l'objet de la bd depuis un objet de la BL
        /// ATTENTION: a utilisé en update seulemnt car cette méthode n'ajoute pas les info libres !!!
        /// </summary>
        protected override DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(ContactTiers blObject)
        {
            var repository = GetNewRepository();

            // The contact is located by its CT_No column alone, taken from blObject.Id.
            string whereClause = "CT_No = @CT_No";
            var parameters = new List<SqlParameter>()
                {
                    new SqlParameter("@CT_No", blObject.Id)
                };

            var item = repository.GetByWhere(whereClause, parameters).FirstOrDefault();

            return item;
        }
    }
}
