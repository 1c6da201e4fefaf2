/*
 * Reads, inserts and deletes RegistreRevision records tied to accounting entries, each operation
 * running as a lambda through the inherited ExecuteOnHelperHolder. The base constructor receives
 * an array holding only TypeApplicationSage.Comptabilite.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class RegistreRevisionManager : AbstractSageManagerable, IRegistreRevisionManager
    {
        public RegistreRevisionManager(ISageManager manager) : base(manager, new[] { TypeApplicationSage.Comptabilite })
        {
        }

        public bool Delete(int idEcriture, Guid? guidUtilisateur = null)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionDeletor.
                DeleteRegistreRevisionOfEcriture(idEcriture));
        }

        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionMapper.GetByCriteria(criteria,
                orders, pageNumber, rowsPerPage));
        }

        public void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            // The single record is wrapped in a one-element array because
            // RegistreRevisionInsertor.Insert takes a collection, along with the optional creator
            // Guid.
            ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionInsertor.Insert(new RegistreRevision[] { registreRevision }, guidCreateur));
        }

        public RegistreRevision RegistreRevision(int idEcriture)
        {
            // Fetches at most one record by asking for page 1 with one row per page;
            // FirstOrDefault then returns null when no record has that IdEcriture.
            var criteria = new CriteriaComparison("IdEcriture", ComparisonOperator.Equals, idEcriture);
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionMapper.GetByCriteria(criteria,
                null,1,1).FirstOrDefault());
        }
    }
}
