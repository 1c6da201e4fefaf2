/*
 * Shared base for accounting-entry mappers whose business type is Ecriture, over any db object and
 * repository pair. It reads single entries by Id through the inherited criteria pipeline, supplies
 * the accounting-entry InfoLibre list to FieldDico, loads the row to update by EC_No, and exposes
 * ConvertCriteria through IEcritureComptableMapper.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.Commons.Mappers
{
    internal abstract class EcritureComptableMapperBase<DbObjectType, Repo> : AbstractMapper<Ecriture, DbObjectType, Repo>,
        IEcritureComptableMapper
        where DbObjectType : class, ISageObject
        where Repo : ISageRepository<DbObjectType>
    {
        protected EcritureComptableMapperBase(IHelperHolder helperHolder, IEnumerable<TypeApplicationSage> typeApplicationSageCollection = null) 
            : base(helperHolder, typeApplicationSageCollection)
        {

        }

        #region Methods
        /// <summary>
        /// Permet de récupérer une écriture
        /// </summary>
        /// <param name="id">c'est l'identifiant technique de l'écriture</param>
        /// <returns>retourne l'écriture</returns>
        public Ecriture GetEcriture(int id)
        {
            // "Id" is resolved through FieldDico, so the subclass's map decides which column it
            // names.
            var criteria = new CriteriaComparison(nameof(Ecriture.Id), ComparisonOperator.Equals, id);
            var ecritures = GetByCriteria(criteria);

            if (ecritures == null)
                return null;

            // First match, or null when nothing matches.
            return ecritures.FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreEcritureComptable();
        }

        protected override DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(Ecriture blObject)
        {
            var repo = GetNewRepository();

            // Filters on EC_No directly with a bound parameter, bypassing FieldDico and criteria
            // conversion; no match returns null, which makes Update throw.
            string whereClause = $"EC_No = @ECNo";

            List<SqlParameter> sqlParams = new List<SqlParameter>();

            sqlParams.Add(new SqlParameter("@ECNo", blObject.Id));

            return repo.GetByWhere(whereClause, sqlParams).FirstOrDefault();
        }

        /// <summary>
        /// The explicit implementation exposes the protected conversion to callers holding the
        /// interface; parameter numbering restarts at each call.
        /// </summary>
        ConversionSqlResult IEcritureComptableMapper.ConvertCriteria(Criteria criteria)
        {
            return ConvertCriteria(criteria);
        }
        #endregion
    }
}
