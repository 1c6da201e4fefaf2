/*
 * Converts rows of the F_ARTFOURNISS table to F_ARTFOURNISS objects, and single object fields back
 * to typed SqlParameters, on top of SageRepositoryV1. GetObjectFromDataRow reads all twenty-five
 * columns while IsInitializing is raised. GetSqlParameter covers the same twenty-five names with
 * one switch case each. Each .NET type is paired with a SqlDbType: String with VarChar or Char,
 * Decimal with Decimal, Int16 with SmallInt, and DateTime with DateTime or SmallDateTime. AR_Ref
 * and CT_Num are read and sent with no null handling, and every other column turns DBNull into
 * null and null back into DBNull.Value.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common; // Ajout du using pour TextHelper
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTFOURNISSRepository : SageRepositoryV1<F_ARTFOURNISS>
    {
        public F_ARTFOURNISSRepository(ISageContext context) : base(context)
        { }

        public override String GetTableName()
        {
            return "F_ARTFOURNISS";
        }

        /// <summary>
        /// The row must expose all twenty-five column names read here. A missing one makes the
        /// DataRow indexer throw ArgumentException before any object is returned.
        /// </summary>
        public override F_ARTFOURNISS GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTFOURNISS item = new F_ARTFOURNISS();
            // The flag is held for the whole population and cleared only at the end, so every
            // assignment below happens while IsInitializing is true.
            item.IsInitializing = true;
            // AR_Ref and CT_Num are cast straight to String, so DBNull in either throws
            // InvalidCastException. They are the only two columns read without a null check.
            item.AR_Ref = (String)dataRow["AR_Ref"];
            item.CT_Num = (String)dataRow["CT_Num"];
            item.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (String)dataRow["AF_RefFourniss"] : null;
            // Each nullable column unboxes only from its exact CLR type. AF_PrixAch must arrive as
            // Decimal, and a column returned as Double would throw rather than convert.
            item.AF_PrixAch = dataRow["AF_PrixAch"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_PrixAch"];
            // Int16? here means the column must come back as Int16; an integer column arriving as
            // Int32 fails the unbox.
            item.AF_Unite = dataRow["AF_Unite"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_Unite"];
            item.AF_Conversion = dataRow["AF_Conversion"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_Conversion"];
            item.AF_DelaiAppro = dataRow["AF_DelaiAppro"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_DelaiAppro"];
            item.AF_Garantie = dataRow["AF_Garantie"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_Garantie"];
            item.AF_Colisage = dataRow["AF_Colisage"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_Colisage"];
            item.AF_QteMini = dataRow["AF_QteMini"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_QteMini"];
            // AF_QteMont is read as Int16, while the neighbouring AF_QteMini is Decimal. Each cast
            // must match its own column's stored type, not that of its neighbours.
            item.AF_QteMont = dataRow["AF_QteMont"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_QteMont"];
            item.EG_Champ = dataRow["EG_Champ"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["EG_Champ"];
            item.AF_Principal = dataRow["AF_Principal"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_Principal"];
            item.AF_PrixDev = dataRow["AF_PrixDev"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_PrixDev"];
            item.AF_Devise = dataRow["AF_Devise"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_Devise"];
            item.AF_Remise = dataRow["AF_Remise"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_Remise"];
            item.AF_ConvDiv = dataRow["AF_ConvDiv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_ConvDiv"];
            item.AF_TypeRem = dataRow["AF_TypeRem"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["AF_TypeRem"];
            item.AF_CodeBarre = dataRow["AF_CodeBarre"] != DBNull.Value ? (String)dataRow["AF_CodeBarre"] : null;
            item.AF_PrixAchNouv = dataRow["AF_PrixAchNouv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_PrixAchNouv"];
            item.AF_PrixDevNouv = dataRow["AF_PrixDevNouv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_PrixDevNouv"];
            item.AF_RemiseNouv = dataRow["AF_RemiseNouv"] == DBNull.Value ? (Decimal?)null : (Decimal?)dataRow["AF_RemiseNouv"];
            // AF_DateApplication is read as DateTime and later sent as SqlDbType.DateTime, while
            // cbModification goes out as SmallDateTime.
            item.AF_DateApplication = dataRow["AF_DateApplication"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["AF_DateApplication"];
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];

            // Cleared only after the last column, so no assignment above runs with the flag off.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for one field name. The name is '@' followed by
        /// TextHelper.RemoveDiacritics(fieldName), and the SQL text must use that derived name to
        /// bind it.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTFOURNISS item)
        {
            SqlParameter parameter = new SqlParameter();

            // Sanitize parameter name
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive on the column name, and each case sets both the
            // SqlDbType and the Value.
            switch (fieldName)
            {
                // AR_Ref and CT_Num pass the item's strings through as they are, with no DBNull
                // substitution.
                case "AR_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                case "AF_RefFourniss":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Null strings become DBNull.Value so that the command sends SQL NULL. For
                    // example, AF_RefFourniss = null gives DBNull.Value, and "X12" is sent as a
                    // VarChar "X12".
                    if (item.AF_RefFourniss == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_RefFourniss;
                    break;
                case "AF_PrixAch":
                    // Prices, rates and quantities go out as Decimal. For example, AF_PrixAch =
                    // 12.50m is set as a boxed decimal 12.50, and null as DBNull.Value.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixAch == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_PrixAch;
                    break;
                case "AF_Unite":
                    // SmallInt pairs with the Int16? read in GetObjectFromDataRow, so a value
                    // loaded from a row is sent back at the same width.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Unite == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Unite;
                    break;
                case "AF_Conversion":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Conversion == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Conversion;
                    break;
                case "AF_DelaiAppro":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_DelaiAppro == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_DelaiAppro;
                    break;
                case "AF_Garantie":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Garantie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Garantie;
                    break;
                case "AF_Colisage":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Colisage == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Colisage;
                    break;
                case "AF_QteMini":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_QteMini == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_QteMini;
                    break;
                case "AF_QteMont":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_QteMont == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_QteMont;
                    break;
                case "EG_Champ":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.EG_Champ == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EG_Champ;
                    break;
                case "AF_Principal":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Principal == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Principal;
                    break;
                case "AF_PrixDev":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixDev == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_PrixDev;
                    break;
                case "AF_Devise":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Devise == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Devise;
                    break;
                case "AF_Remise":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Remise == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_Remise;
                    break;
                case "AF_ConvDiv":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_ConvDiv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_ConvDiv;
                    break;
                case "AF_TypeRem":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_TypeRem == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_TypeRem;
                    break;
                case "AF_CodeBarre":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AF_CodeBarre == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_CodeBarre;
                    break;
                case "AF_PrixAchNouv":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixAchNouv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_PrixAchNouv;
                    break;
                case "AF_PrixDevNouv":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixDevNouv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_PrixDevNouv;
                    break;
                case "AF_RemiseNouv":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_RemiseNouv == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_RemiseNouv;
                    break;
                case "AF_DateApplication":
                    // AF_DateApplication uses DateTime, which keeps more precision than the
                    // SmallDateTime used for cbModification below.
                    parameter.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.AF_DateApplication == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.AF_DateApplication;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL Server's SmallDateTime rounds to the minute, so a cbModification sent
                    // here loses its seconds.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                // Any name not listed, including a listed one in different case, yields null, and
                // the parameter created at the top is discarded. Callers must test for null.
                default:
                    return null;
            }

            // Only reached through one of the twenty-five cases, so the returned parameter always
            // has its SqlDbType and Value assigned.
            return parameter;
        }
    }
}
