/*
 * Maps rows of the F_ARTGAMME table to F_ARTGAMME objects and builds typed SqlParameters from
 * those objects, field by field, on top of SageRepositoryV1. GetObjectFromDataRow handles reads,
 * turning DBNull into null, and GetSqlParameter handles writes, turning null back into
 * DBNull.Value. The field names in the switch match the DataRow column names, so both directions
 * use the same column set.
 */
using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using SageFramework.Common;
using SageFramework.Common.OM;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    class F_ARTGAMMERepository : SageRepositoryV1<F_ARTGAMME>
    {
        public F_ARTGAMMERepository(ISageContext context) : base(context) {}

        // table name
        public override string GetTableName()
        {
            return "F_ARTGAMME";
        }

        // through DataRow ..
        public override F_ARTGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            // Properties are assigned while IsInitializing is true. AR_Ref is the only column cast
            // without a DBNull check, so the row must hold a value there or the cast throws. The
            // other casts unbox, so each column's boxed type must match exactly; AG_Type, for
            // example, has to arrive as a short.
            var item = new F_ARTGAMME
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No = dataRow["AG_No"] != DBNull.Value ? (int?)dataRow["AG_No"] : null,
                EG_Enumere = dataRow["EG_Enumere"] != DBNull.Value ? (string)dataRow["EG_Enumere"] : null,
                AG_Type = dataRow["AG_Type"] != DBNull.Value ? (short?)dataRow["AG_Type"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null
            };
            // Cleared only after every property is set, so whatever the DTO does with this flag
            // sees the whole load as initialization.
            item.IsInitializing = false;
            return item;
        }

        // ..and SqlParameter for a given DataRow
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
		{
			// The parameter name is the field name with "@" in front, after
			// TextHelper.RemoveDiacritics; "AG_No" gives "@AG_No".
			var sqlParam = new SqlParameter
			{
				ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}"
			};

			// Each case sets a SqlDbType that matches the property's CLR type, and sends
			// DBNull.Value when the property is empty.
			switch (fieldName)
			{
				// AR_Ref has no DBNull branch, unlike every other case here.
				case "AR_Ref":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = (string)item.AR_Ref;
					break;
				case "AG_No":
					sqlParam.SqlDbType = SqlDbType.Int;
					// With AG_No == null the parameter becomes Int with value DBNull.Value; with
					// AG_No == 5 its value is the boxed int 5.
					if (!item.AG_No.HasValue)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (int)item.AG_No;	
					}
					break;
				case "EG_Enumere":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.EG_Enumere == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.EG_Enumere;	
					}
					break;
				case "AG_Type":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.AG_Type.HasValue)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (short)item.AG_Type;	
					}
					break;
				case "cbCreateur":
					// cbCreateur goes out as fixed-length Char rather than VarChar.
					sqlParam.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.cbCreateur;	
					}
					break;
				case "cbModification":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.cbModification.HasValue)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (DateTime)item.cbModification;	
					}
					break;
				case "cbCreation":
					sqlParam.SqlDbType = SqlDbType.DateTime;
					if (!item.cbCreation.HasValue)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (DateTime)item.cbCreation;	
					}
					break;
				case "cbCreationUser":
					sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
					if (!item.cbCreationUser.HasValue)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (Guid)item.cbCreationUser;	
					}
					break;
				// A field name not listed here yields null instead of a parameter, so callers have
				// to check the result.
				default:
					return null;
			}

			return sqlParam;
		}
    }
}
