/*
 * Converts rows of the F_CONTACTT table into F_CONTACTT objects and turns an object's fields back
 * into typed SQL parameters, supplying the table-specific parts of the generic SageRepository
 * base. GetTableName names the table, GetObjectFromDataRow reads a DataRow column by column, and
 * GetSqlParameter builds one parameter for one column name. The reader and the parameter switch
 * use the same nineteen column names. Each nullable column maps DBNull to null on read and null to
 * DBNull on write, so a missing value comes back as SQL NULL. The IsInitializing flag on each new
 * object stays true while its properties are filled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Only the table name and the mapping in both directions are defined here; the context goes to
    /// the base unchanged.
    /// </summary>
    internal class F_CONTACTTRepository : SageRepository<F_CONTACTT>
    {
        public F_CONTACTTRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The returned name must match the table whose column names are read and written below.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_CONTACTT";
        }

        /// <summary>
        /// Every cast here is an unboxing cast, so each column's stored type must match exactly.
        /// For example, a smallint column unboxes to Int16?, but the same value stored as an int
        /// would throw InvalidCastException.
        /// </summary>
        protected override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
        {
            // CT_Num is read without a DBNull check, so the row must hold a non-null string there
            // or the cast throws. IsInitializing is set in the initializer so that every property
            // setter below runs with it true.
            var newObject = new F_CONTACTT{IsInitializing = true,CT_Num =(string)dataRow["CT_Num"]};
            // For each nullable column, DBNull becomes null; otherwise the value is unboxed to the
            // property's nullable type.
            newObject.CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? 
                                       (string)dataRow["CT_Nom"] : null;
            newObject.CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? 
                                       (string)dataRow["CT_Prenom"] : null;
            newObject.N_Service = dataRow["N_Service"] != DBNull.Value ? 
                                       (Int16?)dataRow["N_Service"] : null;
            newObject.CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? 
                                       (string)dataRow["CT_Fonction"] : null;
            newObject.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? 
                                       (string)dataRow["CT_Telephone"] : null;
            newObject.CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? 
                                       (string)dataRow["CT_TelPortable"] : null;
            newObject.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? 
                                       (string)dataRow["CT_Telecopie"] : null;
            newObject.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? 
                                       (string)dataRow["CT_EMail"] : null;
            newObject.CT_Civilite = dataRow["CT_Civilite"] != DBNull.Value ? 
                                       (Int16?)dataRow["CT_Civilite"] : null;
            newObject.N_Contact = dataRow["N_Contact"] != DBNull.Value ? 
                                       (Int16?)dataRow["N_Contact"] : null;
            // CT_No is the one Int32 column; N_Service, CT_Civilite and N_Contact are Int16. These
            // types match the SqlDbType values chosen in GetSqlParameter.
            newObject.CT_No = dataRow["CT_No"] != DBNull.Value ? 
                                       (Int32?)dataRow["CT_No"] : null;
            newObject.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? 
                                       (string)dataRow["cbCreateur"] : null;
            newObject.cbModification = dataRow["cbModification"] != DBNull.Value ? 
                                       (DateTime?)dataRow["cbModification"] : null;
            newObject.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? 
                                       (string)dataRow["CT_Facebook"] : null;
            newObject.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? 
                                       (string)dataRow["CT_LinkedIn"] : null;
            newObject.CT_Skype = dataRow["CT_Skype"] != DBNull.Value ? 
                                       (string)dataRow["CT_Skype"] : null;
            newObject.cbCreation = dataRow["cbCreation"] != DBNull.Value ? 
                                       (DateTime?)dataRow["cbCreation"] : null;
            // cbCreationUser is read as a Guid, matching the UniqueIdentifier parameter type used
            // when writing it.
            newObject.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? 
                                       (Guid?)dataRow["cbCreationUser"] : null;

            // The flag is cleared only after the last assignment, so the object is returned with
            // it false.
            newObject.IsInitializing = false;
            return newObject;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            var parameter = new SqlParameter();
            // Only the parameter name goes through RemoveDiacritics; the switch below compares the
            // unchanged fieldName.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            
            switch (fieldName)
            {
                // CT_Num is the only case with no DBNull substitution, which matches the reader
                // treating it as always present.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;                    
                    parameter.Value = item.CT_Num;
                    break;
                
                case "CT_Nom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // ADO.NET sends SQL NULL only for DBNull.Value, so a null property is replaced
                    // by it rather than assigned directly.
                    if (item.CT_Nom == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Nom;
                    break;
                
                case "CT_Prenom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Prenom == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Prenom;
                    break;
                
                // The SmallInt type matches the Int16? property and the Int16 unboxing in the
                // reader.
                case "N_Service":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Service == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Service;
                    break;
                
                case "CT_Fonction":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Fonction == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Fonction;
                    break;
                
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telephone == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Telephone;
                    break;
                
                case "CT_TelPortable":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_TelPortable == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_TelPortable;
                    break;
                
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Telecopie == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Telecopie;
                    break;
                
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_EMail == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_EMail;
                    break;
                
                case "CT_Civilite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.CT_Civilite == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Civilite;
                    break;
                
                case "N_Contact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Contact == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Contact;
                    break;
                
                case "CT_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CT_No == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_No;
                    break;
                
                // cbCreateur is sent as fixed-length Char, whereas the other text columns use
                // VarChar.
                case "cbCreateur":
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
                
                case "CT_Facebook":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Facebook == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Facebook;
                    break;
                
                case "CT_LinkedIn":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_LinkedIn == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_LinkedIn;
                    break;
                
                case "CT_Skype":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_Skype == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Skype;
                    break;
                
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                
                case "cbCreationUser":
                    // UniqueIdentifier carries the Guid? value of cbCreationUser.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                
                // String switch cases compare ordinally and case-sensitively, so "ct_nom" or any
                // unlisted column also lands here and yields null. Callers must handle that null.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
