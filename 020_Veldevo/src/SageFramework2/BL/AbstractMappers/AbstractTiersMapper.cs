/*
 * Maps account rows to Tiers objects and passes both the Comptabilite and GestionCommerciale
 * application types to the base mapper. Lookups by account number take one of two paths. GetById
 * uses the criteria path on the NumeroTiers property. GetCbMarq and the update reload use raw SQL
 * on the CT_NUM column, each on a newly created repository.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace SageFramework2.BL.AbstractMappers
{
    /// <summary>
    /// Has no members other than a public parameterless constructor; the mapping logic is in the
    /// generic class below.
    /// </summary>
    internal class AbstractTiersMapper
    {
        public AbstractTiersMapper()
        { }
    }

    internal abstract class AbstractTiersMapper<DbObjectType, Repo> : AbstractMapper<Tiers, DbObjectType, Repo>, ITiersMapper
    where DbObjectType : class, ISageObject
    where Repo : ISageRepository<DbObjectType>
    {
        internal AbstractTiersMapper(IHelperHolder helperHolder)
            : base(helperHolder, new TypeApplicationSage[] { TypeApplicationSage.Comptabilite, TypeApplicationSage.GestionCommerciale })
        { }

        public Tiers GetById(string numeroTiers)
        {
            var crit = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Tiers infObject = GetByCriteria(crit).FirstOrDefault();
            return infObject;
        }

        public int GetCbMarq(string numeroTiers)
        {
            var repos = GetNewRepository();
            string whereClause = "CT_NUM = @CT_Num";
            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@CT_Num", numeroTiers)
            };
            // Gives the cbMarq of the first matching row. When no row has this number the method
            // returns 0, so an unknown account number gives 0.
            var obj = repos.GetByWhere(whereClause, sqlParameters).FirstOrDefault();
            if (obj == null)
                return 0;

            return obj.cbMarq;
        }
        #region Other Methodes
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Free-field definitions come from InfoLibreHelper, whereas the contact mapper returns
            // none.
            return HelperHolder.InfoLibreHelper.GetInfoLibreTiers();
        }


        protected override DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(Tiers blObject)
        {
            var repos = GetNewRepository();
            string whereClause = "CT_NUM = @CT_Num";
            var sqlParameters = new List<SqlParameter>();
            sqlParameters.Add(new SqlParameter("@CT_Num", blObject.NumeroTiers));
            var infObject = repos.GetByWhere(whereClause, sqlParameters).FirstOrDefault();

            return infObject;
        }

        #endregion
    }
}
