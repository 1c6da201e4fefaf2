/*
 * Each public method passes a lambda to ExecuteOnHelperHolder, which hands it a helper holder.
 * Listing, single lookup and insertion go through the holder's RegistreRevisionMapper. Deletion
 * goes through its RegistreRevisionDeletor, keyed by the entry id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Common;

namespace SageFramework2.BL.Managers
{
    /// <summary>
    /// Manager for revision-register records, bound to the Comptabilite application; every operation
    /// runs through ExecuteOnHelperHolder.
    /// </summary>
    internal class RegistreRevisionManager : AbstractSageManagerable, IRegistreRevisionManager
    {
        public RegistreRevisionManager(ISageManager manager) : base(manager, new[] { TypeApplicationSage.Comptabilite }) { }

        /// <summary>
        /// Returns the deletor's result for removing the registers tied to idEcriture.
        /// </summary>
        public bool Delete(int idEcriture, Guid? guidUtilisateur = null)
        {
            return ExecuteOnHelperHolder(helperHolder =>
                helperHolder.RegistreRevisionDeletor.DeleteRegistreRevisionOfEcriture(idEcriture));
        }

        public List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage));
        }

        public void Insert(RegistreRevision registreRevision, Guid? guidCreateur = null)
        {
            // The value from InsertAndGetCbMarq is discarded, so the caller gets nothing back.
            ExecuteOnHelperHolder(helperHolder => { helperHolder.RegistreRevisionMapper.InsertAndGetCbMarq(registreRevision, guidCreateur); });
        }

        public RegistreRevision RegistreRevision(int idEcriture)
        {
            var criteria = new CriteriaComparison("IdEcriture", ComparisonOperator.Equals, idEcriture);
            // Requesting page 1 with one row per page yields at most one record, and
            // FirstOrDefault gives the default when no register matches idEcriture.
            return ExecuteOnHelperHolder(helperHolder => helperHolder.RegistreRevisionMapper.GetByCriteria(criteria, null, 1, 1).FirstOrDefault());
        }
    }
}
