/*
 * Converts rows of the F_DEPOT table to F_DEPOT objects, and F_DEPOT objects to SqlParameters, as
 * a table-specific subclass of SageRepositoryV1. GetTableName names the table,
 * GetObjectFromDataRow reads all twenty-five columns from one DataRow, and GetSqlParameter
 * produces a typed parameter for one column named by the caller. Both mappings list the same
 * columns with matching types, so a column added to the reader but not to the switch gets null
 * from GetSqlParameter. DE_Intitule is the one column read and written without DBNull handling;
 * all others map SQL NULL to a C# null and back.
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
    /// Carries no fields; querying is left to the base class, which receives the context from the
    /// constructor.
    /// </summary>
    internal class F_DEPOTRepository : SageRepositoryV1<F_DEPOT>
    {

        public F_DEPOTRepository(ISageContext context): base(context)
        {
		
        }

        public override string GetTableName()
        {
            return "F_DEPOT";
        }

        public override F_DEPOT GetObjectFromDataRow(DataRow dataRow)
        {
            F_DEPOT x = new F_DEPOT();
            // IsInitializing stays true across all twenty-five assignments; if a cast throws
            // midway, the half-built object is never returned.
            x.IsInitializing = true;
            // Unlike DE_Intitule below, DE_No is nullable here: DBNull gives null, and any other
            // value must be a boxed int.
            x.DE_No = (dataRow["DE_No"] == DBNull.Value ? (int?) null : (int?) dataRow["DE_No"]);
            // The only cast without a DBNull check: a NULL DE_Intitule throws
            // InvalidCastException, and the row cannot be loaded.
            x.DE_Intitule = (string) dataRow["DE_Intitule"];
            // Text columns share this pattern: DBNull becomes null, while an empty string stays an
            // empty string.
            x.DE_Adresse = (dataRow["DE_Adresse"] != DBNull.Value) ? (string) dataRow["DE_Adresse"] : null;
            x.DE_Complement = (dataRow["DE_Complement"] != DBNull.Value) ? (string) dataRow["DE_Complement"] : null;
            x.DE_CodePostal = (dataRow["DE_CodePostal"] != DBNull.Value) ? (string) dataRow["DE_CodePostal"] : null;
            x.DE_Ville = (dataRow["DE_Ville"] != DBNull.Value) ? (string) dataRow["DE_Ville"] : null;
            x.DE_Contact = (dataRow["DE_Contact"] != DBNull.Value) ? (string) dataRow["DE_Contact"] : null;
            // Smallint columns such as this one must come back boxed as short; a 1 boxed as int
            // would not unbox to short?.
            x.DE_Principal = (dataRow["DE_Principal"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_Principal"]);
            x.DE_CatCompta = (dataRow["DE_CatCompta"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_CatCompta"]);
            x.DE_Region = (dataRow["DE_Region"] != DBNull.Value) ? (string) dataRow["DE_Region"] : null;
            x.DE_Pays = (dataRow["DE_Pays"] != DBNull.Value) ? (string) dataRow["DE_Pays"] : null;
            x.DE_EMail = (dataRow["DE_EMail"] != DBNull.Value) ? (string) dataRow["DE_EMail"] : null;
            x.DE_Code = (dataRow["DE_Code"] != DBNull.Value) ? (string) dataRow["DE_Code"] : null;
            x.DE_Telephone = (dataRow["DE_Telephone"] != DBNull.Value) ? (string) dataRow["DE_Telephone"] : null;
            x.DE_Telecopie = (dataRow["DE_Telecopie"] != DBNull.Value) ? (string) dataRow["DE_Telecopie"] : null;
            x.DE_Replication = (dataRow["DE_Replication"] == DBNull.Value ? (int?) null : (int?) dataRow["DE_Replication"]);
            x.DP_NoDefaut = (dataRow["DP_NoDefaut"] == DBNull.Value ? (int?) null : (int?) dataRow["DP_NoDefaut"]);
            x.DE_Exclure = (dataRow["DE_Exclure"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_Exclure"]);
            // The three DE_Souche columns are read independently, so any one of them can be null
            // while the others hold values.
            x.DE_Souche01 = (dataRow["DE_Souche01"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_Souche01"]);
            x.DE_Souche02 = (dataRow["DE_Souche02"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_Souche02"]);
            x.DE_Souche03 = (dataRow["DE_Souche03"] == DBNull.Value ? (short?) null : (short?) dataRow["DE_Souche03"]);
            x.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string) dataRow["cbCreateur"] : null;
            x.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbModification"]);
            x.cbCreation = (dataRow["cbCreation"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbCreation"]);
            // The boxed value must be a Guid; DBNull gives null.
            x.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value ? (Guid?) null : (Guid?) dataRow["cbCreationUser"]);
            // Cleared last, so the flag reads false only once every column has been copied.
            x.IsInitializing = false;
            return x;
        }

        /// <summary>
        /// Each call builds a new SqlParameter for one column; the matching case sets the SQL type
        /// and the value, including its DBNull handling.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOT item)
        {
            SqlParameter result = new SqlParameter();
            // The name is "@" plus the RemoveDiacritics result for the field name, while matching
            // below uses the raw fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive on the raw fieldName.
            switch (fieldName)
            {
                case "DE_No":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    // With DE_No = 4 the parameter carries Int 4; without a value it carries
                    // DBNull.Value, which SQL Server receives as NULL.
                    result.Value = (item.DE_No.HasValue ? item.DE_No : (object) System.DBNull.Value);
                    break;
                case "DE_Intitule":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Passed without DBNull substitution, in line with the read side, where
                    // DE_Intitule is never null; a null property leaves Value as null rather than
                    // DBNull.Value.
                    result.Value = item.DE_Intitule;
                    break;
                case "DE_Adresse":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Nullable text columns are replaced by DBNull.Value when null, so an unset
                    // property is written as SQL NULL, while an empty string is sent as an empty
                    // string.
                    result.Value = (item.DE_Adresse == null ? (object) System.DBNull.Value : item.DE_Adresse);
                    break;
                case "DE_Complement":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Complement == null ? (object) System.DBNull.Value : item.DE_Complement);
                    break;
                case "DE_CodePostal":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_CodePostal == null ? (object) System.DBNull.Value : item.DE_CodePostal);
                    break;
                case "DE_Ville":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Ville == null ? (object) System.DBNull.Value : item.DE_Ville);
                    break;
                case "DE_Contact":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Contact == null ? (object) System.DBNull.Value : item.DE_Contact);
                    break;
                case "DE_Principal":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A value boxed from short? keeps its short type, which fits the SmallInt
                    // declared above.
                    result.Value = (item.DE_Principal.HasValue ? item.DE_Principal : (object) System.DBNull.Value);
                    break;
                case "DE_CatCompta":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DE_CatCompta.HasValue ? item.DE_CatCompta : (object) System.DBNull.Value);
                    break;
                case "DE_Region":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Region == null ? (object) System.DBNull.Value : item.DE_Region);
                    break;
                case "DE_Pays":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Pays == null ? (object) System.DBNull.Value : item.DE_Pays);
                    break;
                case "DE_EMail":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_EMail == null ? (object) System.DBNull.Value : item.DE_EMail);
                    break;
                case "DE_Code":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Code == null ? (object) System.DBNull.Value : item.DE_Code);
                    break;
                case "DE_Telephone":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Telephone == null ? (object) System.DBNull.Value : item.DE_Telephone);
                    break;
                case "DE_Telecopie":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = (item.DE_Telecopie == null ? (object) System.DBNull.Value : item.DE_Telecopie);
                    break;
                case "DE_Replication":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    result.Value = (item.DE_Replication.HasValue ? item.DE_Replication : (object) System.DBNull.Value);
                    break;
                case "DP_NoDefaut":
                    result.SqlDbType = System.Data.SqlDbType.Int;
                    result.Value = (item.DP_NoDefaut.HasValue ? item.DP_NoDefaut : (object) System.DBNull.Value);
                    break;
                case "DE_Exclure":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DE_Exclure.HasValue ? item.DE_Exclure : (object) System.DBNull.Value);
                    break;
                case "DE_Souche01":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DE_Souche01.HasValue ? item.DE_Souche01 : (object) System.DBNull.Value);
                    break;
                case "DE_Souche02":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DE_Souche02.HasValue ? item.DE_Souche02 : (object) System.DBNull.Value);
                    break;
                case "DE_Souche03":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DE_Souche03.HasValue ? item.DE_Souche03 : (object) System.DBNull.Value);
                    break;
                case "cbCreateur":
                    // Among the text columns, only cbCreateur is declared Char rather than
                    // VarChar.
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
                    // UniqueIdentifier matches the Guid that GetObjectFromDataRow reads back for
                    // this column.
                    result.Value = (item.cbCreationUser.HasValue ? item.cbCreationUser : (object) System.DBNull.Value);
                    break;
                // Any name outside the twenty-five columns returns null instead of a parameter, so
                // the caller has to check the result.
                default:
                    return null;
            }
            // Reached only through a matched case, so the returned parameter has its name, SQL
            // type and value assigned.
            return result;
        }
		
    }

}
