/*
 * Replaces an account's whole set of payment-term rows inside one ExecuteInTransaction delegate.
 * It first deletes every F_REGLEMENTT row with the account's CT_Num, then inserts each entry of
 * the given list through ReglementTiersMapper.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class ReglementTiersInsertor : AbstractHelperHolderable, IReglementTiersInsertor
    {
        private IGenericRepository _repository;
        private IGenericRepository Repository
        {
            // Created from Context on first access and reused for later calls on this instance.
            get { return _repository ?? (_repository = new GenericRepository(Context)); }
        }

        public ReglementTiersInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public void InsertTiersReglement(string numeroTiers, List<ReglementTiers> listReglementTiers, bool gescomInstalled, Guid? guidCreateur)
        {
            ExecuteInTransaction(() =>
            {
                var sql = string.Format("DELETE FROM {0}F_REGLEMENTT WHERE CT_Num = @CTNUM", Context.SchemaPrefix);
                var parameters = new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) };
                Repository.ExecuteQuery(sql, parameters);

                var reglementTiersMapper = HelperHolder.ReglementTiersMapper;
                // An empty list leaves the account with no payment terms. A null list throws after
                // the DELETE has already been issued.
                listReglementTiers.ForEach(reglementTiers =>
                    {
                        reglementTiersMapper.InsertAndRead(reglementTiers, guidCreateur: guidCreateur, useSageProcess: false);
                    }
                );
            }
            );
        }
    }
}
