/*
 * Resolves document line numbers (DL_Ligne) to their DL_No ids within one document, picked by
 * piece number and document type. It reads F_DOCLIGNE through a single query on the generic
 * repository.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Veldevo.SageFramework.DataModel;

using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class GetDlNoByDlLigneAndDoPieceHelper : AbstractHelperHolderable, IGetDlNoByDlLigneAndDoPieceHelper
    {
        public GetDlNoByDlLigneAndDoPieceHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public IReadOnlyDictionary<int, int> GetDlNoByDlLigneAndNoPiece(TypeDocument typeDocument, string numeroDocument, HashSet<int> listDlLignes)
        {
            if (string.IsNullOrWhiteSpace(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            if (listDlLignes == null)
            {
                throw new ArgumentNullException(nameof(listDlLignes));
            }

            Dictionary<int, int> dictionaryResult = new Dictionary<int, int>();
            if (listDlLignes.Any())
            {
                // The piece number and type go in as SQL parameters, while the int line numbers
                // are joined straight into the IN list.
                string query = $@"
SELECT 
    DL_No, 
    DL_Ligne 
FROM 
    {Context.SchemaPrefix}F_DOCLIGNE 
WHERE 
    DO_Piece = @DoPiece 
    AND
    DO_Type = @doType
    AND 
    DL_Ligne IN ({string.Join(",", listDlLignes)})";

                List<SqlParameter> parameterList = new List<SqlParameter>
                {
                    new SqlParameter("@DoPiece", numeroDocument),
                    new SqlParameter("@doType", typeDocument)
                };

                System.Data.DataTable dt = GetNewGenericRepository().GetData(query, parameterList);

                foreach (System.Data.DataRow row in dt.Rows)
                {
                    int dlNo = Convert.ToInt32(row[0]);
                    int dlLigne = Convert.ToInt32(row[1]);
                    // Rows where DL_Ligne or DL_No is 0 are left out. Add throws if two rows share
                    // the same DL_Ligne.
                    if (dlLigne != 0 && dlNo != 0)
                    {
                        dictionaryResult.Add(dlLigne, dlNo);
                    }
                }
            }

            return dictionaryResult;
        }
    }
}
