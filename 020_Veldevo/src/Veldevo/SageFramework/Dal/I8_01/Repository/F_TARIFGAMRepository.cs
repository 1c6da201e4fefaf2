/*
 * Converts rows of the F_TARIFGAM table into F_TARIFGAM objects and turns single fields of such an
 * object back into SQL parameters, through three overrides of SageRepositoryV1. GetTableName names
 * the table, GetObjectFromDataRow reads each column by name into its property, and GetSqlParameter
 * builds one typed parameter for one field name. Column names and field names are the same strings
 * in both directions, so renaming a column means changing the reader, the case label and the
 * property access together.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_TARIFGAMRepository : SageRepositoryV1<F_TARIFGAM>
    {
        /// <summary>
        /// The context is only handed to the base class; this repository keeps no state of its own.
        /// </summary>
        public F_TARIFGAMRepository(ISageContext context)
            :base(context)
        {

        }
		public override string GetTableName()
        {
            return "F_TARIFGAM";
        }
        /// <summary>
        /// Every column named below must exist in the row's table, or the indexer throws. Each
        /// value is unboxed to the exact CLR type of its property, so an AG_No1 column delivered as
        /// a long instead of an int makes the cast throw InvalidCastException.
        /// </summary>
        public override F_TARIFGAM GetObjectFromDataRow(DataRow dataRow)
        {
            F_TARIFGAM output = new F_TARIFGAM();
            // The flag is raised before the first property is set and cleared only after the last
            // one, so the object is returned with it false.
            output.IsInitializing = true;
            // AR_Ref is cast without a DBNull test, so a row whose AR_Ref is NULL throws here
            // instead of yielding a null property.
            output.AR_Ref = (string)dataRow["AR_Ref"];
            // Each nullable column maps DBNull.Value to null and otherwise unboxes the stored
            // value: a NULL TG_RefCF gives null, and "X1" gives "X1".
            output.TG_RefCF = dataRow["TG_RefCF"] != System.DBNull.Value ? (string)dataRow["TG_RefCF"] : null;
            output.AG_No1 = dataRow["AG_No1"] != System.DBNull.Value ? (int?)dataRow["AG_No1"] : null;
            output.AG_No2 = dataRow["AG_No2"] != System.DBNull.Value ? (int?)dataRow["AG_No2"] : null;
            // TG_Prix and TG_PrixNouv must arrive as System.Decimal, which is how SqlClient reads
            // decimal, numeric and money columns.
            output.TG_Prix = dataRow["TG_Prix"] != System.DBNull.Value ? (decimal?)dataRow["TG_Prix"] : null;
            output.TG_Ref = dataRow["TG_Ref"] != System.DBNull.Value ? (string)dataRow["TG_Ref"] : null;
            output.TG_CodeBarre = dataRow["TG_CodeBarre"] != System.DBNull.Value ? (string)dataRow["TG_CodeBarre"] : null;
            output.TG_PrixNouv = dataRow["TG_PrixNouv"] != System.DBNull.Value ? (decimal?)dataRow["TG_PrixNouv"] : null;
            output.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            output.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            output.IsInitializing = false;
            return output;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFGAM item)
        {
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" followed by the field name after RemoveDiacritics. The
            // switch below still compares the untransformed fieldName.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // Matching is exact and case-sensitive, so "ar_ref" falls through to default.
            switch (fieldName)
            {      
            case "AR_Ref":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // AR_Ref is passed as is, with no DBNull substitution, in line with the reader
                    // treating this column as never NULL.
                    parameter.Value = item.AR_Ref;
                    break;
                }       
            case "TG_RefCF":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // A null reference or an empty nullable becomes DBNull.Value, which ADO.NET
                    // sends as SQL NULL. A plain null Value would leave the parameter without a
                    // value.
                    if (item.TG_RefCF == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TG_RefCF;
                    }
                    break;
                }       
            case "AG_No1":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No1.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No1.Value;
                    }
                    break;
                }       
            case "AG_No2":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No2.Value;
                    }
                    break;
                }       
            case "TG_Prix":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TG_Prix.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TG_Prix.Value;
                    }
                    break;
                }       
            case "TG_Ref":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TG_Ref == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TG_Ref;
                    }
                    break;
                }       
            case "TG_CodeBarre":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TG_CodeBarre == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TG_CodeBarre;
                    }
                    break;
                }       
            case "TG_PrixNouv":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TG_PrixNouv.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TG_PrixNouv.Value;
                    }
                    break;
                }       
            case "cbCreateur":
                {
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar used for the
                    // other string fields.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;
                }       
            case "cbModification":
                {
                    // SmallDateTime covers a narrower year range than DateTime and keeps only
                    // whole minutes, so a cbModification outside that range cannot be stored.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification.Value;
                    }
                    break;
                }
            // A field name with no case gets null instead of a parameter, so callers must check
            // the result before adding it to a command.
            default:
                return null;

            }
            return parameter;
        }
    }
}
