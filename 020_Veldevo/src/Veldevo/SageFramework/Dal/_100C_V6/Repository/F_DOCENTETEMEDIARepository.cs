/*
 * Maps rows of the F_DOCENTETEMEDIA table to F_DOCENTETEMEDIA objects and builds typed SQL
 * parameters from those objects' fields. Reading goes through GetObjectFromDataRow, which copies
 * twelve columns by name and turns database NULL into a C# null. Writing goes through
 * GetSqlParameter, one field at a time, which does the reverse and turns null back into
 * DBNull.Value. GetTableName supplies the table name to the shared repository base class.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface; 
using Veldevo.SageFramework.Dal._100C_V6.Dto;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository 
{
	/// <summary>
	/// Declares the fixed list of twelve columns, which appears both in the row reader and in the
	/// parameter switch. A column added to one method needs a matching entry in the other.
	/// </summary>
	internal class F_DOCENTETEMEDIARepository : SageRepositoryV1<F_DOCENTETEMEDIA>
    {
        /// <summary>
        /// Hands the context to the base repository unchanged and keeps no state of its own.
        /// </summary>
        public F_DOCENTETEMEDIARepository(ISageContext context) : base(context)
        { 
		}
	
        /// <summary>
        /// Returns a constant, so every query built from this name targets the same table.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCENTETEMEDIA";
        }
		
		public override F_DOCENTETEMEDIA GetObjectFromDataRow(DataRow dataRow)
        {
			// IsInitializing is true for all twelve assignments and is set back to false only
			// after the last one.
			var toReturn = new F_DOCENTETEMEDIA { IsInitializing = true };
			
			// Each column is unboxed by a direct cast, so the .NET type must match exactly. An int
			// in DO_Type throws InvalidCastException instead of being converted, and a column
			// missing from the row throws from the DataRow indexer.
			toReturn.DO_Type = (dataRow["DO_Type"] != System.DBNull.Value) ? (short?)dataRow["DO_Type"] : null;
			toReturn.DO_Piece = (dataRow["DO_Piece"] != System.DBNull.Value) ? (string)dataRow["DO_Piece"] : null;
			toReturn.DM_Intitule = (dataRow["DM_Intitule"] != System.DBNull.Value) ? (string)dataRow["DM_Intitule"] : null;
			toReturn.DM_Fichier = (dataRow["DM_Fichier"] != System.DBNull.Value) ? (string)dataRow["DM_Fichier"] : null;
			toReturn.DM_Transmettre = (dataRow["DM_Transmettre"] != System.DBNull.Value) ? (short?)dataRow["DM_Transmettre"] : null;
			toReturn.cbCreateur = (dataRow["cbCreateur"] != System.DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
			toReturn.cbModification = (dataRow["cbModification"] != System.DBNull.Value) ? (System.DateTime?)dataRow["cbModification"] : null;
			toReturn.DM_TypeMIME = (dataRow["DM_TypeMIME"] != System.DBNull.Value) ? (string)dataRow["DM_TypeMIME"] : null;
			toReturn.DM_Origine = (dataRow["DM_Origine"] != System.DBNull.Value) ? (string)dataRow["DM_Origine"] : null;
			toReturn.cbCreation = (dataRow["cbCreation"] != System.DBNull.Value) ? (System.DateTime?)dataRow["cbCreation"] : null;
			// A uniqueidentifier column comes back boxed as System.Guid, which is why it can be
			// unboxed straight to Guid?.
			toReturn.cbCreationUser = (dataRow["cbCreationUser"] != System.DBNull.Value) ? (System.Guid?)dataRow["cbCreationUser"] : null;
			toReturn.DM_GedId = (dataRow["DM_GedId"] != System.DBNull.Value) ? (string)dataRow["DM_GedId"] : null;
			
			// Cleared here, after every property is set, so the object leaves the method with the
			// flag false.
			toReturn.IsInitializing = false;
		
			return toReturn;
        }

        /// <summary>
        /// Returns null for any field name outside the twelve cases, so callers must check for null
        /// before adding the result to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETEMEDIA item)
        {
            var param = new SqlParameter();
            // The name is the field name with diacritics removed, prefixed by "@". For example
            // "DO_Type" becomes "@DO_Type".
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            
            // Matching uses the raw, case-sensitive field name, so "do_type" falls through to the
            // default case.
            switch (fieldName)
            {
                case "DO_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // Null becomes DBNull.Value because ADO.NET treats a parameter whose Value is
                    // null as not supplied, not as SQL NULL.
                    if (item.DO_Type == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Type;
                    }
                    break;
                case "DO_Piece":
                    // No Size is set, so ADO.NET infers the length from the string value.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DO_Piece;
                    }
                    break;
                case "DM_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Intitule == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_Intitule;
                    }
                    break;
                case "DM_Fichier":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Fichier == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_Fichier;
                    }
                    break;
                case "DM_Transmettre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DM_Transmettre == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_Transmettre;
                    }
                    break;
                case "cbCreateur":
                    // Char is used here, unlike the VarChar of the other text fields.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SqlDbType.DateTime only accepts dates from 1753 onward, so a value such as
                    // DateTime.MinValue fails when the command runs.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "DM_TypeMIME":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_TypeMIME == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_TypeMIME;
                    }
                    break;
                case "DM_Origine":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Origine == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_Origine;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    // Maps the nullable Guid to UniqueIdentifier, the same type the reader unboxes
                    // in GetObjectFromDataRow.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                case "DM_GedId":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_GedId == null)
                    {
                        param.Value = System.DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.DM_GedId;
                    }
                    break;
				// Leaves the method before reaching the final return, so the partly built
				// parameter is never handed back.
				default:
					return null;
			}
			
			return param;
		}
	}
}
