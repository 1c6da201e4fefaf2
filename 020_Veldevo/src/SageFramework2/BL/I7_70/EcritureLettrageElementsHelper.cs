/*
 * For every entry matching a criteria, reads where its lettering chain ends and whether it is
 * lettered or pre-lettered. GetElementsLettrage gets SQL from GetQuery, whose WHERE fragment and
 * parameters come from EcritureComptableMapper.ConvertCriteria. It runs that SQL through a new
 * generic repository and maps each row with MapToBusinessObjet into a LettrageElement holding the
 * initial and final entries. The chain itself is followed in SQL by a recursive CTE over
 * EC_NoLink.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EcritureLettrageElementsHelper : AbstractHelperHolderable, IEcritureLettrageElementsHelper
    {
        public EcritureLettrageElementsHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public ElementsLettrageResult GetElementsLettrage(ElementsLettrageRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            Criteria criteria = request.Criteria;
            if (criteria == null) throw new ArgumentNullException("Criteria");
            var (query, parameters) = GetQuery(criteria);
            // A chain longer than SQL Server's default limit of 100 recursion levels makes the
            // query fail at this call.
            DataTable gridDataTable = GetNewGenericRepository().GetData(query, parameters);
            // When there are no rows, Results is left at its default instead of being set to an
            // empty list.
            if (gridDataTable == null || gridDataTable.Rows == null || gridDataTable.Rows.Count == 0)
            {
                var emptyResult = new ElementsLettrageResult();
                return emptyResult;
            }

            var resultList = gridDataTable.Rows.Cast<DataRow>().Select(MapToBusinessObjet).ToList();
            return new ElementsLettrageResult { Results = resultList };
        }

        private (string query, List<SqlParameter> parameters) GetQuery(Criteria criteria)
        { 
            var conversionSqlResult = HelperHolder.EcritureComptableMapper.ConvertCriteria(criteria);
            var criteriaDetermineGroupeEcriture = conversionSqlResult.WhereClause;
            var parameters = conversionSqlResult.Parameters;
            // Anchor rows are the entries matching the criteria, each tagged with its own EC_No as
            // EC_NoInitial. The recursive part moves to the EC_NoLink entry only while the current
            // entry is unlettered (EC_Lettre 0 or NULL) and its link is non-zero. Synthese then
            // groups per initial entry. EstLettree is 1 if any entry in the chain has EC_Lettre =
            // 1. EstPreLettree is 1 if an unlettered entry has a non-empty EC_Lettrage equal to
            // its lowercase form under a case-sensitive collation, so 'ab' counts and 'AB' does
            // not.
            string query = @"
WITH CTE_Lettree AS (
SELECT EC_No AS EC_NoInitial,
EC_No,
EC_NoLink, 
EC_Lettre, 
EC_Lettrage 
FROM 
F_ECRITUREC 
WHERE (" + criteriaDetermineGroupeEcriture + @")
UNION ALL 

SELECT
    CTE.EC_NoInitial,
    EC.EC_No,
    EC.EC_NoLink,
    EC.EC_Lettre,
    EC.EC_Lettrage
FROM 
F_ECRITUREC AS EC
	INNER JOIN CTE_Lettree AS CTE ON EC.EC_No = CTE.EC_NoLink
WHERE
    (CTE.EC_Lettre = 0 OR CTE.EC_Lettre IS NULL)
    AND (CTE.EC_NoLink IS NOT NULL AND CTE.EC_NoLink <> 0)
),
Synthese AS ( 
SELECT
EC_NoInitial,
    CASE 
WHEN MAX(CASE WHEN EC_Lettre = 1 THEN 1 ELSE 0 END) = 1 	
THEN 1 
     	ELSE 0
    END AS EstLettree,

    MAX(EC_No) AS EC_NoFinal,

    CASE 
        WHEN MAX(
            CASE 
                WHEN (EC_Lettre = 0 OR EC_Lettre IS NULL)
                     AND EC_Lettrage IS NOT NULL and EC_Lettrage <>''
                     AND EC_Lettrage COLLATE SQL_Latin1_General_CP1_CS_AS = LOWER(EC_Lettrage)
                THEN 1 ELSE 0 END
        ) = 1 THEN 1 
        ELSE 0 
    END AS EstPreLettree
FROM CTE_Lettree
GROUP BY EC_NoInitial
 
) SELECT
S.EC_NoInitial, 
I.JO_Num AS JO_NumInitial, 
I.JM_Date AS JM_DateInitial, 
I.EC_Piece AS EC_PieceInitial, 
I.EC_Lettrage AS EC_LettrageInitial,
I.CG_Num      AS CG_Initial,
I.CT_Num      AS CT_NumInitial,
S.EstLettree,
S.EstPreLettree,
F1.EC_No        AS EC_NoFinal,
F1.JO_Num       AS JO_NumFinal,
F1.JM_Date      AS JM_DateFinal,
F1.EC_Piece     AS EC_PieceFinal,
F1.EC_Lettrage  AS EC_LettrageFinal,
F1.CG_Num       AS CG_Final,
F1.CT_Num       AS CT_NumFinal

FROM 
Synthese S 
INNER JOIN F_ECRITUREC I ON I.EC_No = S.EC_NoInitial 
LEFT JOIN F_ECRITUREC F1 ON F1.EC_No = S.EC_NoFinal 
ORDER BY 
S.EC_NoInitial;
";

            return (query, parameters);
        }

        private LettrageElement MapToBusinessObjet(DataRow row)
        {
            var result = new LettrageElement
            { EstPreLettree = Convert.ToBoolean(row["EstPreLettree"]),
                EstLettree = Convert.ToBoolean(row["EstLettree"]),
            };              
            var ecritureInitiale = new InfoEcriture();
            ecritureInitiale.IdEcriture = Convert.ToInt32(row["EC_NoInitial"]);
            // A DataRow returns DBNull rather than null for NULL columns, and DBNull.ToString
            // gives an empty string. Missing lettrage, piece, account or tiers values therefore
            // map to "" rather than null.
            ecritureInitiale.Lettrage = row["EC_LettrageInitial"]?.ToString();
            ecritureInitiale.CodeJournal = row["JO_NumInitial"]?.ToString();
            // Convert.ToDateTime throws InvalidCastException on DBNull, so a NULL JM_Date makes
            // the whole mapping fail.
            ecritureInitiale.JMDate = Convert.ToDateTime(row["JM_DateInitial"]);
            ecritureInitiale.NumeroPiece = row["EC_PieceInitial"]?.ToString();
            ecritureInitiale.NumeroCompte = row["CG_Initial"]?.ToString();
            ecritureInitiale.NumeroTiers = row["CT_NumInitial"]?.ToString();

            var ecritureFinale = new InfoEcriture();
            // EC_NoFinal is the MAX over the chain, not its last hop. A chain 10 → 7 gives 10, the
            // initial entry itself.
            ecritureFinale.IdEcriture = Convert.ToInt32(row["EC_NoFinal"]);
            ecritureFinale.Lettrage = row["EC_LettrageFinal"]?.ToString();
            ecritureFinale.CodeJournal = row["JO_NumFinal"]?.ToString();
            ecritureFinale.JMDate = Convert.ToDateTime(row["JM_DateFinal"]);
            ecritureFinale.NumeroPiece = row["EC_PieceFinal"]?.ToString();
            ecritureFinale.NumeroCompte = row["CG_Final"]?.ToString();
            ecritureFinale.NumeroTiers = row["CT_NumFinal"]?.ToString();

            result.InfoEcritureInitial = ecritureInitiale;
            result.InfoEcritureFinal = ecritureFinale;
           
            return result;
        }
    }
}
