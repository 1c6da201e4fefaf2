/*
 * Reads the remaining quantity of one lot or serial number of an article in a given depot and
 * location, and returns 0 when the query finds no row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;

namespace SageFramework2.BL.I7_70
{
    internal class LotSerieStockEmplacementHelper : AbstractHelperHolderable, ILotSerieStockEmplacementHelper
    {
        public LotSerieStockEmplacementHelper(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
            
        }

        public decimal Get(string refArticle, string numLotSerie, int idDepot, int idEmplacement)
        {
            var genericRepository = GetNewGenericRepository();

            // Only rows with LS_MvtStock = 1 and LS_LotEpuise = 0 count. The location must equal
            // both the article stock location and the location of the document line that DL_NoIn
            // points to.
            const string query = @"
SELECT ls.LS_QteRestant
FROM F_LOTSERIE ls
INNER JOIN F_ARTSTOCKEMPL ase 
    ON ls.AR_Ref = ase.AR_Ref
INNER JOIN F_DOCLIGNEEMPL le 
    ON le.DL_No = ls.DL_NoIn
WHERE ls.AR_Ref = @RefArticle
  AND ls.LS_NoSerie = @NumLotSerie
  AND ls.DE_No = @IdDepot
  AND ls.LS_MvtStock = 1
  AND ls.LS_LotEpuise = 0
  AND ase.DP_No = le.DP_No
  AND ase.DP_No = @IdEmplacement;
";
            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@RefArticle", SqlDbType.NVarChar) {Value = refArticle},
                new SqlParameter("@NumLotSerie", SqlDbType.NVarChar) {Value = numLotSerie},
                new SqlParameter("@IdDepot", SqlDbType.Int) {Value = idDepot},
                new SqlParameter("@IdEmplacement", SqlDbType.Int) {Value = idEmplacement}
            };

            var dataTable = genericRepository.GetData(query, sqlParameters);

            // No matching row means there is no quantity at this location, so 0 is returned
            // instead of an error.
            if (dataTable.Rows.Count == 0)
            {
                return 0;
            }

            // The joins can yield several rows, and only the first row's value is used.
            return Convert.ToDecimal(dataTable.Rows[0]["LS_QteRestant"]);
        }
    }
}
