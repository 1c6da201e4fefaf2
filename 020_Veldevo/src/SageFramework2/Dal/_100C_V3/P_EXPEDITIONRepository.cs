/*
 * Maps rows of the P_EXPEDITION table to P_EXPEDITION objects from the I7_70 namespace, and builds
 * typed SqlParameters from those objects, as a SageRepository specialization. GetObjectFromDataRow
 * reads eleven columns, each with a DBNull check, so every column may be empty. GetSqlParameter
 * covers ten of those columns. E_TypeCalcul is read but has no case, so a request for it returns
 * null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Dal.Attributes;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;
using P_EXPEDITION = SageFramework2.Dal.I7_70.P_EXPEDITION;
namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Repository pour les modes d'expédition
    /// </summary>
    internal class P_EXPEDITIONRepository : SageRepository<P_EXPEDITION>
    {
        public P_EXPEDITIONRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            // A literal table name, handed to the base repository.
            return "P_EXPEDITION";
        }
        
        protected override P_EXPEDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays on while all columns are copied and is cleared before
            // returning. No column here is read without a DBNull check.
            var result = new P_EXPEDITION
            {
                IsInitializing = true
            };

            // Construction automatique depuis le DataRow
            result.E_Intitule = dataRow["E_Intitule"] != DBNull.Value ? (string)dataRow["E_Intitule"] : null;
            result.E_Mode = dataRow["E_Mode"] != DBNull.Value ? (string)dataRow["E_Mode"] : null;
            result.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            result.E_TypeFrais = dataRow["E_TypeFrais"] != DBNull.Value ? (short?)dataRow["E_TypeFrais"] : null;
            // The value is unboxed to decimal?, so the column must come back as a Decimal.
            // E_ValFranco below follows the same rule.
            result.E_ValFrais = dataRow["E_ValFrais"] != DBNull.Value ? (decimal?)dataRow["E_ValFrais"] : null;
            result.E_TypeLigneFrais = dataRow["E_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["E_TypeLigneFrais"] : null;
            result.E_TypeFranco = dataRow["E_TypeFranco"] != DBNull.Value ? (short?)dataRow["E_TypeFranco"] : null;
            result.E_ValFranco = dataRow["E_ValFranco"] != DBNull.Value ? (decimal?)dataRow["E_ValFranco"] : null;
            result.E_TypeLigneFranco = dataRow["E_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["E_TypeLigneFranco"] : null;
            // cbIndice is unboxed as short?, so its value must be boxed as Int16.
            result.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : null;
            result.E_TypeCalcul = dataRow["E_TypeCalcul"] != DBNull.Value ? (short?)dataRow["E_TypeCalcul"] : null;

            result.IsInitializing = false;

            return result;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_EXPEDITION item)
        {
            var result = new SqlParameter();
            // The parameter name is "@" plus the diacritic-free field name, so E_Mode gives
            // @E_Mode. The switch matches the field name as given.
            result.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch (fieldName)
            {
                case "E_Intitule":
                    result.SqlDbType = SqlDbType.VarChar;
                    // A null becomes DBNull.Value, so the parameter carries SQL NULL. The (object)
                    // cast lets DBNull and string share one conditional.
                    result.Value = item.E_Intitule == null ? DBNull.Value : (object)item.E_Intitule;
                    break;
                case "E_Mode":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.E_Mode == null ? DBNull.Value : (object)item.E_Mode;
                    break;
                case "AR_Ref":
                    result.SqlDbType = SqlDbType.VarChar;
                    result.Value = item.AR_Ref == null ? DBNull.Value : (object)item.AR_Ref;
                    break;
                case "E_TypeFrais":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.E_TypeFrais == null ? DBNull.Value : (object)item.E_TypeFrais;
                    break;
                case "E_ValFrais":
                    // Only the Decimal type is set here; Precision and Scale are not assigned.
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = item.E_ValFrais == null ? DBNull.Value : (object)item.E_ValFrais;
                    break;
                case "E_TypeLigneFrais":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.E_TypeLigneFrais == null ? DBNull.Value : (object)item.E_TypeLigneFrais;
                    break;
                case "E_TypeFranco":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.E_TypeFranco == null ? DBNull.Value : (object)item.E_TypeFranco;
                    break;
                case "E_ValFranco":
                    result.SqlDbType = SqlDbType.Decimal;
                    result.Value = item.E_ValFranco == null ? DBNull.Value : (object)item.E_ValFranco;
                    break;
                case "E_TypeLigneFranco":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.E_TypeLigneFranco == null ? DBNull.Value : (object)item.E_TypeLigneFranco;
                    break;
                case "cbIndice":
                    result.SqlDbType = SqlDbType.SmallInt;
                    result.Value = item.cbIndice == null ? DBNull.Value : (object)item.cbIndice;
                    break;
                // E_TypeCalcul and any unlisted or differently cased name land here and get null
                // instead of a parameter.
                default:
                    return null;
            }

            return result;
        }

    }
}
