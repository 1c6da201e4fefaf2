/*
 * Maps rows of the P_DEVISE table to P_DEVISE objects and turns single properties of such an
 * object back into SQL parameters, using overrides of SageRepositoryV1. GetTableName supplies the
 * table name, GetObjectFromDataRow reads every column of one DataRow into a new object, and
 * GetSqlParameter builds one typed parameter per requested field name. Both directions convert
 * between SQL NULL (DBNull.Value) and a C# null or an empty Nullable, so the two methods keep the
 * same column set and the same types.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	/// <summary>
	/// Represents the repository implementation for the <see cref="P_DEVISE"/> object.
	/// </summary>
	internal class P_DEVISERepository : SageRepositoryV1<P_DEVISE>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="P_DEVISERepository"/> class.
		/// </summary>
		/// <param name="context">The datasource context object.</param>
		public P_DEVISERepository(ISageContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Gets the name of the table target.
		/// </summary>
		/// <returns></returns>
		public override string GetTableName()
		{
			// The string must match the table name exactly; it is the only place this repository
			// names its table.
			return "P_DEVISE";
		}

		/// <summary>
		/// Gets the <see cref="P_DEVISE"/> object from the specified <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dataRow">The data row.</param>
		/// <returns></returns>
		public override P_DEVISE GetObjectFromDataRow(DataRow dataRow)
		{
			// Each column is compared with DBNull.Value and becomes null when empty. Otherwise the
			// cast unboxes the stored value, so the column's runtime type must match exactly: a
			// SmallInt column holds Int16 and (Int16?) succeeds, while an int column would throw
			// InvalidCastException. A column missing from the row makes the indexer throw.
			P_DEVISE toReturn = new P_DEVISE()
			{
				IsInitializing = true,
				D_Intitule = dataRow["D_Intitule"] != System.DBNull.Value ? (String)dataRow["D_Intitule"] : null,
				D_Format = dataRow["D_Format"] != System.DBNull.Value ? (String)dataRow["D_Format"] : null,
				D_Cours = dataRow["D_Cours"] != System.DBNull.Value ? (Decimal?)dataRow["D_Cours"] : null,
				D_CoursP = dataRow["D_CoursP"] != System.DBNull.Value ? (Decimal?)dataRow["D_CoursP"] : null,
				D_Monnaie = dataRow["D_Monnaie"] != System.DBNull.Value ? (String)dataRow["D_Monnaie"] : null,
				D_SousMonnaie = dataRow["D_SousMonnaie"] != System.DBNull.Value ? (String)dataRow["D_SousMonnaie"] : null,
				D_CodeISO = dataRow["D_CodeISO"] != System.DBNull.Value ? (String)dataRow["D_CodeISO"] : null,
				D_Sigle = dataRow["D_Sigle"] != System.DBNull.Value ? (String)dataRow["D_Sigle"] : null,
				D_Mode = dataRow["D_Mode"] != System.DBNull.Value ? (Int16?)dataRow["D_Mode"] : null,
				N_DeviseCot = dataRow["N_DeviseCot"] != System.DBNull.Value ? (Int16?)dataRow["N_DeviseCot"] : null,
				D_CoursClot = dataRow["D_CoursClot"] != System.DBNull.Value ? (Decimal?)dataRow["D_CoursClot"] : null,
				D_AncDate = dataRow["D_AncDate"] != System.DBNull.Value ? (DateTime?)dataRow["D_AncDate"] : null,
				D_AncCours = dataRow["D_AncCours"] != System.DBNull.Value ? (Decimal?)dataRow["D_AncCours"] : null,
				D_AncMode = dataRow["D_AncMode"] != System.DBNull.Value ? (Int16?)dataRow["D_AncMode"] : null,
				N_DeviseAncCot = dataRow["N_DeviseAncCot"] != System.DBNull.Value ? (Int16?)dataRow["N_DeviseAncCot"] : null,
				D_CodeRemise = dataRow["D_CodeRemise"] != System.DBNull.Value ? (Int16?)dataRow["D_CodeRemise"] : null,
				D_Euro = dataRow["D_Euro"] != System.DBNull.Value ? (Int16?)dataRow["D_Euro"] : null,
				D_CodeISONum = dataRow["D_CodeISONum"] != System.DBNull.Value ? (String)dataRow["D_CodeISONum"] : null,
				cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (Int16?)dataRow["cbIndice"] : null
			};
			// The flag stays true while the object initializer assigns all properties above. It is
			// cleared only after the last one, cbIndice, has been set.
			toReturn.IsInitializing = false;
			return toReturn;
		}

		/// <summary>
		/// Gets a <see cref="SqlParameter"/> object from the specified <see cref="P_DEVISE"/> object property value.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, P_DEVISE item)
		{
			// A new parameter is built on every call, so callers never share a parameter object
			// between fields or items.
			SqlParameter toReturn = new SqlParameter();
			// The name is set before the switch. On an unknown field it is thrown away along with
			// the parameter.
			toReturn.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// Matching is exact and case-sensitive. For example, "d_cours" finds no case and falls
			// through to the default branch.
			switch (fieldName)
			{
				// Every case follows the same order: set the SQL type, then test for null and
				// break early with DBNull.Value, so the property value is assigned only when it is
				// present.
				case "D_Intitule":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_Intitule == null)
					{
						// DBNull.Value is used because a parameter whose Value is null is treated
						// as not supplied rather than sent as SQL NULL.
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Intitule;
					break;
				case "D_Format":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_Format == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Format;
					break;
				// Decimal cases box the decimal held in the Nullable; an empty Nullable takes the
				// DBNull branch instead.
				case "D_Cours":
					toReturn.SqlDbType = SqlDbType.Decimal;
					if (!item.D_Cours.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Cours;
					break;
				case "D_CoursP":
					toReturn.SqlDbType = SqlDbType.Decimal;
					if (!item.D_CoursP.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_CoursP;
					break;
				case "D_Monnaie":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_Monnaie == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Monnaie;
					break;
				case "D_SousMonnaie":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_SousMonnaie == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_SousMonnaie;
					break;
				case "D_CodeISO":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodeISO == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_CodeISO;
					break;
				case "D_Sigle":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_Sigle == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Sigle;
					break;
				// SmallInt cases carry Int16 values, matching the (Int16?) casts used when reading
				// the row.
				case "D_Mode":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Mode.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Mode;
					break;
				case "N_DeviseCot":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_DeviseCot.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.N_DeviseCot;
					break;
				case "D_CoursClot":
					toReturn.SqlDbType = SqlDbType.Decimal;
					if (!item.D_CoursClot.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_CoursClot;
					break;
				case "D_AncDate":
					// SmallDateTime only holds dates from 1900-01-01 to 2079-06-06, to the minute.
					// Dates outside that range fail when the command is sent, and seconds are
					// rounded.
					toReturn.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.D_AncDate.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_AncDate;
					break;
				case "D_AncCours":
					toReturn.SqlDbType = SqlDbType.Decimal;
					if (!item.D_AncCours.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_AncCours;
					break;
				case "D_AncMode":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_AncMode.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_AncMode;
					break;
				case "N_DeviseAncCot":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_DeviseAncCot.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.N_DeviseAncCot;
					break;
				case "D_CodeRemise":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_CodeRemise.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_CodeRemise;
					break;
				case "D_Euro":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.D_Euro.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_Euro;
					break;
				case "D_CodeISONum":
					toReturn.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodeISONum == null)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.D_CodeISONum;
					break;
				// Every repository in this document maps cbIndice the same way, as a nullable
				// SmallInt.
				case "cbIndice":
					toReturn.SqlDbType = SqlDbType.SmallInt;
					if (!item.cbIndice.HasValue)
					{
						toReturn.Value = DBNull.Value;
						break;
					}
					toReturn.Value = item.cbIndice;
					break;
				default:
					// Callers must expect null for any field name not listed above.
					return null;
			}
			// The parameter returned here always has its name, SQL type and a non-null Value set.
			return toReturn;
		}
	}
}
