/*
 * Converts between rows of the F_ENUMLIBRECPTA table and F_ENUMLIBRECPTA entities as override
 * members of SageRepositoryV1. GetObjectFromDataRow copies each column of a DataRow into a new
 * entity and turns DBNull into null. GetSqlParameter turns one named entity field into a typed
 * SqlParameter and turns null back into DBNull. Each column's name and CLR type on the read side
 * must match its case label and SqlDbType on the write side, so a new column has to be added to
 * both methods.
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
    internal class F_ENUMLIBRECPTARepository : SageRepositoryV1<F_ENUMLIBRECPTA>
    {
        #region Constructor
        public  F_ENUMLIBRECPTARepository(ISageContext context) : base(context){}
        #endregion

        #region Base repository methodss
		
		public override string GetTableName() { return "F_ENUMLIBRECPTA"; }

		public override F_ENUMLIBRECPTA GetObjectFromDataRow(DataRow dataRow) 
		{
			// IsInitializing stays true while every field below is copied and is cleared only
			// after the last one, so whatever the entity does with that flag covers all of these
			// assignments.
			var newEntity = new F_ENUMLIBRECPTA { IsInitializing = true };
			// Indexing throws if the row lacks the column, and unboxing throws unless the stored
			// value is exactly an Int16, so the query must return this column as smallint.
			newEntity.N_Info = dataRow["N_Info"] != DBNull.Value ? (Int16?)dataRow["N_Info"] : default(Int16?);
			newEntity.N_File = dataRow["N_File"] != DBNull.Value ? (Int16?)dataRow["N_File"] : default(Int16?);
			newEntity.EL_Intitule = dataRow["EL_Intitule"] != DBNull.Value ? (string)dataRow["EL_Intitule"] : default(string);
			newEntity.cbCreateur =  dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string);
			newEntity.cbModification =  dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?);
			newEntity.cbCreation =  dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?);
			newEntity.cbCreationUser =  dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?);
			
			newEntity.IsInitializing = false;
			return newEntity;
		}
		
		public override SqlParameter GetSqlParameter(string fieldName, F_ENUMLIBRECPTA item) 
		{
            var toReturn = new SqlParameter { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
            switch (fieldName)
			{
				case "N_Info":
					// Example: N_Info = 5 yields a SmallInt parameter holding a boxed Int16 5,
					// while null yields DBNull.Value, which is what SqlParameter needs in order to
					// send SQL NULL.
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.N_Info == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.N_Info; }  
					 break;
				case "N_File":
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.N_File == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.N_File; }  
					 break;
				case "EL_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar; if ( item.EL_Intitule == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.EL_Intitule; }  
					 break;
				case "cbCreateur":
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
                // Labels match exactly and case-sensitively, so an unknown or misspelt name such
                // as "n_info" returns null rather than throwing.
                default:
                    return null;
            }
			return toReturn;
		}
        #endregion
    }
}
