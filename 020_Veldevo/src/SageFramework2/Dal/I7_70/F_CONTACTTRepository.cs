/*
 * Maps the F_CONTACTT table in both directions. GetObjectFromDataRow builds an F_CONTACTT from a
 * DataRow, GetSqlParameter turns one named field of it into a typed SqlParameter, and GetTableName
 * supplies the table name. Reading turns DBNull into null for every nullable column, and writing
 * turns null back into DBNull.Value, so a read-then-write round trip keeps empty columns empty.
 * CT_Num is the only column treated as always present, both when read and when written.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// This is the repository for F_CONTACTT over the generic SageRepository. All members apart
    /// from the constructor are protected overrides, so only the base class or a subclass can call
    /// them.
    /// </summary>
    internal class F_CONTACTTRepository
            : Repositories.SageRepository<F_CONTACTT>
    {
        /// <summary>
        /// The constructor passes the context straight to the base constructor and keeps no state
        /// of its own.
        /// </summary>
        public F_CONTACTTRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context) {}

        protected override string GetTableName()
        {
            return "F_CONTACTT";
        }

        /// <summary>
        /// Fourteen columns are read by name, and a table lacking any of them makes the DataRow
        /// indexer throw ArgumentException. The unboxing casts need exact stored types: N_Service,
        /// CT_Civilite and N_Contact must be short, CT_No an int and cbModification a DateTime, or
        /// InvalidCastException is thrown.
        /// </summary>
        protected override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned first, and initializer assignments run in order, so it is
            // true while the other thirteen properties are set. CT_Num has no DBNull check, so a
            // null CT_Num column throws InvalidCastException rather than giving null.
            F_CONTACTT item = new F_CONTACTT()
            {
                IsInitializing = true,
                CT_Num = (string) dataRow["CT_Num"],
                CT_Nom = (dataRow["CT_Nom"] != System.DBNull.Value) ? (string) dataRow["CT_Nom"] : null,
                CT_Prenom = (dataRow["CT_Prenom"] != System.DBNull.Value) ? (string) dataRow["CT_Prenom"] : null,
                N_Service = (dataRow["N_Service"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["N_Service"],
                CT_Fonction = (dataRow["CT_Fonction"] != System.DBNull.Value) ? (string) dataRow["CT_Fonction"] : null,
                CT_Telephone = (dataRow["CT_Telephone"] != System.DBNull.Value) ? (string) dataRow["CT_Telephone"] : null,
                CT_TelPortable = (dataRow["CT_TelPortable"] != System.DBNull.Value) ? (string) dataRow["CT_TelPortable"] : null,
                CT_Telecopie = (dataRow["CT_Telecopie"] != System.DBNull.Value) ? (string) dataRow["CT_Telecopie"] : null,
                CT_EMail = (dataRow["CT_EMail"] != System.DBNull.Value) ? (string) dataRow["CT_EMail"] : null,
                CT_Civilite = (dataRow["CT_Civilite"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["CT_Civilite"],
                N_Contact = (dataRow["N_Contact"] == System.DBNull.Value) ? (short?) null : (short?) dataRow["N_Contact"],
                CT_No = (dataRow["CT_No"] == System.DBNull.Value) ? (int?) null : (int?) dataRow["CT_No"],
                cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string) dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == System.DBNull.Value) ? (System.DateTime?) null : (System.DateTime?) dataRow["cbModification"]
            };
            // This is reset only after the initializer completes, so the caller receives an object
            // with IsInitializing false.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Each call builds a new parameter, so no parameter object is shared between calls, and
        /// names it from the field name via StringTool.RemoveDiacritics. Only the fourteen field
        /// names in the switch produce a parameter. Matching is ordinal and case-sensitive, so
        /// 'ct_num' or any other name falls to the default branch.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                // CT_Num is passed as it is, so a null CT_Num becomes a parameter whose Value is
                // null, not DBNull.Value.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                break;
                case "CT_Nom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Example: a CT_Nom read from DBNull is null on the item, so this branch sends
                    // DBNull.Value. A non-null value, even an empty string, is sent unchanged as
                    // VarChar.
                    if (item.CT_Nom == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Nom;
                    }
                break;
                case "CT_Prenom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Prenom == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Prenom;
                    }
                break;
                // SmallInt matches the short? that GetObjectFromDataRow reads. A non-empty
                // N_Service such as 3 is boxed as short 3, not as a Nullable.
                case "N_Service":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.N_Service.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Service;
                    }
                break;
                case "CT_Fonction":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Fonction == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Fonction;
                    }
                break;
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Telephone;
                    }
                break;
                case "CT_TelPortable":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_TelPortable == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_TelPortable;
                    }
                break;
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Telecopie;
                    }
                break;
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_EMail;
                    }
                break;
                case "CT_Civilite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.CT_Civilite.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_Civilite;
                    }
                break;
                case "N_Contact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (! item.N_Contact.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.N_Contact;
                    }
                break;
                // CT_No is the only Int field here; the other numeric fields of this type go out
                // as SmallInt.
                case "CT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (! item.CT_No.HasValue)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.CT_No;
                    }
                break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, while the other string fields use
                    // VarChar. No Size is set on the parameter.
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
                    // SQL Server smalldatetime stores only whole minutes, within a narrower range
                    // than DateTime. Seconds in cbModification are lost, and the server refuses
                    // out-of-range values.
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
                    // An unknown field name is marked by a null return rather than an exception,
                    // and callers must handle it.
                    return null;
            }

            // Every matched case has set both SqlDbType and Value before reaching this point.
            return parameter;
        }
    }
}
