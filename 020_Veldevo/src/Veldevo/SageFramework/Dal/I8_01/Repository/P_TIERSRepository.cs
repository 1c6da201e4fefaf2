/*
 * Converts rows of the P_TIERS table into Dto.P_TIERS objects, and turns one named field of such
 * an object into a typed SqlParameter. The repository holds no state of its own beyond what it
 * passes to its base type, and it overrides three base members. GetTableName supplies the table
 * name. GetObjectFromDataRow copies every column into a new DTO while its IsInitializing flag is
 * raised. GetSqlParameter maps a single field name to a parameter, or to null for unknown names.
 * Both mappings handle the same 34 fields, each read as either Int16? or String, and both convert
 * between SQL NULL (DBNull.Value) and C# null in the same way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Binds the generic base to Dto.P_TIERS, so every override below takes or returns that DTO
    /// type.
    /// </summary>
    internal class P_TIERSRepository : SageRepositoryV1<Dto.P_TIERS>
    {
        #region Constructeurs

        /// <summary>
        /// The context is passed to the base unchanged; this constructor adds no setup of its own.
        /// </summary>
        public P_TIERSRepository(Interface.ISageContext context) : base(context)
        {

        }

        #endregion

        #region Méthodes

        public override string GetTableName()
        {
            // Returned as a literal, so it must match the database table name exactly, and that
            // table must expose every column name read below.
            return "P_TIERS";
        }

        /// <summary>
        /// Builds a fresh DTO from one row by reading each column by name. If a column is absent
        /// from the row's table, the indexer throws ArgumentException. If a column holds a value of
        /// a different CLR type than the cast expects, the cast throws InvalidCastException. Either
        /// way, no partially filled item is returned.
        /// </summary>
        public override Dto.P_TIERS GetObjectFromDataRow(DataRow dataRow)
        {
            Dto.P_TIERS item = new Dto.P_TIERS();

            // Raised before the first property is set and lowered only after the last one, so
            // whatever the DTO does with this flag covers every assignment in between; moving the
            // reset upward would leave later fields outside it.
            item.IsInitializing = true;
            // The DBNull check is required because a SQL NULL arrives as DBNull.Value, and casting
            // that to Int16? would throw. With it, a NULL column becomes null and a stored 3
            // becomes (Int16?)3. Unboxing also needs the exact boxed type, so a column that
            // returned Int32 instead of Int16 would throw here.
            item.T_Principal = dataRow["T_Principal"] != DBNull.Value ? (Int16?)dataRow["T_Principal"] : null;
            // The columns from here to T_Val10T_Compte are ten numbered groups (01 to 10) of three
            // fields each: a String Intitule, an Int16? TCompte and a String Compte. Each group is
            // read with the same null pattern.
            item.T_Val01T_Intitule = dataRow["T_Val01T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val01T_Intitule"] : null;
            item.T_Val01T_TCompte = dataRow["T_Val01T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val01T_TCompte"] : null;
            item.T_Val01T_Compte = dataRow["T_Val01T_Compte"] != DBNull.Value ? (String)dataRow["T_Val01T_Compte"] : null;
            item.T_Val02T_Intitule = dataRow["T_Val02T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val02T_Intitule"] : null;
            item.T_Val02T_TCompte = dataRow["T_Val02T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val02T_TCompte"] : null;
            item.T_Val02T_Compte = dataRow["T_Val02T_Compte"] != DBNull.Value ? (String)dataRow["T_Val02T_Compte"] : null;
            item.T_Val03T_Intitule = dataRow["T_Val03T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val03T_Intitule"] : null;
            item.T_Val03T_TCompte = dataRow["T_Val03T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val03T_TCompte"] : null;
            item.T_Val03T_Compte = dataRow["T_Val03T_Compte"] != DBNull.Value ? (String)dataRow["T_Val03T_Compte"] : null;
            item.T_Val04T_Intitule = dataRow["T_Val04T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val04T_Intitule"] : null;
            item.T_Val04T_TCompte = dataRow["T_Val04T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val04T_TCompte"] : null;
            item.T_Val04T_Compte = dataRow["T_Val04T_Compte"] != DBNull.Value ? (String)dataRow["T_Val04T_Compte"] : null;
            item.T_Val05T_Intitule = dataRow["T_Val05T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val05T_Intitule"] : null;
            item.T_Val05T_TCompte = dataRow["T_Val05T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val05T_TCompte"] : null;
            item.T_Val05T_Compte = dataRow["T_Val05T_Compte"] != DBNull.Value ? (String)dataRow["T_Val05T_Compte"] : null;
            item.T_Val06T_Intitule = dataRow["T_Val06T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val06T_Intitule"] : null;
            item.T_Val06T_TCompte = dataRow["T_Val06T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val06T_TCompte"] : null;
            item.T_Val06T_Compte = dataRow["T_Val06T_Compte"] != DBNull.Value ? (String)dataRow["T_Val06T_Compte"] : null;
            item.T_Val07T_Intitule = dataRow["T_Val07T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val07T_Intitule"] : null;
            item.T_Val07T_TCompte = dataRow["T_Val07T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val07T_TCompte"] : null;
            item.T_Val07T_Compte = dataRow["T_Val07T_Compte"] != DBNull.Value ? (String)dataRow["T_Val07T_Compte"] : null;
            item.T_Val08T_Intitule = dataRow["T_Val08T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val08T_Intitule"] : null;
            item.T_Val08T_TCompte = dataRow["T_Val08T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val08T_TCompte"] : null;
            item.T_Val08T_Compte = dataRow["T_Val08T_Compte"] != DBNull.Value ? (String)dataRow["T_Val08T_Compte"] : null;
            item.T_Val09T_Intitule = dataRow["T_Val09T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val09T_Intitule"] : null;
            item.T_Val09T_TCompte = dataRow["T_Val09T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val09T_TCompte"] : null;
            item.T_Val09T_Compte = dataRow["T_Val09T_Compte"] != DBNull.Value ? (String)dataRow["T_Val09T_Compte"] : null;
            item.T_Val10T_Intitule = dataRow["T_Val10T_Intitule"] != DBNull.Value ? (String)dataRow["T_Val10T_Intitule"] : null;
            item.T_Val10T_TCompte = dataRow["T_Val10T_TCompte"] != DBNull.Value ? (Int16?)dataRow["T_Val10T_TCompte"] : null;
            item.T_Val10T_Compte = dataRow["T_Val10T_Compte"] != DBNull.Value ? (String)dataRow["T_Val10T_Compte"] : null;
            // After the ten groups come four standalone fields: three Int16? values
            // (T_Numerotation, T_Lg, cbIndice) and one String (T_Racine).
            item.T_Numerotation = dataRow["T_Numerotation"] != DBNull.Value ? (Int16?)dataRow["T_Numerotation"] : null;
            item.T_Lg = dataRow["T_Lg"] != DBNull.Value ? (Int16?)dataRow["T_Lg"] : null;
            item.T_Racine = dataRow["T_Racine"] != DBNull.Value ? (String)dataRow["T_Racine"] : null;
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null;

            // Cleared only after all 34 fields are filled, so the returned item is never left in
            // the initializing state.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Produces one parameter for one field, so a caller builds a full command by calling this
        /// once per column. The field name selects both the SQL type and the property read from
        /// item. If the name matches no case, null is returned instead of a parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.P_TIERS item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by TextHelper.RemoveDiacritics(fieldName). The switch below
            // still matches on the unmodified fieldName, so the parameter's name and the field it
            // reads come from different forms of the same string.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // C# string switches compare ordinally and are case-sensitive, so "t_lg" does not
            // match "T_Lg" and falls to default.
            switch (fieldName)
            {
                case "T_Principal":
                    // SmallInt matches Int16, so values are limited to -32768..32767, the same
                    // range the DTO property can hold.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A null property is sent as DBNull.Value because a SqlParameter whose Value
                    // is null counts as not supplied rather than as SQL NULL. The (object) cast
                    // gives both branches of the conditional a common type; without it, DBNull and
                    // Int16 would not compile together.
                    parameter.Value = item.T_Principal == null ? DBNull.Value : (object)(Int16)item.T_Principal;
                    break;
                case "T_Val01T_Intitule":
                    // No Size is set, so the provider infers the length from each string value
                    // rather than from the column definition.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val01T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val01T_Intitule;
                    break;
                case "T_Val01T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val01T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val01T_TCompte;
                    break;
                case "T_Val01T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val01T_Compte == null ? DBNull.Value : (object)(String)item.T_Val01T_Compte;
                    break;
                case "T_Val02T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val02T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val02T_Intitule;
                    break;
                case "T_Val02T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val02T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val02T_TCompte;
                    break;
                case "T_Val02T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val02T_Compte == null ? DBNull.Value : (object)(String)item.T_Val02T_Compte;
                    break;
                case "T_Val03T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val03T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val03T_Intitule;
                    break;
                case "T_Val03T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val03T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val03T_TCompte;
                    break;
                case "T_Val03T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val03T_Compte == null ? DBNull.Value : (object)(String)item.T_Val03T_Compte;
                    break;
                case "T_Val04T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val04T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val04T_Intitule;
                    break;
                case "T_Val04T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val04T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val04T_TCompte;
                    break;
                case "T_Val04T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val04T_Compte == null ? DBNull.Value : (object)(String)item.T_Val04T_Compte;
                    break;
                case "T_Val05T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val05T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val05T_Intitule;
                    break;
                case "T_Val05T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val05T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val05T_TCompte;
                    break;
                case "T_Val05T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val05T_Compte == null ? DBNull.Value : (object)(String)item.T_Val05T_Compte;
                    break;
                case "T_Val06T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val06T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val06T_Intitule;
                    break;
                case "T_Val06T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val06T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val06T_TCompte;
                    break;
                case "T_Val06T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val06T_Compte == null ? DBNull.Value : (object)(String)item.T_Val06T_Compte;
                    break;
                case "T_Val07T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val07T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val07T_Intitule;
                    break;
                case "T_Val07T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val07T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val07T_TCompte;
                    break;
                case "T_Val07T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val07T_Compte == null ? DBNull.Value : (object)(String)item.T_Val07T_Compte;
                    break;
                case "T_Val08T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val08T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val08T_Intitule;
                    break;
                case "T_Val08T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val08T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val08T_TCompte;
                    break;
                case "T_Val08T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val08T_Compte == null ? DBNull.Value : (object)(String)item.T_Val08T_Compte;
                    break;
                case "T_Val09T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val09T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val09T_Intitule;
                    break;
                case "T_Val09T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val09T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val09T_TCompte;
                    break;
                case "T_Val09T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val09T_Compte == null ? DBNull.Value : (object)(String)item.T_Val09T_Compte;
                    break;
                case "T_Val10T_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val10T_Intitule == null ? DBNull.Value : (object)(String)item.T_Val10T_Intitule;
                    break;
                case "T_Val10T_TCompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Val10T_TCompte == null ? DBNull.Value : (object)(Int16)item.T_Val10T_TCompte;
                    break;
                case "T_Val10T_Compte":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Val10T_Compte == null ? DBNull.Value : (object)(String)item.T_Val10T_Compte;
                    break;
                case "T_Numerotation":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Numerotation == null ? DBNull.Value : (object)(Int16)item.T_Numerotation;
                    break;
                case "T_Lg":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.T_Lg == null ? DBNull.Value : (object)(Int16)item.T_Lg;
                    break;
                case "T_Racine":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.T_Racine == null ? DBNull.Value : (object)(String)item.T_Racine;
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.cbIndice == null ? DBNull.Value : (object)(Int16)item.cbIndice;
                    break;
                // Unknown field names return null, and the parameter created above is dropped;
                // callers must check for null before adding the result to a command.
                default:
                    return null;
            }
            // Only reached through a matched case, so the returned parameter always has its name,
            // type and value set.
            return parameter;
        }

        #endregion
    }
}
