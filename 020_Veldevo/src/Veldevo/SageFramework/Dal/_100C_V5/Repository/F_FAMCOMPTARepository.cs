/*
 * Converts between rows of the F_FAMCOMPTA table and F_FAMCOMPTA entities for SageRepositoryV1.
 * GetObjectFromDataRow copies all nineteen columns of a DataRow into a new entity between raising
 * and lowering IsInitializing. GetSqlParameter builds the SqlParameter for the single field its
 * caller names. Only FA_CodeFamille is read and written without null handling; each other column
 * maps DBNull to null when read and null to DBNull when written. A column added to the table needs
 * the same name in the row indexer and the case label, and a cast type that agrees with its
 * SqlDbType.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Holds no state of its own: the constructor only forwards the context, and every member works
    /// from its arguments and fixed column names.
    /// </summary>
    internal class F_FAMCOMPTARepository : SageRepositoryV1<F_FAMCOMPTA>
    {
        #region Constructor
        public  F_FAMCOMPTARepository(ISageContext context) : base(context){}
        #endregion

        #region Base repository methodss
		
		public override string GetTableName() { return "F_FAMCOMPTA"; }

		public override F_FAMCOMPTA GetObjectFromDataRow(DataRow dataRow) 
		{
			// The flag is true from construction until the last column is copied, so code in the
			// entity that reads it sees every assignment below as part of initialization.
			var newEntity = new F_FAMCOMPTA { IsInitializing = true };
			// This is the only column cast without a DBNull check, so a NULL here throws
			// InvalidCastException and a row read through this method must have a value for it.
			newEntity.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
			// Indexing a column that is absent from the row's table throws ArgumentException, so
			// the query must select all nineteen columns read here, with the Int16 ones as
			// smallint.
			newEntity.FCP_Type = dataRow["FCP_Type"] != DBNull.Value ? (Int16?)dataRow["FCP_Type"] : default(Int16?);
			newEntity.FCP_Champ = dataRow["FCP_Champ"] != DBNull.Value ? (Int16?)dataRow["FCP_Champ"] : default(Int16?);
			newEntity.FCP_ComptaCPT_CompteG = dataRow["FCP_ComptaCPT_CompteG"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_CompteG"] : default(string);
			newEntity.FCP_ComptaCPT_CompteA = dataRow["FCP_ComptaCPT_CompteA"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_CompteA"] : default(string);
			newEntity.FCP_ComptaCPT_Taxe1 = dataRow["FCP_ComptaCPT_Taxe1"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_Taxe1"] : default(string);
			newEntity.FCP_ComptaCPT_Taxe2 = dataRow["FCP_ComptaCPT_Taxe2"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_Taxe2"] : default(string);
			newEntity.FCP_ComptaCPT_Taxe3 = dataRow["FCP_ComptaCPT_Taxe3"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_Taxe3"] : default(string);
			newEntity.FCP_ComptaCPT_Date1 = dataRow["FCP_ComptaCPT_Date1"] != DBNull.Value ? (DateTime?)dataRow["FCP_ComptaCPT_Date1"] : default(DateTime?);
			newEntity.FCP_ComptaCPT_Date2 = dataRow["FCP_ComptaCPT_Date2"] != DBNull.Value ? (DateTime?)dataRow["FCP_ComptaCPT_Date2"] : default(DateTime?);
			newEntity.FCP_ComptaCPT_Date3 = dataRow["FCP_ComptaCPT_Date3"] != DBNull.Value ? (DateTime?)dataRow["FCP_ComptaCPT_Date3"] : default(DateTime?);
			newEntity.FCP_ComptaCPT_TaxeAnc1 = dataRow["FCP_ComptaCPT_TaxeAnc1"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_TaxeAnc1"] : default(string);
			newEntity.FCP_ComptaCPT_TaxeAnc2 = dataRow["FCP_ComptaCPT_TaxeAnc2"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_TaxeAnc2"] : default(string);
			newEntity.FCP_ComptaCPT_TaxeAnc3 = dataRow["FCP_ComptaCPT_TaxeAnc3"] != DBNull.Value ? (string)dataRow["FCP_ComptaCPT_TaxeAnc3"] : default(string);
			newEntity.FCP_TypeFacture = dataRow["FCP_TypeFacture"] != DBNull.Value ? (Int16?)dataRow["FCP_TypeFacture"] : default(Int16?);
			newEntity.cbCreateur =  dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string);
			newEntity.cbModification =  dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?);
			newEntity.cbCreation =  dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?);
			newEntity.cbCreationUser =  dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?);
			
			newEntity.IsInitializing = false;
			return newEntity;
		}
		
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMCOMPTA item) 
		{
            // The parameter name is "@" followed by the field name after RemoveDiacritics, and the
            // SQL text must use that placeholder.
            var toReturn = new SqlParameter { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
            // The switch is an exact, case-sensitive match on the column name, so the label
            // strings must stay identical to the row indexer names.
            switch (fieldName)
			{
				case "FA_CodeFamille":
					// Set without the null check the other cases use, which matches the reader
					// treating FA_CodeFamille as always present.
					toReturn.SqlDbType = SqlDbType.VarChar; toReturn.Value = item.FA_CodeFamille; 
					 break;
				case "FCP_Type":
					// Example: FCP_Type = 2 gives a SmallInt parameter holding a boxed Int16 2,
					// and a null FCP_Type gives DBNull.Value so that SQL NULL is sent.
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.FCP_Type == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_Type; }  
					 break;
				case "FCP_Champ":
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.FCP_Champ == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_Champ; }  
					 break;
				case "FCP_ComptaCPT_CompteG":
					// The VarChar account and tax strings pass through unchanged: a null becomes
					// DBNull, but an empty string is sent as an empty value, not NULL.
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_CompteG == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_CompteG; }  
					 break;
				case "FCP_ComptaCPT_CompteA":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_CompteA == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_CompteA; }  
					 break;
				case "FCP_ComptaCPT_Taxe1":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_Taxe1 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Taxe1; }  
					 break;
				case "FCP_ComptaCPT_Taxe2":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_Taxe2 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Taxe2; }  
					 break;
				case "FCP_ComptaCPT_Taxe3":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_Taxe3 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Taxe3; }  
					 break;
				case "FCP_ComptaCPT_Date1":
					// SqlDbType.DateTime only accepts dates from 1753 onward, so a non-null value
					// such as DateTime.MinValue fails when the command runs rather than here.
					toReturn.SqlDbType = SqlDbType.DateTime; if ( item.FCP_ComptaCPT_Date1 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Date1; }  
					 break;
				case "FCP_ComptaCPT_Date2":
					toReturn.SqlDbType = SqlDbType.DateTime; if ( item.FCP_ComptaCPT_Date2 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Date2; }  
					 break;
				case "FCP_ComptaCPT_Date3":
					toReturn.SqlDbType = SqlDbType.DateTime; if ( item.FCP_ComptaCPT_Date3 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_Date3; }  
					 break;
				case "FCP_ComptaCPT_TaxeAnc1":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_TaxeAnc1 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_TaxeAnc1; }  
					 break;
				case "FCP_ComptaCPT_TaxeAnc2":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_TaxeAnc2 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_TaxeAnc2; }  
					 break;
				case "FCP_ComptaCPT_TaxeAnc3":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.FCP_ComptaCPT_TaxeAnc3 == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_ComptaCPT_TaxeAnc3; }  
					 break;
				case "FCP_TypeFacture":
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.FCP_TypeFacture == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FCP_TypeFacture; }  
					 break;
				case "cbCreateur":
					// Char matches a fixed-length column that SQL Server pads with trailing
					// spaces, so a cbCreateur read back can be longer than the string written.
					toReturn.SqlDbType = SqlDbType.Char; if ( item.cbCreateur == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.cbCreateur; }  
					 break;
				case "cbModification":
					toReturn.SqlDbType = SqlDbType.DateTime; if ( item.cbModification == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.cbModification; }  
					 break;
				case "cbCreation":
					toReturn.SqlDbType = SqlDbType.DateTime; if ( item.cbCreation == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.cbCreation; }  
					 break;
				case "cbCreationUser":
					toReturn.SqlDbType = SqlDbType.UniqueIdentifier; if ( item.cbCreationUser == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.cbCreationUser; }  
					 break;
                default:
                    // A name outside the nineteen labels, including one that differs only in case,
                    // returns null instead of throwing.
                    return null;
            }
			return toReturn;
		}
        #endregion
    }
}
