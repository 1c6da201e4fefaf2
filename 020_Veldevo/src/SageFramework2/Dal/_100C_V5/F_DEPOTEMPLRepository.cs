/*
 * Converts rows of the F_DEPOTEMPL table into F_DEPOTEMPL objects and turns an object's fields
 * back into typed SQL parameters for the SageRepository base. The reader and GetSqlParameter use
 * the same ten column names. DE_No is the only value treated as always present: it is read with a
 * direct int cast and written without a DBNull substitution. Every other column maps DBNull to
 * null on read and null to DBNull on write. IsInitializing stays true on each new object while its
 * properties are filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Only the table name and the mapping in both directions are defined here; the context goes to
    /// the base unchanged.
    /// </summary>
    internal class F_DEPOTEMPLRepository : SageRepository<F_DEPOTEMPL>
    {
        public F_DEPOTEMPLRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_DEPOTEMPL";
        }

        /// <summary>
        /// All casts are unboxing casts, so column types must match exactly. For example, DP_Zone
        /// must be a smallint to unbox to Int16?, while DP_No must be an int to unbox to int?.
        /// </summary>
        protected override F_DEPOTEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // A DBNull in DE_No makes the direct int cast throw. IsInitializing is set in the
            // initializer so every assignment below happens with it true.
            var newObject = new F_DEPOTEMPL{IsInitializing = true,DE_No =(int)dataRow["DE_No"]};
            // For each nullable column, DBNull becomes null; otherwise the value is unboxed to the
            // property's nullable type.
            newObject.DP_No = dataRow["DP_No"] != DBNull.Value ? 
                                       (int?)dataRow["DP_No"] : null;
            newObject.DP_Code = dataRow["DP_Code"] != DBNull.Value ? 
                                       (string)dataRow["DP_Code"] : null;
            newObject.DP_Intitule = dataRow["DP_Intitule"] != DBNull.Value ? 
                                       (string)dataRow["DP_Intitule"] : null;
            newObject.DP_Zone = dataRow["DP_Zone"] != DBNull.Value ? 
                                       (Int16?)dataRow["DP_Zone"] : null;
            newObject.DP_Type = dataRow["DP_Type"] != DBNull.Value ? 
                                       (Int16?)dataRow["DP_Type"] : null;
            newObject.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? 
                                       (string)dataRow["cbCreateur"] : null;
            newObject.cbModification = dataRow["cbModification"] != DBNull.Value ? 
                                       (DateTime?)dataRow["cbModification"] : null;
            newObject.cbCreation = dataRow["cbCreation"] != DBNull.Value ? 
                                       (DateTime?)dataRow["cbCreation"] : null;
            newObject.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? 
                                       (Guid?)dataRow["cbCreationUser"] : null;

            // The flag is cleared only after the last property is set, so the object is returned
            // with it false.
            newObject.IsInitializing = false;
            return newObject;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_DEPOTEMPL item)
        {
            var parameter = new SqlParameter();
            // The switch compares the raw fieldName; only the parameter name goes through
            // RemoveDiacritics.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            
            switch (fieldName)
            {
                // DE_No is a non-nullable int, so it is assigned directly with no DBNull branch.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;                    
                    parameter.Value = item.DE_No;
                    break;
                
                case "DP_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // ADO.NET sends SQL NULL only for DBNull.Value, so a null property is replaced
                    // by it before assignment.
                    if (item.DP_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DP_No;
                    break;
                
                case "DP_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DP_Code == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DP_Code;
                    break;
                
                case "DP_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DP_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DP_Intitule;
                    break;
                
                case "DP_Zone":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DP_Zone == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DP_Zone;
                    break;
                
                case "DP_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DP_Type == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DP_Type;
                    break;
                
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, whereas DP_Code and DP_Intitule use
                    // VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                
                // Matching is case-sensitive, so a differently cased or unknown column name
                // returns null rather than a parameter.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
