/*
 * Converts between rows of the F_DEPOT table and F_DEPOT objects. GetObjectFromDataRow reads
 * twenty columns by name into a new object, turning DBNull into null for every column except
 * DE_Intitule. GetSqlParameter builds one typed parameter for a given field name and turns null
 * back into DBNull.Value. The parameter types follow the types read: Int for int, SmallInt for
 * short, VarChar or Char for strings and SmallDateTime for DateTime. GetTableName supplies the
 * table name.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// This is the repository for F_DEPOT over the generic SageRepository. Its three protected
    /// overrides hold the table-specific mapping, and the constructor forwards the context and adds
    /// no state.
    /// </summary>
    internal class F_DEPOTRepository
            : Repositories.SageRepository<F_DEPOT>
    {
        public F_DEPOTRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context) {}

        protected override string GetTableName()
        {
            return "F_DEPOT";
        }

        /// <summary>
        /// If any of the twenty columns is missing from the row's table, the DataRow indexer throws
        /// ArgumentException. Each cast unboxes directly, so the stored types must match. DE_No,
        /// DE_Replication and DP_NoDefaut must be int, DE_Principal, DE_CatCompta and DE_Exclure
        /// short, and cbModification DateTime. A mismatch throws InvalidCastException.
        /// </summary>
        protected override F_DEPOT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first in the initializer, and assignments run in listed order,
            // so it is true while the nineteen other properties are filled. DE_No is nullable
            // here, unlike DE_No in F_DEPOTEMPL. DE_Intitule has no DBNull check and throws
            // InvalidCastException on a null column.
            F_DEPOT item = new F_DEPOT()
            {
                IsInitializing = true,
                DE_No = (dataRow["DE_No"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["DE_No"],
                DE_Intitule = (string) dataRow["DE_Intitule"],
                DE_Adresse = (dataRow["DE_Adresse"] != System.DBNull.Value) ? (string) dataRow["DE_Adresse"] : null,
                DE_Complement = (dataRow["DE_Complement"] != System.DBNull.Value) ? (string) dataRow["DE_Complement"] : null,
                DE_CodePostal = (dataRow["DE_CodePostal"] != System.DBNull.Value) ? (string) dataRow["DE_CodePostal"] : null,
                DE_Ville = (dataRow["DE_Ville"] != System.DBNull.Value) ? (string) dataRow["DE_Ville"] : null,
                DE_Contact = (dataRow["DE_Contact"] != System.DBNull.Value) ? (string) dataRow["DE_Contact"] : null,
                DE_Principal = (dataRow["DE_Principal"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["DE_Principal"],
                DE_CatCompta = (dataRow["DE_CatCompta"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["DE_CatCompta"],
                DE_Region = (dataRow["DE_Region"] != System.DBNull.Value) ? (string) dataRow["DE_Region"] : null,
                DE_Pays = (dataRow["DE_Pays"] != System.DBNull.Value) ? (string) dataRow["DE_Pays"] : null,
                DE_EMail = (dataRow["DE_EMail"] != System.DBNull.Value) ? (string) dataRow["DE_EMail"] : null,
                DE_Code = (dataRow["DE_Code"] != System.DBNull.Value) ? (string) dataRow["DE_Code"] : null,
                DE_Telephone = (dataRow["DE_Telephone"] != System.DBNull.Value) ? (string) dataRow["DE_Telephone"] : null,
                DE_Telecopie = (dataRow["DE_Telecopie"] != System.DBNull.Value) ? (string) dataRow["DE_Telecopie"] : null,
                DE_Replication = (dataRow["DE_Replication"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["DE_Replication"],
                DP_NoDefaut = (dataRow["DP_NoDefaut"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["DP_NoDefaut"],
                DE_Exclure = (dataRow["DE_Exclure"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["DE_Exclure"],
                cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string) dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?) null : (System.DateTime?) dataRow["cbModification"]
            };
            // This is cleared only after the initializer, so the returned object is not left in
            // the initializing state.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Each call creates a fresh parameter named '@' plus the field name as returned by
        /// StringTool.RemoveDiacritics. The switch matches the twenty field names ordinally and
        /// case-sensitively. A name with other casing, or one not listed, reaches the default
        /// branch and returns null, so callers must check the result before using it.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DEPOT item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // Example: a row whose DE_No is DBNull gives item.DE_No null, which is sent back
                // as DBNull.Value. A DE_No of 5 is boxed as int 5, not as a Nullable<int>.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (! item.DE_No.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_No;
                    }
                break;
                // DE_Intitule is the only field without a null branch, so a null DE_Intitule
                // reaches the parameter as plain null rather than DBNull.Value.
                case "DE_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.DE_Intitule;
                break;
                // This and the other optional string fields send null as DBNull.Value and send any
                // other value, an empty string included, unchanged as VarChar.
                case "DE_Adresse":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Adresse == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Adresse;
                    }
                break;
                case "DE_Complement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Complement == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Complement;
                    }
                break;
                case "DE_CodePostal":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_CodePostal == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_CodePostal;
                    }
                break;
                case "DE_Ville":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Ville == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Ville;
                    }
                break;
                case "DE_Contact":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Contact == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Contact;
                    }
                break;
                // SmallInt pairs with the short? read for DE_Principal, and the same holds for
                // DE_CatCompta and DE_Exclure.
                case "DE_Principal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.DE_Principal.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Principal;
                    }
                break;
                case "DE_CatCompta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.DE_CatCompta.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_CatCompta;
                    }
                break;
                case "DE_Region":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Region == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Region;
                    }
                break;
                case "DE_Pays":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Pays == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Pays;
                    }
                break;
                case "DE_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_EMail == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_EMail;
                    }
                break;
                case "DE_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Code == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Code;
                    }
                break;
                case "DE_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telephone == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Telephone;
                    }
                break;
                case "DE_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DE_Telecopie == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Telecopie;
                    }
                break;
                // DE_Replication and DP_NoDefaut go out as Int, matching the int? values they are
                // read as.
                case "DE_Replication":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (! item.DE_Replication.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Replication;
                    }
                break;
                case "DP_NoDefaut":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (! item.DP_NoDefaut.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DP_NoDefaut;
                    }
                break;
                case "DE_Exclure":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.DE_Exclure.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DE_Exclure;
                    }
                break;
                case "cbCreateur":
                    // cbCreateur is the one string sent as fixed-length Char; as with the others,
                    // no Size is set.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                break;
                case "cbModification":
                    // smalldatetime stores whole minutes within a narrower range than DateTime.
                    // Seconds in cbModification are lost, and SQL Server rejects values outside
                    // that range when the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (! item.cbModification.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                break;
                default:
                    // An unrecognised field gets null here and no exception is thrown, so a
                    // misspelt field name yields null rather than an error at this point.
                    return null;
            }

            // This is reached only through a matched case, which has already set both SqlDbType
            // and Value.
            return parameter;
        }
    }
}
