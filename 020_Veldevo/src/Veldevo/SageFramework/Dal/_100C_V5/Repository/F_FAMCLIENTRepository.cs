/*
 * Converts between rows of the F_FAMCLIENT table and F_FAMCLIENT entities for SageRepositoryV1. It
 * reads a DataRow column by column into a new entity and builds a typed SqlParameter for a single
 * named field. FA_CodeFamille and CT_Num are cast straight from the row and passed straight to the
 * parameter, so both are treated as always present. FC_Remise and the cb columns carry SQL NULL as
 * a C# null.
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
    internal class F_FAMCLIENTRepository : SageRepositoryV1<F_FAMCLIENT>
    {
        #region Constructor
        public  F_FAMCLIENTRepository(ISageContext context) : base(context){}
        #endregion

        #region Base repository methodss
		
		public override string GetTableName() { return "F_FAMCLIENT"; }

		public override F_FAMCLIENT GetObjectFromDataRow(DataRow dataRow) 
		{
			var newEntity = new F_FAMCLIENT { IsInitializing = true };
			// A DBNull in either of these two columns makes its string cast throw
			// InvalidCastException.
			newEntity.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
			newEntity.CT_Num = (string)dataRow["CT_Num"];
			// The column must arrive as SQL decimal or numeric, because a float column would hold
			// a boxed double and unboxing it as decimal? throws.
			newEntity.FC_Remise = dataRow["FC_Remise"] != DBNull.Value ? (decimal?)dataRow["FC_Remise"] : default(decimal?);
			newEntity.cbCreateur =  dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : default(string);
			newEntity.cbModification =  dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?);
			newEntity.cbCreation =  dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : default(DateTime?);
			newEntity.cbCreationUser =  dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : default(Guid?);
			
			newEntity.IsInitializing = false;
			return newEntity;
		}
		
		public override SqlParameter GetSqlParameter(string fieldName, F_FAMCLIENT item) 
		{
            var toReturn = new SqlParameter { ParameterName = $"@{fieldName.RemoveDiacritics()}" };
            switch (fieldName)
			{
				case "FA_CodeFamille":
					toReturn.SqlDbType = SqlDbType.VarChar; toReturn.Value = item.FA_CodeFamille; 
					 break;
				case "CT_Num":
					toReturn.SqlDbType = SqlDbType.VarChar; toReturn.Value = item.CT_Num; 
					 break;
				case "FC_Remise":
					// Example: FC_Remise = 12.50m yields a Decimal parameter holding 12.50, and
					// null yields DBNull.Value.
					toReturn.SqlDbType = SqlDbType.Decimal; if ( item.FC_Remise == null) { toReturn.Value = DBNull.Value; } else { toReturn.Value = item.FC_Remise; }  
					 break;
				case "cbCreateur":
					// SqlDbType.Char matches a fixed-length column, which SQL Server pads with
					// trailing spaces, so a cbCreateur read back may be longer than the string
					// written.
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
                    // Field names outside these seven labels, matched case-sensitively, return
                    // null rather than throwing.
                    return null;
            }
			return toReturn;
		}
        #endregion
    }
}
