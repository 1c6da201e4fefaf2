/*
 * Reads price categories through P_CATTARIFRepository and turns each row into a CategorieTarifaire
 * holding its index, its label and a tax-included flag. The two lookups, by index and by label,
 * each build a new repository on the shared Context, take the first matching row and drop a row
 * whose CT_Intitule is null or empty. GetList applies the same label filter to every row. All
 * three methods repeat the same mapping block, so a change to how a row is converted has to be
 * made in each of them.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    ///     Description résumée du manager des catégories tarifaires.
    /// </summary>
    internal class CategorieTarifaireManager : AbstractSageManagerable, ICategorieTarifaireManager
    {
        public CategorieTarifaireManager(ISageManager manager) : base(manager) { }

        /// <summary>
        /// Returns null for any index below 1 without touching the database, so 0 and negative
        /// values never reach the query; for example, GetByIndice(0) gives null.
        /// </summary>
        public CategorieTarifaire GetByIndice(short indice)
        {
            if (indice < 1)
            {
                return null;
            }

            var cattarifRepository = new P_CATTARIFRepository(Context);
            // Only the first row matching cbIndice is used; when the query yields none,
            // FirstOrDefault gives null and the method returns null.
            var queryResult = cattarifRepository.GetByCriteria(new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            // A row that exists but has an empty label is treated as absent. CT_PrixTTC is read as
            // a flag: null becomes 0 and so false, while any non-zero value such as 1 makes
            // EstPrixTTC true. A null cbIndice becomes Id 0.
            return !string.IsNullOrEmpty(queryResult.CT_Intitule)
                ? new CategorieTarifaire
                {
                    Id = queryResult.cbIndice.GetValueOrDefault(),
                    Intitule = queryResult.CT_Intitule,
                    EstPrixTTC = queryResult.CT_PrixTTC.GetValueOrDefault() != 0
                }
                : null;
        }

        public CategorieTarifaire GetByName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            var cattarifRepository = new P_CATTARIFRepository(Context);
            // The label must match exactly under the Equals comparison; when several rows share
            // it, only the first one returned is kept.
            var queryResult = cattarifRepository.GetByCriteria(new CriteriaComparison("CT_Intitule", ComparisonOperator.Equals, name)).FirstOrDefault();
            if (queryResult == null)
            {
                return null;
            }

            return !string.IsNullOrEmpty(queryResult.CT_Intitule)
                ? new CategorieTarifaire
                {
                    Id = queryResult.cbIndice.GetValueOrDefault(),
                    Intitule = queryResult.CT_Intitule,
                    EstPrixTTC = queryResult.CT_PrixTTC.GetValueOrDefault() != 0
                }
                : null;
        }

        public IList<CategorieTarifaire> GetList()
        {
            var categorieTarifaires = new List<CategorieTarifaire>();
            var cattarifRepository = new P_CATTARIFRepository(Context);
            // Rows with an empty label are skipped, so the list can be shorter than the table, and
            // it is empty rather than null when no row qualifies.
            cattarifRepository.GetAll().ForEach(o =>
            {
                if (!string.IsNullOrEmpty(o.CT_Intitule))
                {
                    var result = new CategorieTarifaire
                    {
                        Id = o.cbIndice.GetValueOrDefault(),
                        Intitule = o.CT_Intitule,
                        EstPrixTTC = o.CT_PrixTTC.GetValueOrDefault() != 0
                    };
                    categorieTarifaires.Add(result);
                }
            });

            return categorieTarifaires;
        }
    }
}
