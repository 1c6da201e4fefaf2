/*
 * Maps rows of the P_ANALYTIQUE table to and from P_ANALYTIQUE objects for the generic
 * SageRepository base. On the read side, GetObjectFromDataRow builds one object from a DataRow,
 * copying 24 columns and turning each DBNull into a C# null. On the write side, GetSqlParameter
 * builds one typed SqlParameter for a single named field, sending null values as DBNull.
 * GetTableName supplies the table name. All three methods rely on the same set of column names,
 * which are spelled identically in each.
 */
#region usings
using System;
using System.Data.SqlClient;
using System.Data;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;
#endregion

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Repository for P_ANALYTIQUE: the base class supplies the context handling, and this class
    /// adds only the per-column conversions and the table name.
    /// </summary>
    internal class P_ANALYTIQUERepository: SageRepository<P_ANALYTIQUE>
    {
        #region constructeur

        /// <summary>
        /// Passes the context straight to the base; this class keeps no state of its own.
        /// </summary>
        public P_ANALYTIQUERepository(ISageContext context) : base(context)
        {
        }
        #endregion

        /// <summary>
        /// Returns a new object for every call, so two calls on the same row give two distinct
        /// instances. Every column named below must exist in the row's table, or the DataRow
        /// indexer throws ArgumentException.
        /// </summary>
        protected override P_ANALYTIQUE GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            P_ANALYTIQUE parseItem = new P_ANALYTIQUE();

            // The IsInitializing flag is set to true before the first assignment and back to false
            // after the last. Any column added later must be assigned between these two lines. If
            // a cast throws partway through, the half-filled object is never returned.
            parseItem.IsInitializing = true;
            // For string columns, a DBNull becomes null and any other value is cast to String. A
            // non-string value, for example an int stored in this column, throws
            // InvalidCastException instead of being converted.
            parseItem.A_Intitule = dataRow["A_Intitule"] != DBNull.Value ? (String)dataRow["A_Intitule"] : null;
            // The six "Rupture" groups, numbered 01 to 06, each read a Nom string, then an Lg
            // short, then a Type short, all in the same way.
            parseItem.A_Rupture01A_Nom = dataRow["A_Rupture01A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture01A_Nom"] : null;
            // For Int16 columns the test is written the other way round (== DBNull), but the
            // result is the same: DBNull gives null. The (Int16) cast unboxes the value, so the
            // stored object must be exactly a short. A column returned as Int32 holding 5 would
            // throw InvalidCastException, not convert.
            parseItem.A_Rupture01A_Lg = dataRow["A_Rupture01A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture01A_Lg"];
            parseItem.A_Rupture01A_Type = dataRow["A_Rupture01A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture01A_Type"];
            parseItem.A_Rupture02A_Nom = dataRow["A_Rupture02A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture02A_Nom"] : null;
            parseItem.A_Rupture02A_Lg = dataRow["A_Rupture02A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture02A_Lg"];
            parseItem.A_Rupture02A_Type = dataRow["A_Rupture02A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture02A_Type"];
            parseItem.A_Rupture03A_Nom = dataRow["A_Rupture03A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture03A_Nom"] : null;
            parseItem.A_Rupture03A_Lg = dataRow["A_Rupture03A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture03A_Lg"];
            parseItem.A_Rupture03A_Type = dataRow["A_Rupture03A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture03A_Type"];
            parseItem.A_Rupture04A_Nom = dataRow["A_Rupture04A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture04A_Nom"] : null;
            parseItem.A_Rupture04A_Lg = dataRow["A_Rupture04A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture04A_Lg"];
            parseItem.A_Rupture04A_Type = dataRow["A_Rupture04A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture04A_Type"];
            parseItem.A_Rupture05A_Nom = dataRow["A_Rupture05A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture05A_Nom"] : null;
            parseItem.A_Rupture05A_Lg = dataRow["A_Rupture05A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture05A_Lg"];
            parseItem.A_Rupture05A_Type = dataRow["A_Rupture05A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture05A_Type"];
            parseItem.A_Rupture06A_Nom = dataRow["A_Rupture06A_Nom"] != DBNull.Value ? (String)dataRow["A_Rupture06A_Nom"] : null;
            parseItem.A_Rupture06A_Lg = dataRow["A_Rupture06A_Lg"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture06A_Lg"];
            parseItem.A_Rupture06A_Type = dataRow["A_Rupture06A_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Rupture06A_Type"];
            // CA_Num is read like the other strings: DBNull gives null.
            parseItem.CA_Num = dataRow["CA_Num"] != DBNull.Value ? (String)dataRow["CA_Num"] : null;
            // The last four columns are nullable shorts read the same way as the Lg and Type
            // fields.
            parseItem.A_Colonne = dataRow["A_Colonne"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Colonne"];
            parseItem.A_Imputation = dataRow["A_Imputation"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Imputation"];
            parseItem.A_Obligatoire = dataRow["A_Obligatoire"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["A_Obligatoire"];
            parseItem.cbIndice = dataRow["cbIndice"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["cbIndice"];
            // Clearing the flag here, just before returning, marks the end of the bulk load, so
            // later property changes happen outside that window.
            parseItem.IsInitializing = false;  
            return parseItem; 
          
        }

        /// <summary>
        /// Builds the parameter for one column of the item. The fieldName is matched against the
        /// case labels exactly and with case sensitivity, so "a_intitule" falls to the default
        /// branch. For any name not listed, the caller gets null rather than a parameter and must
        /// handle that.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_ANALYTIQUE item)
        {
            var param = new SqlParameter();
            // The name is built before the switch, so it is computed even for unknown fields,
            // whose parameter is then dropped. For "CA_Num" this gives "@" followed by the result
            // of RemoveDiacritics on "CA_Num".
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Each case sets SqlDbType first and then Value. Strings map to VarChar and nullable
            // shorts to SmallInt, matching the casts used in GetObjectFromDataRow.
            switch (fieldName)
            {
                
                    // A null string is sent as DBNull.Value. A SqlParameter whose Value is plain
                    // null is treated by ADO.NET as not supplied, so it would not become SQL NULL.
                    case "A_Intitule":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Intitule == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Intitule;
                        }
                        break;
                
                    // The Nom fields of all six Rupture groups repeat the A_Intitule pattern:
                    // VarChar, with null sent as DBNull.
                    case "A_Rupture01A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture01A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture01A_Nom;
                        }
                        break;
                
                    // For a nullable short, HasValue false compares equal to null and is sent as
                    // DBNull. Otherwise, assigning to the object-typed Value boxes the underlying
                    // short, so 12 arrives as a boxed Int16 12.
                    case "A_Rupture01A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture01A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture01A_Lg;
                        }
                        break;
                
                    // The Type fields follow the same SmallInt pattern as the Lg fields.
                    case "A_Rupture01A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture01A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture01A_Type;
                        }
                        break;
                
                    // From here to A_Rupture06A_Type, each group repeats the Nom/Lg/Type cases
                    // shown for group 01, differing only in the property read.
                    case "A_Rupture02A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture02A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture02A_Nom;
                        }
                        break;
                
                    case "A_Rupture02A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture02A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture02A_Lg;
                        }
                        break;
                
                    case "A_Rupture02A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture02A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture02A_Type;
                        }
                        break;
                
                    case "A_Rupture03A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture03A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture03A_Nom;
                        }
                        break;
                
                    case "A_Rupture03A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture03A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture03A_Lg;
                        }
                        break;
                
                    case "A_Rupture03A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture03A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture03A_Type;
                        }
                        break;
                
                    case "A_Rupture04A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture04A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture04A_Nom;
                        }
                        break;
                
                    case "A_Rupture04A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture04A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture04A_Lg;
                        }
                        break;
                
                    case "A_Rupture04A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture04A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture04A_Type;
                        }
                        break;
                
                    case "A_Rupture05A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture05A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture05A_Nom;
                        }
                        break;
                
                    case "A_Rupture05A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture05A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture05A_Lg;
                        }
                        break;
                
                    case "A_Rupture05A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture05A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture05A_Type;
                        }
                        break;
                
                    case "A_Rupture06A_Nom":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.A_Rupture06A_Nom == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture06A_Nom;
                        }
                        break;
                
                    case "A_Rupture06A_Lg":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture06A_Lg == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture06A_Lg;
                        }
                        break;
                
                    case "A_Rupture06A_Type":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Rupture06A_Type == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Rupture06A_Type;
                        }
                        break;
                
                    // CA_Num is a VarChar like the other strings, with null sent as DBNull.
                    case "CA_Num":
                        param.SqlDbType = SqlDbType.VarChar;
                        if (item.CA_Num == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.CA_Num;
                        }
                        break;
                
                    // A_Colonne, A_Imputation, A_Obligatoire and cbIndice are SmallInt, matching
                    // their Int16 reads.
                    case "A_Colonne":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Colonne == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Colonne;
                        }
                        break;
                
                    case "A_Imputation":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Imputation == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Imputation;
                        }
                        break;
                
                    case "A_Obligatoire":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.A_Obligatoire == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.A_Obligatoire;
                        }
                        break;
                
                    // cbIndice has a case here like the other columns, so a caller that asks for
                    // it gets a full parameter, not null.
                    case "cbIndice":
                        param.SqlDbType = SqlDbType.SmallInt;
                        if (item.cbIndice == null)
                        {
                                param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = item.cbIndice;
                        }
                        break;
                

                // Unknown field names drop the parameter already created and return null. Adding a
                // column to P_ANALYTIQUE needs a matching case here as well as an assignment in
                // GetObjectFromDataRow.
                default:
                    return null;
            }
            // Reached only after a matching case has set both SqlDbType and Value.
            return param;
        }

        /// <summary>
        /// The returned literal must match the database table name. It is separate from the entity
        /// type name, even though both read P_ANALYTIQUE here.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_ANALYTIQUE";
        }
    }
}
