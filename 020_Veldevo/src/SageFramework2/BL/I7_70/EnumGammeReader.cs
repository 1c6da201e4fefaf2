/*
 * Reads the EG_Enumere values of F_ENUMGAMME rows, picked by P_GAMME index, by P_GAMME label or by
 * EG_Champ. Each public method builds a parameterized query on the context's schema prefix and
 * hands it to the private GetEnumGamme, which runs it through a GenericRepository and gathers the
 * non-empty EG_Enumere strings. Paging arguments pass unchanged to the repository.
 */
using Veldevo.SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.BL.I7_70
{
    class EnumGammeReader : AbstractHelperHolderable, IDisposable, IEnumGammeReader
    {
        public EnumGammeReader(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public IList<string> GetEnumGammeByIdGamme(int idGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@IDGAMME",idGamme) };

            // The join ties F.EG_Champ to P.cbIndice, and only P_GAMME rows with G_Type 0 qualify,
            // so an index of another type yields an empty list.
            string query = @"
                SELECT 
                    F.cbMarq, 
                    EG_Enumere 
                FROM 
                    " + Context.SchemaPrefix + @"F_ENUMGAMME F
                    INNER JOIN " + Context.SchemaPrefix + @"P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE 
                    P.G_Type = 0 
                    AND P.cbIndice = @IDGAMME";

            return GetEnumGamme(query, sqlParameters, pageNumber, rowsPerPage);
        }

        public IList<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@INTITULEGAMME", intituleGamme) };

            // Matches on G_Intitule instead, so several G_Type 0 rows sharing a label all add
            // their values to the result.
            string query = @"
                SELECT 
                    F.cbMarq, 
                    EG_Enumere 
                FROM 
                    " + Context.SchemaPrefix + @"F_ENUMGAMME F
                    INNER JOIN " + Context.SchemaPrefix + @"P_GAMME P ON F.EG_Champ = P.cbIndice 
                WHERE 
                    P.G_Type = 0 
                    AND P.G_Intitule = @INTITULEGAMME";

            return GetEnumGamme(query, sqlParameters, pageNumber, rowsPerPage);
        }

        public IList<string> GetEnumGammesByEgChamp(int egChamp)
        {
            List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@EGChamp", egChamp) };
            // No join and no G_Type filter, and no paging.
            string query = @"SELECT EG_Enumere FROM " + Context.SchemaPrefix + @"F_ENUMGAMME where EG_Champ = @EGChamp";
            return GetEnumGamme(query, sqlParameters);
        }

        private IList<string> GetEnumGamme(string query, List<SqlParameter> sqlParameters, int pageNumber = 0, int rowsPerPage = 0)
        {
            GenericRepository genericRepository = new GenericRepository(Context);
            DataTable datatable = genericRepository.GetData(query, string.Empty, sqlParameters, null, pageNumber, rowsPerPage, null);

            List<string> enums = new List<string>();

            foreach (DataRow row in datatable.Rows)
            {
                // DBNull becomes an empty string so the check below drops it along with real empty
                // values, while duplicates are kept in row order.
                string egEnumere = row["EG_Enumere"] != DBNull.Value ? (string)row["EG_Enumere"] : string.Empty;

                if (!string.IsNullOrEmpty(egEnumere))
                {
                    enums.Add(egEnumere);
                }
            }

            // An empty list, not null, when no row qualifies.
            return enums;
        }
    }
}
