/*
 * Converts between rows of the F_ENUMSTATART table and F_ENUMSTATART entities for
 * SageRepositoryV1. GetObjectFromDataRow builds an entity from a DataRow, and GetSqlParameter
 * builds one typed SqlParameter for each field name it is given. SA_Enumere is handled as a
 * required value on both sides, while every other column maps SQL NULL to a null property and
 * back.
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
    internal class F_ENUMSTATARTRepository : SageRepositoryV1<F_ENUMSTATART>
    {
        #region Constructor
        public  F_ENUMSTATARTRepository(ISageContext context) : base(context){}
        #endregion

        #region Base repository methodss
		
		public override string GetTableName() { return "F_ENUMSTATART"; }

		public override F_ENUMSTATART GetObjectFromDataRow(DataRow dataRow) 
		{
			var newEntity = new F_ENUMSTATART { IsInitializing = true };
			newEntity.SA_Champ = dataRow["SA_Champ"] != DBNull.Value ? (Int16?)dataRow["SA_Champ"] : default(Int16?);
			// There is no DBNull check here, so a NULL SA_Enumere makes this cast throw
			// InvalidCastException, and rows read through this method must carry a value in this
			// column.
			newEntity.SA_Enumere = (string)dataRow["SA_Enumere"];
			newEntity.cbCreateur =  dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string);
			newEntity.cbModification =  dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?);
			newEntity.cbCreation =  dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?);
			newEntity.cbCreationUser =  dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?);
			
			newEntity.IsInitializing = false;
			return newEntity;
		}
		
		public override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTATART item) 
		{
            // The parameter is named "@" plus the field name after RemoveDiacritics, so SQL
            // placeholders must use that spelling.
            var toReturn = new SqlParameter { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
            switch (fieldName)
			{
				case "SA_Champ":
					toReturn.SqlDbType = SqlDbType.SmallInt; if ( item.SA_Champ == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.SA_Champ; }  
					 break;
				case "SA_Enumere":
					// Assigned without the null-to-DBNull step used by the other cases, which is
					// consistent with the reader treating SA_Enumere as always present.
					toReturn.SqlDbType = SqlDbType.VarChar; toReturn.Value = item.SA_Enumere; 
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
                default:
                    // Any field name outside these six labels returns null, not an exception.
                    return null;
            }
			return toReturn;
		}
        #endregion
    }
}
