/*
 * Maps the P_TIERS table to P_TIERS objects and builds SQL parameters from them for the
 * SageRepository base. A row holds 35 columns: T_Principal, then ten numbered groups T_Val01 to
 * T_Val10 of three columns each (T_Intitule as string, T_TCompte as short, T_Compte as string),
 * then T_Numerotation, T_Lg, T_Racine and cbIndice. GetObjectFromDataRow copies all 35 at once,
 * mapping DBNull to null while IsInitializing is true. GetSqlParameter handles one field per call,
 * mapping null to DBNull.Value, with VarChar for strings and SmallInt for shorts. Both methods
 * list the columns in the same order.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;

namespace SageFramework2.Dal.I7_70
{
    internal class P_TIERSRepository : SageRepository<P_TIERS>
    {
        /// <summary>
        /// The constructor only hands the context to the base; the class has no fields of its own.
        /// </summary>
        public P_TIERSRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// The same constant is returned on every call, whatever item is involved.
        /// </summary>
        protected override string GetTableName() { return "P_TIERS"; }

        /// <summary>
        /// Builds one object from a row that must carry all 35 columns under these exact names. A
        /// row from a query selecting fewer columns makes the DataRow indexer throw
        /// ArgumentException at the first missing one.
        /// </summary>
        protected override P_TIERS GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered at the end, so
            // whatever the entity does on that flag covers all 35 assignments.
            var item = new P_TIERS { IsInitializing = true };

            // Every short column is read by unboxing to short?, which works only for a smallint
            // value. A column holding int would throw InvalidCastException here, before any later
            // column is read.
            item.T_Principal = dataRow["T_Principal"] != System.DBNull.Value? (short?)dataRow["T_Principal"]: null;
            // This is the first of ten groups with the same shape: string, short, string. Only the
            // two-digit number in the column and property names changes from one group to the
            // next.
            item.T_Val01T_Intitule = dataRow["T_Val01T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val01T_Intitule"]: null;
            item.T_Val01T_TCompte = dataRow["T_Val01T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val01T_TCompte"]: null;
            item.T_Val01T_Compte = dataRow["T_Val01T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val01T_Compte"]: null;
            // Group numbers are zero-padded, so the column is T_Val02T_Intitule. A name such as
            // T_Val2T_Intitule would miss the column and throw.
            item.T_Val02T_Intitule = dataRow["T_Val02T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val02T_Intitule"]: null;
            item.T_Val02T_TCompte = dataRow["T_Val02T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val02T_TCompte"]: null;
            item.T_Val02T_Compte = dataRow["T_Val02T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val02T_Compte"]: null;
            // An empty string in the database stays an empty string; only DBNull becomes null, so
            // the object can tell the two apart.
            item.T_Val03T_Intitule = dataRow["T_Val03T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val03T_Intitule"]: null;
            item.T_Val03T_TCompte = dataRow["T_Val03T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val03T_TCompte"]: null;
            item.T_Val03T_Compte = dataRow["T_Val03T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val03T_Compte"]: null;
            item.T_Val04T_Intitule = dataRow["T_Val04T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val04T_Intitule"]: null;
            item.T_Val04T_TCompte = dataRow["T_Val04T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val04T_TCompte"]: null;
            item.T_Val04T_Compte = dataRow["T_Val04T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val04T_Compte"]: null;
            // Columns are looked up by name, not by position, so their order in the table does not
            // affect this mapping.
            item.T_Val05T_Intitule = dataRow["T_Val05T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val05T_Intitule"]: null;
            item.T_Val05T_TCompte = dataRow["T_Val05T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val05T_TCompte"]: null;
            item.T_Val05T_Compte = dataRow["T_Val05T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val05T_Compte"]: null;
            item.T_Val06T_Intitule = dataRow["T_Val06T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val06T_Intitule"]: null;
            item.T_Val06T_TCompte = dataRow["T_Val06T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val06T_TCompte"]: null;
            item.T_Val06T_Compte = dataRow["T_Val06T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val06T_Compte"]: null;
            // Each column of a group is tested for DBNull on its own, so a group can be partly
            // null, for example a null T_Val07T_Compte next to a filled T_Val07T_Intitule.
            item.T_Val07T_Intitule = dataRow["T_Val07T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val07T_Intitule"]: null;
            item.T_Val07T_TCompte = dataRow["T_Val07T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val07T_TCompte"]: null;
            item.T_Val07T_Compte = dataRow["T_Val07T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val07T_Compte"]: null;
            item.T_Val08T_Intitule = dataRow["T_Val08T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val08T_Intitule"]: null;
            item.T_Val08T_TCompte = dataRow["T_Val08T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val08T_TCompte"]: null;
            item.T_Val08T_Compte = dataRow["T_Val08T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val08T_Compte"]: null;
            item.T_Val09T_Intitule = dataRow["T_Val09T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val09T_Intitule"]: null;
            item.T_Val09T_TCompte = dataRow["T_Val09T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val09T_TCompte"]: null;
            item.T_Val09T_Compte = dataRow["T_Val09T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val09T_Compte"]: null;
            // Group 10 is the last group read; nothing here looks for an eleventh group.
            item.T_Val10T_Intitule = dataRow["T_Val10T_Intitule"] != System.DBNull.Value? (string)dataRow["T_Val10T_Intitule"]: null;
            item.T_Val10T_TCompte = dataRow["T_Val10T_TCompte"] != System.DBNull.Value? (short?)dataRow["T_Val10T_TCompte"]: null;
            item.T_Val10T_Compte = dataRow["T_Val10T_Compte"] != System.DBNull.Value? (string)dataRow["T_Val10T_Compte"]: null;
            // T_Numerotation and T_Lg follow the groups as plain short columns with the same
            // DBNull check.
            item.T_Numerotation = dataRow["T_Numerotation"] != System.DBNull.Value? (short?)dataRow["T_Numerotation"]: null;
            item.T_Lg = dataRow["T_Lg"] != System.DBNull.Value? (short?)dataRow["T_Lg"]: null;
            // T_Racine is the only string column outside the ten groups.
            item.T_Racine = dataRow["T_Racine"] != System.DBNull.Value? (string)dataRow["T_Racine"]: null;
            // cbIndice is read last here, and it is also the last case in GetSqlParameter.
            item.cbIndice = dataRow["cbIndice"] != System.DBNull.Value? (short?)dataRow["cbIndice"]: null;

            // If any cast above throws, the method exits before this line, so no object is
            // returned with the flag still true.
            item.IsInitializing = false;

            return item;
        }

        /// <summary>
        /// Builds the parameter for one field of item. Example: with T_Lg = 8, fieldName "T_Lg"
        /// gives a SmallInt parameter holding 8. With T_Val03T_Compte = null, fieldName
        /// "T_Val03T_Compte" gives a VarChar parameter holding DBNull.Value.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_TIERS item)
        {
            // A new SqlParameter is created on every call. Because one parameter instance cannot
            // belong to two commands' parameter collections at once, each command needs its own
            // call.
            var sqlParameter = new SqlParameter();
            // The name is computed before the switch, so it exists even for names that end in the
            // default case. The switch itself still tests the unchanged fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // There are 35 cases, one for each column read above, and matching is ordinal and
            // case-sensitive.
            switch (fieldName)
            {
                case "T_Principal":
                    // Short properties use SmallInt, the SQL type that matches a 16-bit value.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Principal.HasValue)
                    {
                        // When HasValue is true the nullable boxes as a plain short, so the
                        // parameter receives the number itself.
                        sqlParameter.Value = item.T_Principal;
                    }
                    else
                    {
                        // A SqlParameter whose Value is null is treated as not supplied, so
                        // DBNull.Value is needed to send SQL NULL.
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val01T_Intitule":
                    // String columns use VarChar. The check is against null only, so an empty
                    // string is sent as an empty VarChar rather than NULL.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val01T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val01T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Each group's T_TCompte column follows the same SmallInt rule as T_Principal.
                case "T_Val01T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val01T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val01T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Each group's T_Compte column is VarChar like its T_Intitule, which gives two
                // string cases and one short case per group.
                case "T_Val01T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val01T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val01T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Groups 02 to 10 repeat the three cases of group 01 with only the number changed.
                // A new group needs three cases here and three reads above.
                case "T_Val02T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val02T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val02T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val02T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val02T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val02T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val02T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val02T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val02T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Worked case: T_Val03T_Intitule = "" is not null, so the parameter is VarChar
                // holding "", while null would give DBNull.Value.
                case "T_Val03T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val03T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val03T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val03T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val03T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val03T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val03T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val03T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val03T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // The property read in each case must match its case label. A case pointing at
                // another group's property would still compile and would send that group's value
                // under this name.
                case "T_Val04T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val04T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val04T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val04T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val04T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val04T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val04T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val04T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val04T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val05T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val05T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val05T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // T_Val05T_TCompte = 0 still has a value, so 0 is sent rather than NULL; only an
                // empty nullable becomes DBNull.Value.
                case "T_Val05T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val05T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val05T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val05T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val05T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val05T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val06T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val06T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val06T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val06T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val06T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val06T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val06T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val06T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val06T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val07T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val07T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val07T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val07T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val07T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val07T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val07T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val07T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val07T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Values are read from item when this method runs, so a change made to the item
                // after the call does not reach the returned parameter.
                case "T_Val08T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val08T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val08T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val08T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val08T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val08T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val08T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val08T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val08T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val09T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val09T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val09T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val09T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val09T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val09T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val09T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val09T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val09T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // The tenth group closes the numbered cases.
                case "T_Val10T_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val10T_Intitule != null)
                    {
                        sqlParameter.Value = item.T_Val10T_Intitule;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val10T_TCompte":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Val10T_TCompte.HasValue)
                    {
                        sqlParameter.Value = item.T_Val10T_TCompte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                case "T_Val10T_Compte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Val10T_Compte != null)
                    {
                        sqlParameter.Value = item.T_Val10T_Compte;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // The four columns after the groups are T_Numerotation and T_Lg as SmallInt,
                // T_Racine as VarChar and cbIndice as SmallInt.
                case "T_Numerotation":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Numerotation.HasValue)
                    {
                        sqlParameter.Value = item.T_Numerotation;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Because T_Lg is sent as SmallInt, the parameter carries the same -32768 to 32767
                // range as the short property.
                case "T_Lg":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.T_Lg.HasValue)
                    {
                        sqlParameter.Value = item.T_Lg;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // T_Racine is null-checked in the same way as the group strings.
                case "T_Racine":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.T_Racine != null)
                    {
                        sqlParameter.Value = item.T_Racine;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // cbIndice goes through the same short-column rule as the others, with nothing
                // special applied here.
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice.HasValue)
                    {
                        sqlParameter.Value = item.cbIndice;
                    }
                    else
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    break; 
                // Any name not among the 35 returns null and discards the parameter built above.
                // That includes a differently cased name such as "t_lg" and an out-of-range group
                // such as T_Val11T_Compte.
                default : return null;
            }
            // This line is reached only from a matched case, so the returned parameter has both
            // SqlDbType and Value set.
            return sqlParameter;
        }
    }
}
