/*
 * Maps the F_TARIFQTE table to F_TARIFQTE objects in both directions for SageRepositoryV1.
 * GetObjectFromDataRow copies each column of a DataRow into a property, and GetSqlParameter
 * produces a typed SqlParameter for one field name at a time. GetTableName gives the table those
 * rows and parameters belong to. The read side and the write side share the same column names,
 * including one column whose property carries a different prefix, so both methods must be edited
 * together.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_TARIFQTERepository : SageRepositoryV1<F_TARIFQTE>
    {
        /// <summary>
        /// Only forwards the context to SageRepositoryV1; nothing is stored here.
        /// </summary>
        public F_TARIFQTERepository(ISageContext context)
            :base(context)
        {

        }
		public override string GetTableName()
        {
            return "F_TARIFQTE";
        }
        /// <summary>
        /// The row must carry every column listed below, each already in the CLR type its property
        /// expects. Otherwise the indexer throws for a missing column, or the cast throws
        /// InvalidCastException for a wrong type.
        /// </summary>
        public override F_TARIFQTE GetObjectFromDataRow(DataRow dataRow)
        {
            F_TARIFQTE output = new F_TARIFQTE();
            // IsInitializing stays true across all the assignments and is reset just before the
            // object is returned.
            output.IsInitializing = true;
            // There is no DBNull check on AR_Ref: a NULL value throws InvalidCastException rather
            // than producing null.
            output.AR_Ref = (string)dataRow["AR_Ref"];
            output.TQ_RefCF = dataRow["TQ_RefCF"] != System.DBNull.Value ? (string)dataRow["TQ_RefCF"] : null;
            // The column TQ_BorneSup is stored in the property FQ_BorneSup. GetSqlParameter uses
            // the same pairing under the case "TQ_BorneSup", so callers pass the column name, not
            // the property name.
            output.FQ_BorneSup = dataRow["TQ_BorneSup"] != System.DBNull.Value ? (decimal?)dataRow["TQ_BorneSup"] : null;
            // The three discounts are each read as a value-and-type pair in the same way. A row
            // with TQ_Remise01REM_Valeur 5 and TQ_Remise01REM_Type NULL yields 5m and null.
            output.TQ_Remise01REM_Valeur = dataRow["TQ_Remise01REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TQ_Remise01REM_Valeur"] : null;
            // Unboxing to short? works only when the column is read as Int16, as a smallint column
            // is. An int column would throw here.
            output.TQ_Remise01REM_Type = dataRow["TQ_Remise01REM_Type"] != System.DBNull.Value ? (short?)dataRow["TQ_Remise01REM_Type"] : null;
            output.TQ_Remise02REM_Valeur = dataRow["TQ_Remise02REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TQ_Remise02REM_Valeur"] : null;
            output.TQ_Remise02REM_Type = dataRow["TQ_Remise02REM_Type"] != System.DBNull.Value ? (short?)dataRow["TQ_Remise02REM_Type"] : null;
            output.TQ_Remise03REM_Valeur = dataRow["TQ_Remise03REM_Valeur"] != System.DBNull.Value ? (decimal?)dataRow["TQ_Remise03REM_Valeur"] : null;
            output.TQ_Remise03REM_Type = dataRow["TQ_Remise03REM_Type"] != System.DBNull.Value ? (short?)dataRow["TQ_Remise03REM_Type"] : null;
            // TQ_PrixNet follows the same decimal rule as the other amounts: NULL becomes null,
            // and any other value must be a boxed System.Decimal.
            output.TQ_PrixNet = dataRow["TQ_PrixNet"] != System.DBNull.Value ? (decimal?)dataRow["TQ_PrixNet"] : null;
            output.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            output.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null;
            output.IsInitializing = false;
            return output;
        }
        public override SqlParameter GetSqlParameter(string fieldName, F_TARIFQTE item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" plus fieldName after RemoveDiacritics. The switch still tests the
            // original fieldName, so the case labels must match the caller's spelling exactly.
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            switch (fieldName)
            {      
            case "AR_Ref":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // AR_Ref goes out unchanged, with no DBNull substitution, mirroring the
                    // reader's assumption that this column is never NULL.
                    parameter.Value = item.AR_Ref;
                    break;
                }       
            case "TQ_RefCF":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TQ_RefCF == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_RefCF;
                    }
                    break;
                }       
            // The case label is the column name, but the value comes from FQ_BorneSup. For
            // example, GetSqlParameter("TQ_BorneSup", item) with FQ_BorneSup 100 yields a Decimal
            // parameter holding 100m, while "FQ_BorneSup" reaches default and returns null.
            case "TQ_BorneSup":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    // An empty nullable is replaced by DBNull.Value, the value ADO.NET sends as
                    // SQL NULL. Leaving Value null would send no value at all.
                    if (!item.FQ_BorneSup.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.FQ_BorneSup.Value;
                    }
                    break;
                }       
            case "TQ_Remise01REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TQ_Remise01REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise01REM_Valeur.Value;
                    }
                    break;
                }       
            case "TQ_Remise01REM_Type":
                {
                    // SmallInt matches the short properties, so the boxed Int16 is passed without
                    // conversion.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TQ_Remise01REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise01REM_Type.Value;
                    }
                    break;
                }       
            case "TQ_Remise02REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TQ_Remise02REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise02REM_Valeur.Value;
                    }
                    break;
                }       
            case "TQ_Remise02REM_Type":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TQ_Remise02REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise02REM_Type.Value;
                    }
                    break;
                }       
            case "TQ_Remise03REM_Valeur":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TQ_Remise03REM_Valeur.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise03REM_Valeur.Value;
                    }
                    break;
                }       
            case "TQ_Remise03REM_Type":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TQ_Remise03REM_Type.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_Remise03REM_Type.Value;
                    }
                    break;
                }       
            case "TQ_PrixNet":
                {
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TQ_PrixNet.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.TQ_PrixNet.Value;
                    }
                    break;
                }       
            case "cbCreateur":
                {
                    // cbCreateur is typed as fixed-length Char, while every other string here is
                    // VarChar.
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
                    // SmallDateTime only holds a narrower year range than DateTime and rounds to
                    // whole minutes, so cbModification values outside it are rejected when sent.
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
            // Names without a case produce null rather than an exception, so the caller decides
            // what an unmapped field means.
            default:
                return null;

            }
            return parameter;
        }
    }
}
