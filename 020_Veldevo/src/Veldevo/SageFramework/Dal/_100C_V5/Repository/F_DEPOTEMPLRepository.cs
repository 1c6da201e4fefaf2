/*
 * Maps rows of the F_DEPOTEMPL table to F_DEPOTEMPL objects and back, as a table-specific subclass
 * of the generic SageRepositoryV1 base. GetTableName supplies the table name, GetObjectFromDataRow
 * builds one object from a DataRow, and GetSqlParameter turns one named column of an object into a
 * typed SqlParameter. Both mappings cover the same ten columns with the same null rule: DE_No is
 * read without a DBNull check, and every other column maps SQL NULL to a C# null and back.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Holds no state of its own; the context is handed straight to the base class.
    /// </summary>
    internal class F_DEPOTEMPLRepository : SageRepositoryV1<F_DEPOTEMPL>
    {

        public F_DEPOTEMPLRepository(ISageContext context): base(context)
        {
		
        }

        public override string GetTableName()
        {
            return "F_DEPOTEMPL";
        }

        public override F_DEPOTEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            F_DEPOTEMPL x = new F_DEPOTEMPL();
            // The flag is raised before any property is assigned and lowered just before the
            // object is returned, so every assignment below runs while IsInitializing is true.
            x.IsInitializing = true;
            // Required column: a DBNull value fails the unboxing cast with InvalidCastException
            // instead of giving null, and so does a value boxed as any type other than int.
            x.DE_No = (int) dataRow["DE_No"];
            x.DP_No = (dataRow["DP_No"] == DBNull.Value ? (int?) null : (int?) dataRow["DP_No"]);
            x.DP_Code = (dataRow["DP_Code"] != DBNull.Value) ? (string) dataRow["DP_Code"] : null;
            x.DP_Intitule = (dataRow["DP_Intitule"] != DBNull.Value) ? (string) dataRow["DP_Intitule"] : null;
            // Smallint columns must arrive boxed as short; a 3 boxed as int would not unbox to
            // short? and throws.
            x.DP_Zone = (dataRow["DP_Zone"] == DBNull.Value ? (short?) null : (short?) dataRow["DP_Zone"]);
            x.DP_Type = (dataRow["DP_Type"] == DBNull.Value ? (short?) null : (short?) dataRow["DP_Type"]);
            x.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string) dataRow["cbCreateur"] : null;
            x.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbModification"]);
            x.cbCreation = (dataRow["cbCreation"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbCreation"]);
            x.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value ? (Guid?) null : (Guid?) dataRow["cbCreationUser"]);
            x.IsInitializing = false;
            return x;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOTEMPL item)
        {
            SqlParameter result = new SqlParameter();
            // The name is "@" followed by TextHelper.RemoveDiacritics applied to the field name,
            // while the switch below compares the unchanged fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // String switch matching is exact and case-sensitive, so "de_no" falls through to
            // default.
            switch (fieldName)
            {
                case "DE_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // Written without a DBNull branch, matching the read side, which treats DE_No
                    // as never null.
                    result.Value = item.DE_No;
                    break;
                case "DP_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // A set nullable boxes as its underlying int, so DP_No = 12 sends 12; an empty
                    // one sends DBNull.Value, which is written as SQL NULL.
                    result.Value = (item.DP_No.HasValue ? item.DP_No : (object) System.DBNull.Value);
                    break;
                case "DP_Code":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DP_Code == null ? (object) System.DBNull.Value : item.DP_Code);
                    break;
                case "DP_Intitule":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DP_Intitule == null ? (object) System.DBNull.Value : item.DP_Intitule);
                    break;
                case "DP_Zone":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DP_Zone.HasValue ? item.DP_Zone : (object) System.DBNull.Value);
                    break;
                case "DP_Type":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DP_Type.HasValue ? item.DP_Type : (object) System.DBNull.Value);
                    break;
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    result.Value = (item.cbCreateur == null ? (object) System.DBNull.Value : item.cbCreateur);
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = (item.cbModification.HasValue ? item.cbModification : (object) System.DBNull.Value);
                    break;
                case "cbCreation":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = (item.cbCreation.HasValue ? item.cbCreation : (object) System.DBNull.Value);
                    break;
                case "cbCreationUser":
                    result.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    result.Value = (item.cbCreationUser.HasValue ? item.cbCreationUser : (object) System.DBNull.Value);
                    break;
                // A name outside the ten listed columns yields null rather than an exception, so
                // the caller gets no parameter for it.
                default:
                    return null;
            }
            return result;
        }
		
    }

}
