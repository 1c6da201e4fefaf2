/*
 * Maps database rows to ContactTiers objects by building criteria trees that the base
 * AbstractMapper evaluates. Each public lookup ends in GetList, which hands criteria, ordering and
 * paging straight to GetByCriteria. The single-item lookups take the first row of that list. For
 * updates, the base mapper gets the existing row through GetDbObjectWithoutFreeFieldsForUpdate,
 * which queries a newly created repository on the CT_No column.
 */
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System.Data.SqlClient;

namespace SageFramework2.BL.AbstractMappers
{
    internal abstract class AbstractContactTiersMapper<DbObjectType, Repo> : AbstractMapper<ContactTiers, DbObjectType, Repo>, IContactTiersMapper
        where DbObjectType : class, ISageObject
        where Repo : ISageRepository<DbObjectType>
    {
        internal AbstractContactTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }
        #region IContactTiersMapper Members

        public ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName)
        {
            var critNumeroTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            var critName = new CriteriaComparison("Nom", ComparisonOperator.Like, contactName, true);
            // A null or empty first name is sent as string.Empty, so the Prenom comparison is
            // always part of the AND, next to the account number and the name.
            var critFirstName = new CriteriaComparison("Prenom", ComparisonOperator.Like, string.IsNullOrEmpty(contactFirstName) ? string.Empty : contactFirstName, true);

            var crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critNumeroTiers, critName, critFirstName });

            // All three comparisons must hold. The first matching row is returned, or the default
            // value when nothing matches.
            return GetList(crit).FirstOrDefault();
        }

        public ContactTiers GetContactTiers(string numeroTiers, int idContact)
        {
            var crit = new CriteriaLogical(LogicalOperator.And, new Criteria[] {
                new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers),
                new CriteriaComparison("Id", ComparisonOperator.Equals, idContact) });

            return GetList(crit).FirstOrDefault();
        }

        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        public IList<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            var criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);

            return GetList(criteria, orders);
        }

        #endregion IContactTiersMapper Members

        #region Other Methodes

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Returns null instead of a list. The Tiers mapper, by contrast, gets its list from
            // InfoLibreHelper.
            return null;
        }

        protected override DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(ContactTiers blObject)
        {
            var repos = GetNewRepository();
            // Matches on CT_No = Id alone, without the account number that GetContactTiers also
            // requires. If no row matches, the default value is returned.
            string whereClause = "CT_No = @CT_No";
            var sqlParameters = new List<SqlParameter>();
            sqlParameters.Add(new SqlParameter("@CT_No", blObject.Id));
            var infObject = repos.GetByWhere(whereClause, sqlParameters).FirstOrDefault();

            return infObject;
        }

        #endregion Other Methodes
    }
}
