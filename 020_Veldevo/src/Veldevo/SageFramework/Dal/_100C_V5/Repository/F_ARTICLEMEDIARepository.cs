/*
 * Reads rows of the F_ARTICLEMEDIA table into F_ARTICLEMEDIA objects and turns those objects back
 * into typed SqlParameters, one field at a time, for the SageRepositoryV1 base.
 * GetObjectFromDataRow maps DBNull columns to null properties, and GetSqlParameter maps null
 * properties back to DBNull.Value. Each case name in the switch is also a column name read from
 * the DataRow.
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
    class F_ARTICLEMEDIARepository : SageRepositoryV1<F_ARTICLEMEDIA>
    {
        public F_ARTICLEMEDIARepository(ISageContext context) : base(context) {}

        // table name
        public override string GetTableName()
        {
            return "F_ARTICLEMEDIA";
        }

        // through DataRow ..
        public override F_ARTICLEMEDIA GetObjectFromDataRow(DataRow dataRow)
        {
            // The object is filled while IsInitializing is true. AR_Ref is cast without a DBNull
            // check, so a row with no value there makes the cast throw. The remaining nullable
            // casts unbox, so each column has to come back boxed as exactly that type, such as
            // DateTime for cbModification or Guid for cbCreationUser.
            var item = new F_ARTICLEMEDIA
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                ME_Commentaire = dataRow["ME_Commentaire"] != DBNull.Value ? (string)dataRow["ME_Commentaire"] : null,
                ME_Fichier = dataRow["ME_Fichier"] != DBNull.Value ? (string)dataRow["ME_Fichier"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                ME_TypeMIME = dataRow["ME_TypeMIME"] != DBNull.Value ? (string)dataRow["ME_TypeMIME"] : null,
                ME_Origine = dataRow["ME_Origine"] != DBNull.Value ? (string)dataRow["ME_Origine"] : null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null
            };
            // Reset only once every property is assigned, so the DTO sees the whole load under the
            // flag.
            item.IsInitializing = false;
            return item;
        }

        // ..and SqlParameter for a given DataRow
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLEMEDIA item)
		{
			// Builds the name as "@" plus the field name passed through
			// TextHelper.RemoveDiacritics; "ME_Fichier" becomes "@ME_Fichier".
			var sqlParam = new SqlParameter
			{
				ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}"
			};

			// Only the type and value depend on the field. The name is already set, so a field
			// with no matching case gets no parameter at all.
			switch (fieldName)
			{
				// AR_Ref is copied as is, with no DBNull branch, unlike the nullable fields below.
				case "AR_Ref":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = (string)item.AR_Ref;
					break;
				case "ME_Commentaire":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					// Worked case: a null ME_Commentaire gives a VarChar parameter holding
					// DBNull.Value, while "abc" gives VarChar "abc".
					if (item.ME_Commentaire == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.ME_Commentaire;	
					}
					break;
				case "ME_Fichier":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.ME_Fichier == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.ME_Fichier;	
					}
					break;
				case "cbCreateur":
					// cbCreateur is typed as fixed-length Char, while the other text fields use
					// VarChar.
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
				case "ME_TypeMIME":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.ME_TypeMIME == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.ME_TypeMIME;	
					}
					break;
				case "ME_Origine":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.ME_Origine == null)
					{
						sqlParam.Value = DBNull.Value;							
					}
					else
					{
						sqlParam.Value = (string)item.ME_Origine;	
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
					// A null cbCreationUser is sent as DBNull.Value, and a set one as the
					// unwrapped Guid under UniqueIdentifier.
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
				// Unknown field names return null here, so callers must skip or reject a null
				// result.
				default:
					return null;
			}

			return sqlParam;
		}
    }
}
