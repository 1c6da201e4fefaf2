/*
 * Works out the next lettering code for a general account and third party within a period. It
 * reads the highest letter already used and passes it to SageDataHelper.IncreaseLettre, or starts
 * at 'A' when the query yields nothing.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal;
using SageFramework2.Dal.Commons;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    internal class LettrageReader
        : AbstractHelperHolderable, SageFramework.Common.Interfaces.ILettrageReader, IDisposable
    {
        public LettrageReader(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {

        }

        public string GetNextLettre(Periode periode, string compteGeneral, string numeroTiers) 
        {
            IGenericRepository genericRepository = GetNewGenericRepository();
            // Ordering by length first and then by value makes the longest letter win: between 'Z'
            // and 'AB', 'AB' is returned. The date filter adds EC_JOUR minus one to the month date
            // to get each entry's day before comparing it with the period bounds.
            string sql = $@"
SELECT DISTINCT TOP 1 ISNULL(EC_Lettrage,'') AS LETTRE, LEN(ISNULL(EC_Lettrage,'')) AS LONGUEUR
FROM 
    {Context.SchemaPrefix}F_ECRITUREC
WHERE 
    EC_Lettre = 1 
    AND ISNULL(EC_Lettrage,'') <> ''
    AND (JM_DATE + EC_JOUR - 1) BETWEEN @DEBUT AND @FIN
    AND CG_Num LIKE @COMPTE
    AND ISNULL(CT_Num,'') LIKE @TIERS
ORDER BY 
    LEN(ISNULL(EC_Lettrage,'')) DESC,
    ISNULL(EC_Lettrage,'') DESC";
            string result = (string) genericRepository.ExecuteScalar(sql, new List<SqlParameter>()
            {
                new SqlParameter("@DEBUT", periode.Debut),
                new SqlParameter("@FIN", periode.Fin),
                new SqlParameter("@COMPTE", compteGeneral.TrimIgnoreNull()),
                new SqlParameter("@TIERS", numeroTiers.TrimIgnoreNull() ?? string.Empty),
            });

            if (string.IsNullOrEmpty(result))
            {
                return "A"; //il n'y a pas de lettre
            }

            return SageDataHelper.IncreaseLettre(result);
        }

    }
}
