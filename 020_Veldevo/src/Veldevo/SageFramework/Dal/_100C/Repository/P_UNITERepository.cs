/*
 * Maps the P_UNITE table to and from the P_UNITE DTO through the same three SageRepositoryV1
 * overrides: a bare table name, a DataRow reader and a per-column SqlParameter builder. The same
 * six columns are covered in both directions, with DBNull and null swapped at each boundary.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Repository P_UNITE
    /// </summary>
    internal class P_UNITERepository : SageRepositoryV1<P_UNITE>
    {
        /// <summary>
        /// Constructor for P_UNITE
        /// </summary>
        public P_UNITERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Nom de la table
        /// </summary>
        /// <returns></returns>
        public override string GetTableName()
        {
            return "P_UNITE";
        }

        /// <summary>
        /// Cast a DataRow to the DTO
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override P_UNITE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first and is cleared only after all six columns are copied.
            // U_Correspondance, U_NbUnite and U_UniteTemps unbox only from a boxed short, and
            // U_Intitule and U_EdiCode only from a string. Any other stored type throws
            // InvalidCastException.
            var result = new P_UNITE
            {
                IsInitializing = true,
				U_Intitule = dataRow["U_Intitule"] != DBNull.Value ? (string)dataRow["U_Intitule"] : null,
				U_Correspondance = dataRow["U_Correspondance"] != DBNull.Value ? (short?)dataRow["U_Correspondance"] : null,
				U_NbUnite = dataRow["U_NbUnite"] != DBNull.Value ? (short?)dataRow["U_NbUnite"] : null,
				U_UniteTemps = dataRow["U_UniteTemps"] != DBNull.Value ? (short?)dataRow["U_UniteTemps"] : null,
				U_EdiCode = dataRow["U_EdiCode"] != DBNull.Value ? (string)dataRow["U_EdiCode"] : null,
				cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null,

            };
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Returns a filled parameter
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, P_UNITE item)
        {
            // The '@' name is built from fieldName after TextHelper.RemoveDiacritics, while the
            // switch matches the unchanged, case-sensitive name.
            var retour = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };

            switch (fieldName)
            {
				case "U_Intitule":
	                retour.SqlDbType = SqlDbType.VarChar;
	                // Only null becomes DBNull.Value; an empty U_Intitule is sent as an empty
	                // VarChar.
	                if (item.U_Intitule == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.U_Intitule;
	                }
	                break;
				case "U_Correspondance":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                // A U_Correspondance of 0 is a real value and goes out as 0. Only a short?
	                // without a value becomes SQL NULL.
	                if (!item.U_Correspondance.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.U_Correspondance;
	                }
	                break;
				case "U_NbUnite":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.U_NbUnite.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.U_NbUnite;
	                }
	                break;
				case "U_UniteTemps":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.U_UniteTemps.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.U_UniteTemps;
	                }
	                break;
				case "U_EdiCode":
	                retour.SqlDbType = SqlDbType.VarChar;
	                if (item.U_EdiCode == null)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.U_EdiCode;
	                }
	                break;
				case "cbIndice":
	                retour.SqlDbType = SqlDbType.SmallInt;
	                if (!item.cbIndice.HasValue)
	                {
	                    retour.Value = DBNull.Value;
	                }
	                else
	                {
	                    retour.Value = item.cbIndice;
	                }
	                break;

                // An unknown name such as U_Unite returns null without reading item. A null item
                // therefore throws only for the six names above.
                default:
                    return null;
            }

            // Only matched cases reach this line, each with SqlDbType and Value already set.
            return retour;
        }
    }
}
