using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.BL.Interfaces;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.AbstractMappers
{
    /// <summary>
    /// Built for both sales and purchasing applications, so the same mapper covers clients and
    /// suppliers.
    /// </summary>
    internal abstract class AbstractTiersMapper<DbObjectType, Repo> : AbstractMapper<Tiers, DbObjectType, Repo>, ITiersMapper
        where DbObjectType : class, ISageObject
        where Repo : ISageRepository<DbObjectType>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        internal AbstractTiersMapper(IHelperHolder helperHolder) : base(helperHolder, TypeApplicationSage.Vente, TypeApplicationSage.Achat)
        {
        }

        #region public methods

        /// <summary>
        /// Récupérer un Tiers avec son numéro de Tiers
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        public Tiers GetById(string numeroTiers)
        {
            // Returns null when no tiers carries that number.
            return this.GetByCriteria(new CriteriaComparison(nameof(Tiers.NumeroTiers), ComparisonOperator.Equal, numeroTiers)).FirstOrDefault();
        }

        /// <summary>
        /// Obtenir cbMarq de tiers par le numéro passé en paramètre
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        public int GetCbMarq(string numeroTiers)
        {
            var repository = GetNewRepository();

            var whereClause = "CT_NUM = @CT_Num";
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@CT_Num", numeroTiers)
            };

            var tiersSage = repository.GetByWhere(whereClause, parameters).FirstOrDefault();

            // 0 is returned when the tiers is not found, so callers cannot tell a missing tiers
            // from a zero cbMarq.
            return tiersSage?.cbMarq ?? 0;
        }
        #endregion

        #region protected methods

        /// <summary>
        /// Obtenir les info libres
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Unlike contacts, tiers include free fields, supplied by InfoLibreHelper.
            return this.HelperHolder.InfoLibreHelper.GetInfoLibreTiers();
        }

        /// <summary>
        /// Obtenir l'objet de la bd depuis un objet de la BL
        /// ATTENTION: a utilisé en update seulemnt car cette méthode n'ajoute pas les info libres !!!
        /// </summary>
        protected override DbObjectType GetDbObjectWithoutFreeFieldsForUpdate(Tiers blObject)
        {
            var repository = GetNewRepository();

            string whereClause = "CT_NUM = @CT_Num";
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@CT_Num", blObject.NumeroTiers)
            };

            // Looked up by number, and null when absent; the result carries no free fields, so it
            // is only fit for an update.
            var item = repository.GetByWhere(whereClause, parameters).FirstOrDefault();

            return item;
        }
        #endregion
    }
}
