/*
 * Replaces all ReglementTiers rows of a tiers. InsertTiersReglement deletes every F_REGLEMENTT row
 * for the tiers number, then inserts each item of the given list through the mapper, with both
 * steps in one ExecuteInTransaction block.
 */
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal partial class ReglementTiersInsertor : AbstractHelperHolderable, IReglementTiersInsertor
    {
        #region Field(s)

        private IGenericRepository _repository;

        #endregion Field(s)

        #region Constructors

        public ReglementTiersInsertor(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Lazily creates one GenericRepository on the current Context and reuses it for later
        /// calls on this instance.
        /// </summary>
        private IGenericRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new GenericRepository(Context);
                }

                return _repository;
            }
        }

        #endregion Properties

        #region Methods

        public void InsertTiersReglement(string numeroTiers, List<ReglementTiers> listReglementTiers,
                                         bool gescomInstalled, Guid? guidCreateur)
        {
            ExecuteInTransaction(delegate
                                     {
                                         // The DELETE runs first, so an empty list leaves the
                                         // tiers with no F_REGLEMENTT rows, and rows already
                                         // stored are not duplicated by the inserts.
                                         Repository.ExecuteQuery(
                                             "DELETE FROM " + Context.SchemaPrefix + "F_REGLEMENTT WHERE CT_Num = @CTNUM",
                                             new List<SqlParameter> { new SqlParameter("@CTNUM", numeroTiers) }
                                             );

                                         IReglementTiersMapper reglementTiersMapper = HelperHolder.ReglementTiersMapper;
                                         // Items are inserted in list order, each with the same
                                         // creator guid.
                                         listReglementTiers.ForEach(reglementTiers => reglementTiersMapper.Insert(reglementTiers, guidCreateur, true));
                                     }
                                 );
        }

        #endregion Methods
    }
}
