/*
 * Converts between rows of the F_ECRITUREA table and F_ECRITUREA objects by overriding
 * SageRepository's hooks. GetTableName supplies the table name, GetObjectFromDataRow turns one
 * DataRow into an object, and GetSqlParameter builds one typed SqlParameter per field name.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
	internal class F_ECRITUREARepository : SageRepository<F_ECRITUREA>
	{
		#region constructeur

		public F_ECRITUREARepository(ISageContext context) : base(context)
		{
		}

		#endregion

		protected override string GetTableName()
		{
			return @"F_ECRITUREA";
		}

		protected override F_ECRITUREA GetObjectFromDataRow(DataRow dataRow)
		{
			// EC_No, N_Analytique and CA_Num are cast without a DBNull check, so a NULL in any of
			// them throws InvalidCastException. The other columns become null when they hold
			// DBNull.
			var item = new F_ECRITUREA()
			{
				IsInitializing = true,
				EC_No = (System.Int32)dataRow["EC_No"],
				N_Analytique = (System.Int16)dataRow["N_Analytique"],
				EA_Ligne = (dataRow["EA_Ligne"] == DBNull.Value) ? default : (System.Int16?)dataRow["EA_Ligne"],
				CA_Num = (System.String)dataRow["CA_Num"],
				EA_Montant = (dataRow["EA_Montant"] == DBNull.Value) ? default : (System.Decimal?)dataRow["EA_Montant"],
				EA_Quantite = (dataRow["EA_Quantite"] == DBNull.Value) ? default : (System.Decimal?)dataRow["EA_Quantite"],
				cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : (System.String)dataRow["cbCreateur"],
				cbModification = (dataRow["cbModification"] == DBNull.Value) ? default(DateTime?) : (DateTime?)dataRow["cbModification"],
				cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? default(DateTime?) : (DateTime?)dataRow["cbCreation"],
				cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? default(Guid?) : (Guid?)dataRow["cbCreationUser"]
			};
			// The flag is cleared only after every property has been assigned, so it stays set for
			// the whole initializer.
			item.IsInitializing = false;
			return item;
		}
		protected override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREA item)
		{
			// The parameter name is "@" followed by the field name passed through
			// RemoveDiacritics. The switch below still matches on the unmodified field name.
			var result = new SqlParameter()
			{
				ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics()),
			};
			switch (fieldName)
			{
				case @"EC_No":
					result.SqlDbType = SqlDbType.Int;
					result.Value = item.EC_No;
					break;
				case @"N_Analytique":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = item.N_Analytique;
					break;
				case @"EA_Ligne":
					result.SqlDbType = SqlDbType.SmallInt;
					// A nullable field with no value is sent as DBNull.Value, because ADO.NET
					// treats a null parameter Value as not supplied rather than as SQL NULL.
					result.Value = !(item.EA_Ligne.HasValue) ? DBNull.Value : (object)item.EA_Ligne;
					break;
				case @"CA_Num":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = item.CA_Num;
					break;
				case @"EA_Montant":
					result.SqlDbType = SqlDbType.Decimal;
					result.Value = !(item.EA_Montant.HasValue) ? DBNull.Value : (object)item.EA_Montant;
					break;
				case @"EA_Quantite":
					result.SqlDbType = SqlDbType.Decimal;
					result.Value = !(item.EA_Quantite.HasValue) ? DBNull.Value : (object)item.EA_Quantite;
					break;
				case @"cbCreateur":
					result.SqlDbType = SqlDbType.Char;
					result.Value = item.cbCreateur ?? (object)DBNull.Value;
					break;
				case @"cbModification":
					result.SqlDbType = SqlDbType.DateTime;
					result.Value = item.cbModification ?? (object)DBNull.Value;
					break;
				case @"cbCreation":
					result.SqlDbType = SqlDbType.DateTime;
					result.Value = item.cbCreation ?? (object)DBNull.Value;
					break;
				case @"cbCreationUser":
					result.SqlDbType = SqlDbType.UniqueIdentifier;
					result.Value = item.cbCreationUser ?? (object)DBNull.Value;
					break;
				// An unknown field name yields null instead of throwing, so callers must check for
				// null before adding the parameter to a command.
				default:
					return null;
			}
			return result;
		}
	}
}
