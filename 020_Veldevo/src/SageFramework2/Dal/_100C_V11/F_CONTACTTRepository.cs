/*
 * Converts rows of the F_CONTACTT table into F_CONTACTT objects, and builds typed SQL parameters
 * from those objects, for the generic SageRepository base. The base class gets three things here:
 * the table name, a converter from a row to an object for reads, and a factory that makes one
 * parameter per column name for writes. Nullable columns become null when read and DBNull.Value
 * when written, so a missing value goes back to the database as SQL NULL. A column name that no
 * case handles yields a null parameter rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Tools;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal._100C_V11
{
    /// <summary>
    /// Repository for one Sage table; all shared query logic lives in SageRepository, and this
    /// class supplies only the table-specific mapping.
    /// </summary>
    internal class F_CONTACTTRepository : SageRepository<F_CONTACTT>
    {
        /// <summary>
        /// The context goes straight to the base class; this class keeps no state of its own.
        /// </summary>
        public F_CONTACTTRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The base repository uses this name when it addresses the table, so it must match the SQL
        /// table name exactly.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_CONTACTT";
        }

        /// <summary>
        /// Builds one F_CONTACTT from a row that must contain every column read below, or the
        /// DataRow indexer throws ArgumentException. Each cast is a direct unbox, so the column's
        /// runtime type must match exactly: a smallint arrives as a boxed short and unboxes to
        /// short?, but a boxed int cast to short? throws InvalidCastException.
        /// </summary>
        protected override F_CONTACTT GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_CONTACTT();

            // The flag brackets all the assignments below; if one throws, the item is discarded
            // with the flag still true.
            item.IsInitializing = true;

            // No DBNull check here, so a NULL in this column throws InvalidCastException; the
            // column is treated as always filled.
            item.CT_Num = (string) dataRow["CT_Num"];
            // Each nullable column follows this pattern: DBNull.Value becomes a C# null, and any
            // other value is unboxed to the property's type.
            item.CT_Nom = dataRow["CT_Nom"] != DBNull.Value ? (string) dataRow["CT_Nom"] : null;
            item.CT_Prenom = dataRow["CT_Prenom"] != DBNull.Value ? (string) dataRow["CT_Prenom"] : null;
            // N_Service, CT_Civilite and N_Contact unbox as short?, which matches the SmallInt
            // type that GetSqlParameter gives them.
            item.N_Service = dataRow["N_Service"] != DBNull.Value ? (short?) dataRow["N_Service"] : null;
            item.CT_Fonction = dataRow["CT_Fonction"] != DBNull.Value ? (string) dataRow["CT_Fonction"] : null;
            item.CT_Telephone = dataRow["CT_Telephone"] != DBNull.Value ? (string) dataRow["CT_Telephone"] : null;
            item.CT_TelPortable = dataRow["CT_TelPortable"] != DBNull.Value ? (string) dataRow["CT_TelPortable"] : null;
            item.CT_Telecopie = dataRow["CT_Telecopie"] != DBNull.Value ? (string) dataRow["CT_Telecopie"] : null;
            item.CT_EMail = dataRow["CT_EMail"] != DBNull.Value ? (string) dataRow["CT_EMail"] : null;
            item.CT_Civilite = dataRow["CT_Civilite"] != DBNull.Value ? (short?) dataRow["CT_Civilite"] : null;
            item.N_Contact = dataRow["N_Contact"] != DBNull.Value ? (short?) dataRow["N_Contact"] : null;
            // Unboxes as int?, which matches the Int type used for the same column when writing.
            item.CT_No = dataRow["CT_No"] != DBNull.Value ? (int?) dataRow["CT_No"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null;
            // cbModification and cbCreation unbox as DateTime? and are written back as
            // SqlDbType.DateTime.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?) dataRow["cbModification"] : null;
            item.CT_Facebook = dataRow["CT_Facebook"] != DBNull.Value ? (string) dataRow["CT_Facebook"] : null;
            item.CT_LinkedIn = dataRow["CT_LinkedIn"] != DBNull.Value ? (string) dataRow["CT_LinkedIn"] : null;
            item.CT_Skype = dataRow["CT_Skype"] != DBNull.Value ? (string) dataRow["CT_Skype"] : null;
            item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?) dataRow["cbCreation"] : null;
            // The column must hold a uniqueidentifier, so that its value arrives as a boxed Guid.
            item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?) dataRow["cbCreationUser"] : null;
            item.DN_Id = dataRow["DN_Id"] != DBNull.Value ? (string) dataRow["DN_Id"] : null;

            // Reset only after every property is set, so the assignments above all happen while
            // IsInitializing is true.
            item.IsInitializing = false;



            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_CONTACTT item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // The string switch is case-sensitive, so "ct_nom" falls through to default and yields
            // null.
            switch(fieldName)
            {
    
                // Unlike the other columns, a null value is not converted to DBNull.Value here,
                // which matches the read side treating this column as never NULL.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                            
                case "CT_Nom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // ADO.NET sends SQL NULL only for DBNull.Value, so each nullable column swaps
                    // a C# null for it before assignment.
                    if(item.CT_Nom is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Nom;
                    break;
                
                case "CT_Prenom":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Prenom is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Prenom;
                    break;
                
                case "N_Service":
                    // SmallInt is paired with the short? property; a value such as 2 is passed as
                    // a boxed short.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_Service is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Service;
                    break;
                
                case "CT_Fonction":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Fonction is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Fonction;
                    break;
                
                case "CT_Telephone":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Telephone is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Telephone;
                    break;
                
                case "CT_TelPortable":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_TelPortable is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_TelPortable;
                    break;
                
                case "CT_Telecopie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Telecopie is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Telecopie;
                    break;
                
                case "CT_EMail":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_EMail is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_EMail;
                    break;
                
                case "CT_Civilite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.CT_Civilite is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Civilite;
                    break;
                
                case "N_Contact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_Contact is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.N_Contact;
                    break;
                
                case "CT_No":
                    // Int is paired with the int? read in GetObjectFromDataRow.
                    parameter.SqlDbType = SqlDbType.Int;
                    if(item.CT_No is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_No;
                    break;
                
                case "cbCreateur":
                    // This is the only string column declared as fixed-length Char; every other
                    // string column here uses VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                
                case "cbModification":
                    // Sent as DateTime, the same type the read side unboxes.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(item.cbModification is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                
                case "CT_Facebook":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Facebook is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Facebook;
                    break;
                
                case "CT_LinkedIn":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_LinkedIn is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_LinkedIn;
                    break;
                
                case "CT_Skype":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.CT_Skype is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.CT_Skype;
                    break;
                
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if(item.cbCreation is null )
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                
                case "cbCreationUser":
                    // UniqueIdentifier is paired with the Guid? property, so a non-null value is
                    // passed as a boxed Guid.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(item.cbCreationUser is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                
                case "DN_Id":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if(item.DN_Id is null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DN_Id;
                    break;
                
                // The parameter built so far is dropped, and callers receive null for any name not
                // listed above, including misspelled ones.
                default:
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has both its name
            // and its SqlDbType set.
            return parameter;
        }
    }
}
