using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    // !!!! Attention à ne pas oublier de créer dans la factory les méthodes de type CreateDbRf … !!!! 
    internal class F_EXPEDITIONGRILLERepository : SageRepositoryV1<F_EXPEDITIONGRILLE>
    {
        #region constructeur

        public F_EXPEDITIONGRILLERepository(ISageContext context)
            : base(context)
        {
        }

        #endregion constructeur

        #region méthodes abstraites

        /// <summary>
        /// The returned name must match the database table exactly; the base repository is expected
        /// to build its queries from it.
        /// </summary>
        public override string GetTableName()
        {
            return "F_EXPEDITIONGRILLE";
        }

        /// <summary>
        /// Retourne l'objet à partir d'une datarow
        /// </summary>
        /// <param name="dataRow">datarow contenant les données
        /// <returns>l'objet</returns>
        public override F_EXPEDITIONGRILLE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing permet de ne pas déclencher les règles de gestion liées aux changements de valeur lors de l'extraction des données
            F_EXPEDITIONGRILLE item = new F_EXPEDITIONGRILLE() { IsInitializing = true };

            // An explicit unboxing cast requires the column to hold exactly a short (smallint); an
            // int or decimal column throws InvalidCastException rather than converting.
            item.N_Expedition = dataRow["N_Expedition"] == DBNull.Value ? (short?) null : (short?) dataRow["N_Expedition"];
            item.EG_Borne = dataRow["EG_Borne"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["EG_Borne"];
            item.EG_Frais = dataRow["EG_Frais"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["EG_Frais"];
            
            // gestion des champs présents dans toutes les tables gérées par Sage. Ca ne semble pas documenté comme cela.
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string) null : (string) dataRow["cbCreateur"];
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbModification"];

            // Cleared only after every field is set, so change rules fire for edits made by
            // callers, never for values loaded from the row.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Retourne le paramètre SQL correspondant au champ et à la valeur passés en paramètre
        /// </summary>
        /// <param name="fieldName">nom du champ</param>
        /// <param name="item">donnée source<</param>
        /// <returns>le paramètre SQL</returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_EXPEDITIONGRILLE item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // The parameter name drops accents from the field name, while the switch below matches
            // the raw name, so a caller must pass the exact column spelling.
            sqlParameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            switch (fieldName)
            {
                case "N_Expedition":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        // DBNull.Value is required because a SqlParameter whose Value is null is
                        // treated as not supplied, not as SQL NULL.
                        sqlParameter.Value = item.N_Expedition == null ? (object) DBNull.Value : (object) item.N_Expedition;
                        break;
                    }
                case "EG_Borne":
                    {
                        sqlParameter.SqlDbType = SqlDbType.Decimal;
                        sqlParameter.Value = item.EG_Borne == null ? DBNull.Value : (object) item.EG_Borne;
                        break;
                    }
                case "EG_Frais":
                    {
                        sqlParameter.SqlDbType = SqlDbType.Decimal;
                        sqlParameter.Value = item.EG_Frais == null ? DBNull.Value : (object) item.EG_Frais;
                        break;
                    }
                // gestion des champs présents dans toutes les tables gérées par Sage. Ca ne semble pas documenté comme cela.
                case "cbCreateur":
                    {
                        // Char is fixed length, so SQL Server may pad the stored value with
                        // trailing spaces, and a value read back can differ from the one written.
                        sqlParameter.SqlDbType = SqlDbType.Char;
                        sqlParameter.Value = item.cbCreateur == null ? (object) DBNull.Value : (object) item.cbCreateur;
                        break;
                    }
                case "cbModification":
                    {
                        // SmallDateTime keeps minutes only and covers a narrower range than
                        // DateTime, so seconds are rounded on write and dates outside that range
                        // fail.
                        sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                        sqlParameter.Value = item.cbModification == null ? (object) DBNull.Value : (object) item.cbModification;
                        break;
                    }
                // An unknown field name yields null instead of throwing; callers must check for
                // null before adding the parameter to a command.
                default:
                    return null;
            }

            return sqlParameter;
        }

        #endregion méthodes abstraites
    }
}
