/*
 * Maps the F_ARTFOURNISS table to Dto.F_ARTFOURNISS for the SageRepositoryV1 base class, in both
 * directions. GetObjectFromDataRow reads the twenty-seven columns of one DataRow into a new DTO,
 * converting DBNull to null. GetSqlParameter does the reverse for one property at a time: it picks
 * the property by its column name, chooses the SQL type and sends DBNull.Value for nulls. AR_Ref
 * and CT_Num are the two columns treated as never NULL on both sides. The class declares no
 * fields, so instances differ only by the context given to the base.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	internal class F_ARTFOURNISSRepository : SageRepositoryV1<Dto.F_ARTFOURNISS>
	{
		#region Constructeur

		/// <summary>
		/// Hands the context unchanged to the base class; no setup of its own follows.
		/// </summary>
		public F_ARTFOURNISSRepository(ISageContext context)
			: base(context)
		{
		}

		#endregion Constructeur

		#region Methodes publiques

		public override string GetTableName()
		{
			return "F_ARTFOURNISS";
		}

		public override Dto.F_ARTFOURNISS GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is assigned before any column because initializer assignments run in
			// listed order, so it is true while every property setter below runs. All twenty-seven
			// columns must exist in the DataRow, or the indexer throws ArgumentException. AR_Ref
			// and CT_Num are cast straight to string, so a NULL in either throws
			// InvalidCastException. Every other column maps DBNull to null; for example, a NULL
			// AF_PrixAch gives a DTO whose AF_PrixAch is null, and GetSqlParameter later turns
			// that back into DBNull.Value.
			Dto.F_ARTFOURNISS dto = new Dto.F_ARTFOURNISS()
			{
				IsInitializing = true,
				AR_Ref = (string) dataRow["AR_Ref"],
				CT_Num = (string) dataRow["CT_Num"],
				AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string) dataRow["AF_RefFourniss"] : null,
				AF_PrixAch = dataRow["AF_PrixAch"] == DBNull.Value ? null : (decimal?) dataRow["AF_PrixAch"],
				AF_Unite = dataRow["AF_Unite"] == DBNull.Value ? null : (short?) dataRow["AF_Unite"],
				AF_Conversion = dataRow["AF_Conversion"] == DBNull.Value ? null : (decimal?) dataRow["AF_Conversion"],
				AF_DelaiAppro = dataRow["AF_DelaiAppro"] == DBNull.Value ? null : (short?) dataRow["AF_DelaiAppro"],
				AF_Garantie = dataRow["AF_Garantie"] == DBNull.Value ? null : (short?) dataRow["AF_Garantie"],
				AF_Colisage = dataRow["AF_Colisage"] == DBNull.Value ? null : (decimal?) dataRow["AF_Colisage"],
				AF_QteMini = dataRow["AF_QteMini"] == DBNull.Value ? null : (decimal?) dataRow["AF_QteMini"],
				AF_QteMont = dataRow["AF_QteMont"] == DBNull.Value ? null : (short?) dataRow["AF_QteMont"],
				EG_Champ = dataRow["EG_Champ"] == DBNull.Value ? null : (short?) dataRow["EG_Champ"],
				AF_Principal = dataRow["AF_Principal"] == DBNull.Value ? null : (short?) dataRow["AF_Principal"],
				AF_PrixDev = dataRow["AF_PrixDev"] == DBNull.Value ? null : (decimal?) dataRow["AF_PrixDev"],
				AF_Devise = dataRow["AF_Devise"] == DBNull.Value ? null : (short?) dataRow["AF_Devise"],
				AF_Remise = dataRow["AF_Remise"] == DBNull.Value ? null : (decimal?) dataRow["AF_Remise"],
				AF_ConvDiv = dataRow["AF_ConvDiv"] == DBNull.Value ? null : (decimal?) dataRow["AF_ConvDiv"],
				AF_TypeRem = dataRow["AF_TypeRem"] == DBNull.Value ? null : (short?) dataRow["AF_TypeRem"],
				AF_CodeBarre = dataRow["AF_CodeBarre"] != DBNull.Value ? (string) dataRow["AF_CodeBarre"] : null,
				AF_PrixAchNouv = dataRow["AF_PrixAchNouv"] == DBNull.Value ? null : (decimal?) dataRow["AF_PrixAchNouv"],
				AF_PrixDevNouv = dataRow["AF_PrixDevNouv"] == DBNull.Value ? null : (decimal?) dataRow["AF_PrixDevNouv"],
				AF_RemiseNouv = dataRow["AF_RemiseNouv"] == DBNull.Value ? null : (decimal?) dataRow["AF_RemiseNouv"],
				AF_DateApplication = dataRow["AF_DateApplication"] == DBNull.Value ? null : (DateTime?) dataRow["AF_DateApplication"],
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?) dataRow["cbModification"],
				cbCreation = dataRow["cbCreation"] == DBNull.Value ? null : (DateTime?) dataRow["cbCreation"],
				cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? null : (Guid?) dataRow["cbCreationUser"]
			};
			// Reset only once the initializer has finished, so callers always receive a DTO whose
			// flag is false.
			dto.IsInitializing = false;
			return dto;
		}

		public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ARTFOURNISS item)
		{
			SqlParameter sqlParameter = new SqlParameter();
			// The parameter name runs through TextHelper.RemoveDiacritics, but the switch below
			// tests the raw fieldName with exact, case-sensitive string equality. A name that
			// differs only by case or accents therefore reaches default and returns null rather
			// than a parameter.
			sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// AR_Ref and CT_Num are copied without null handling, matching their non-nullable
				// reads in GetObjectFromDataRow; every later case swaps a C# null for
				// DBNull.Value.
				case "AR_Ref":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.AR_Ref;
					break;

				case "CT_Num":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					sqlParameter.Value = item.CT_Num;
					break;

				case "AF_RefFourniss":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					// The null check sends SQL NULL instead of leaving Value unset. A non-null
					// reference string is sent as VarChar.
					if (item.AF_RefFourniss == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_RefFourniss;
					}
					break;

				case "AF_PrixAch":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_PrixAch == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_PrixAch;
					}
					break;

				case "AF_Unite":
					// The SQL type follows the DTO property type throughout: short? properties go
					// out as SmallInt, decimal? as Decimal, DateTime? as DateTime and Guid? as
					// UniqueIdentifier.
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_Unite == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Unite;
					}
					break;

				case "AF_Conversion":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_Conversion == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Conversion;
					}
					break;

				case "AF_DelaiAppro":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_DelaiAppro == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_DelaiAppro;
					}
					break;

				case "AF_Garantie":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_Garantie == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Garantie;
					}
					break;

				case "AF_Colisage":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_Colisage == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Colisage;
					}
					break;

				case "AF_QteMini":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_QteMini == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_QteMini;
					}
					break;

				case "AF_QteMont":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_QteMont == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_QteMont;
					}
					break;

				case "EG_Champ":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EG_Champ == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.EG_Champ;
					}
					break;

				case "AF_Principal":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_Principal == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Principal;
					}
					break;

				case "AF_PrixDev":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_PrixDev == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_PrixDev;
					}
					break;

				case "AF_Devise":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_Devise == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Devise;
					}
					break;

				case "AF_Remise":
					// Worked case: with fieldName "AF_Remise" and item.AF_Remise equal to 5.5m,
					// the parameter gets SqlDbType.Decimal and the boxed value 5.5m. If AF_Remise
					// is null, it gets DBNull.Value with the same type.
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_Remise == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_Remise;
					}
					break;

				case "AF_ConvDiv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_ConvDiv == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_ConvDiv;
					}
					break;

				case "AF_TypeRem":
					sqlParameter.SqlDbType = SqlDbType.SmallInt;
					if (item.AF_TypeRem == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_TypeRem;
					}
					break;

				case "AF_CodeBarre":
					sqlParameter.SqlDbType = SqlDbType.VarChar;
					if (item.AF_CodeBarre == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_CodeBarre;
					}
					break;

				case "AF_PrixAchNouv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_PrixAchNouv == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_PrixAchNouv;
					}
					break;

				case "AF_PrixDevNouv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_PrixDevNouv == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_PrixDevNouv;
					}
					break;

				case "AF_RemiseNouv":
					sqlParameter.SqlDbType = SqlDbType.Decimal;
					if (item.AF_RemiseNouv == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_RemiseNouv;
					}
					break;

				case "AF_DateApplication":
					// AF_DateApplication uses the same DateTime type as the cbModification and
					// cbCreation columns further down.
					sqlParameter.SqlDbType = SqlDbType.DateTime;
					if (item.AF_DateApplication == null)
					{
						sqlParameter.Value = DBNull.Value;
					}
					else
					{
						sqlParameter.Value = item.AF_DateApplication;
					}
					break;

				case "cbCreateur":
					// Sent as fixed-length Char, unlike the other string columns here, which use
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
					// Column names outside the twenty-seven cases above return null, so a caller
					// building a command must skip or reject a null result.
					return null;
			}
			return sqlParameter;
		}

		#endregion Methodes publiques
	}
}
