/*
 * Converts between rows of the F_ARTENUMREF table and Dto.F_ARTENUMREF objects for the
 * SageRepositoryV1 base class. GetTableName names the table, GetObjectFromDataRow builds a DTO
 * from one fetched DataRow, and GetSqlParameter builds one typed SqlParameter for a single named
 * DTO property. Reading turns DBNull into C# null and writing turns C# null back into
 * DBNull.Value, except for AR_Ref, which skips that mapping in both directions. The class declares
 * no fields; its only state is what the constructor passes to the base.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_ARTENUMREFRepository : SageRepositoryV1<Dto.F_ARTENUMREF>
	{
		#region Constructeur

		public F_ARTENUMREFRepository(ISageContext context)
			: base(context)
		{
		}

		#endregion Constructeur

		#region Methodes publiques

		public override string GetTableName()
		{
			return "F_ARTENUMREF";
		}

		public override Dto.F_ARTENUMREF GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is listed first and C# runs initializer assignments in order, so it
			// is already true while every column property below is set. Each of the thirteen
			// columns is read by name, so a DataRow lacking one makes the indexer throw
			// ArgumentException. AR_Ref is cast without a DBNull check, so a NULL there throws
			// InvalidCastException.
			Dto.F_ARTENUMREF dto = new Dto.F_ARTENUMREF()
			{
				IsInitializing = true,
				AR_Ref = (string) dataRow["AR_Ref"],
				AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (int?) dataRow["AG_No1"],
				AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (int?) dataRow["AG_No2"],
				AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (string) dataRow["AE_Ref"] : null,
				AE_PrixAch = dataRow["AE_PrixAch"] == DBNull.Value ? null : (decimal?) dataRow["AE_PrixAch"],
				AE_CodeBarre = dataRow["AE_CodeBarre"] != DBNull.Value ? (string) dataRow["AE_CodeBarre"] : null,
				AE_PrixAchNouv = dataRow["AE_PrixAchNouv"] == DBNull.Value ? null : (decimal?) dataRow["AE_PrixAchNouv"],
				AE_EdiCode = dataRow["AE_EdiCode"] != DBNull.Value ? (string) dataRow["AE_EdiCode"] : null,
				AE_Sommeil = dataRow["AE_Sommeil"] == DBNull.Value ? null : (short?) dataRow["AE_Sommeil"],
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?) dataRow["cbModification"],
				cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (DateTime?) dataRow["cbCreation"],
				cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (Guid?) dataRow["cbCreationUser"]
			};
			// Cleared only after the initializer has assigned every column, so the returned DTO is
			// never handed out still flagged as initializing.
			dto.IsInitializing = false;
			return dto;
		}

		public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ARTENUMREF item)
		{
			SqlParameter sqlParameter = new SqlParameter();
			// The name is @ plus fieldName after TextHelper.RemoveDiacritics, but the switch
			// compares the unmodified fieldName exactly and case-sensitively, so "ae_ref" matches
			// no case and the method returns null.
			sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// Assigned as is, without DBNull substitution, just as GetObjectFromDataRow reads
				// AR_Ref as never NULL.
				case "AR_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.AR_Ref;
					break;

				case "AG_No1":
					sqlParameter.SqlDbType = SqlDbType.Int;
					// A null value becomes DBNull.Value so the command sends SQL NULL; otherwise
					// the boxed value goes out with the SqlDbType set just above, and each case
					// below repeats this.
					if (item.AG_No1 == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AG_No1;
					}
					break;

				case "AG_No2":
					sqlParameter.SqlDbType = SqlDbType.Int;
					if (item.AG_No2 == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AG_No2;
					}
					break;

				case "AE_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_Ref == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_Ref;
					}
					break;

				case "AE_PrixAch":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_PrixAch == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_PrixAch;
					}
					break;

				case "AE_CodeBarre":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_CodeBarre == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_CodeBarre;
					}
					break;

				case "AE_PrixAchNouv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AE_PrixAchNouv == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_PrixAchNouv;
					}
					break;

				case "AE_EdiCode":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AE_EdiCode == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_EdiCode;
					}
					break;

				case "AE_Sommeil":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AE_Sommeil == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AE_Sommeil;
					}
					break;

				case "cbCreateur":
					// cbCreateur is the only string column sent as fixed-length Char rather than
					// VarChar.
					sqlParameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreateur;
					}
					break;

				case "cbModification":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbModification;
					}
					break;

				case "cbCreation":
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreation;
					}
					break;

				case "cbCreationUser":
					sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.cbCreationUser;
					}
					break;

				default:
					// Any name outside the thirteen handled columns yields null instead of a
					// parameter, so callers must check the result before adding it to a command.
					return null;
			}
			return sqlParameter;
		}

		#endregion Methodes publiques
	}
}
