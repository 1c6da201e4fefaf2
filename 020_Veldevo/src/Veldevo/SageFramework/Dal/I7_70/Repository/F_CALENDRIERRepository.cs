/*
 * Maps rows of the F_CALENDRIER table to F_CALENDRIER objects and back, as overrides of
 * SageRepositoryV1, which receives the ISageContext. GetTableName names the table,
 * GetObjectFromDataRow builds one object from one DataRow, and GetSqlParameter builds the typed
 * SqlParameter for one named column of an object. Reading turns DBNull into null for every column
 * except CAL_Intitule. Writing turns null back into DBNull.Value for the same columns, so a NULL
 * that was read goes back as SQL NULL. Both directions depend on each column holding exactly the
 * CLR type its cast expects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// Repository bound to the F_CALENDRIER DTO. Its only state is whatever the base keeps from the
	/// context passed to the constructor.
	/// </summary>
	internal class F_CALENDRIERRepository : SageRepositoryV1<F_CALENDRIER>
	{
		/// <summary>
		/// Hands the context straight to the base class and adds no state of its own.
		/// </summary>
		public F_CALENDRIERRepository(ISageContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The returned literal must match the database table name exactly, since it is the only
		/// place this class names the table.
		/// </summary>
		public override string GetTableName()
		{
			return "F_CALENDRIER";
		}

		/// <summary>
		/// Copies each column of the row into a new F_CALENDRIER by name, so the row must contain
		/// every column read here or the indexer throws ArgumentException. The row's column order
		/// does not matter.
		/// </summary>
		public override F_CALENDRIER GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is set to true before any column is copied and back to false only
			// after the last one. Whatever the DTO ties to this flag therefore covers all the
			// assignments below. If a cast throws partway, the half-filled object is never
			// returned.
			F_CALENDRIER i_CALENDRIER = new F_CALENDRIER
			{
				IsInitializing = true
			};
			// Cast with no DBNull check, unlike every other column. A NULL in CAL_Intitule makes
			// this line throw InvalidCastException and aborts the whole row.
			i_CALENDRIER.CAL_Intitule = (string)dataRow["CAL_Intitule"];
			// Unboxing the object to int? works for a boxed int or for null. A row holding 12
			// gives 12, and DBNull gives null. A column of another numeric type, such as bigint,
			// would throw InvalidCastException here.
			i_CALENDRIER.CAL_No = (int?)((dataRow["CAL_No"] != DBNull.Value) ? dataRow["CAL_No"] : null);
			// The same pattern as CAL_No, but the boxed value must be a short, that is, a smallint
			// column. The nullable cast does not widen or narrow it.
			i_CALENDRIER.CAL_FirstWeekDay = (short?)((dataRow["CAL_FirstWeekDay"] != DBNull.Value) ? dataRow["CAL_FirstWeekDay"] : null);
			i_CALENDRIER.CAL_FirstWeek = (short?)((dataRow["CAL_FirstWeek"] != DBNull.Value) ? dataRow["CAL_FirstWeek"] : null);
			// Seven smallint columns, CAL_Ouvre01 to CAL_Ouvre07, are read the same way. Each one
			// is independent, so a NULL in one does not affect the others.
			i_CALENDRIER.CAL_Ouvre01 = (short?)((dataRow["CAL_Ouvre01"] != DBNull.Value) ? dataRow["CAL_Ouvre01"] : null);
			i_CALENDRIER.CAL_Ouvre02 = (short?)((dataRow["CAL_Ouvre02"] != DBNull.Value) ? dataRow["CAL_Ouvre02"] : null);
			i_CALENDRIER.CAL_Ouvre03 = (short?)((dataRow["CAL_Ouvre03"] != DBNull.Value) ? dataRow["CAL_Ouvre03"] : null);
			i_CALENDRIER.CAL_Ouvre04 = (short?)((dataRow["CAL_Ouvre04"] != DBNull.Value) ? dataRow["CAL_Ouvre04"] : null);
			i_CALENDRIER.CAL_Ouvre05 = (short?)((dataRow["CAL_Ouvre05"] != DBNull.Value) ? dataRow["CAL_Ouvre05"] : null);
			i_CALENDRIER.CAL_Ouvre06 = (short?)((dataRow["CAL_Ouvre06"] != DBNull.Value) ? dataRow["CAL_Ouvre06"] : null);
			i_CALENDRIER.CAL_Ouvre07 = (short?)((dataRow["CAL_Ouvre07"] != DBNull.Value) ? dataRow["CAL_Ouvre07"] : null);
			// The 28 string columns, numbered 01 to 07 and 01 to 02 with a PlageDebut and a
			// PlageFin each, are cast to string only after the DBNull test. A NULL therefore
			// becomes a C# null instead of throwing.
			i_CALENDRIER.CAL_Horaire0101CAL_PlageDebut = ((dataRow["CAL_Horaire0101CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0101CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0101CAL_PlageFin = ((dataRow["CAL_Horaire0101CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0101CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0102CAL_PlageDebut = ((dataRow["CAL_Horaire0102CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0102CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0102CAL_PlageFin = ((dataRow["CAL_Horaire0102CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0102CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0201CAL_PlageDebut = ((dataRow["CAL_Horaire0201CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0201CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0201CAL_PlageFin = ((dataRow["CAL_Horaire0201CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0201CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0202CAL_PlageDebut = ((dataRow["CAL_Horaire0202CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0202CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0202CAL_PlageFin = ((dataRow["CAL_Horaire0202CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0202CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0301CAL_PlageDebut = ((dataRow["CAL_Horaire0301CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0301CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0301CAL_PlageFin = ((dataRow["CAL_Horaire0301CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0301CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0302CAL_PlageDebut = ((dataRow["CAL_Horaire0302CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0302CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0302CAL_PlageFin = ((dataRow["CAL_Horaire0302CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0302CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0401CAL_PlageDebut = ((dataRow["CAL_Horaire0401CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0401CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0401CAL_PlageFin = ((dataRow["CAL_Horaire0401CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0401CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0402CAL_PlageDebut = ((dataRow["CAL_Horaire0402CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0402CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0402CAL_PlageFin = ((dataRow["CAL_Horaire0402CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0402CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0501CAL_PlageDebut = ((dataRow["CAL_Horaire0501CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0501CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0501CAL_PlageFin = ((dataRow["CAL_Horaire0501CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0501CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0502CAL_PlageDebut = ((dataRow["CAL_Horaire0502CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0502CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0502CAL_PlageFin = ((dataRow["CAL_Horaire0502CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0502CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0601CAL_PlageDebut = ((dataRow["CAL_Horaire0601CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0601CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0601CAL_PlageFin = ((dataRow["CAL_Horaire0601CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0601CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0602CAL_PlageDebut = ((dataRow["CAL_Horaire0602CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0602CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0602CAL_PlageFin = ((dataRow["CAL_Horaire0602CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0602CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0701CAL_PlageDebut = ((dataRow["CAL_Horaire0701CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0701CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0701CAL_PlageFin = ((dataRow["CAL_Horaire0701CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0701CAL_PlageFin"]) : null);
			i_CALENDRIER.CAL_Horaire0702CAL_PlageDebut = ((dataRow["CAL_Horaire0702CAL_PlageDebut"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0702CAL_PlageDebut"]) : null);
			i_CALENDRIER.CAL_Horaire0702CAL_PlageFin = ((dataRow["CAL_Horaire0702CAL_PlageFin"] != DBNull.Value) ? ((string)dataRow["CAL_Horaire0702CAL_PlageFin"]) : null);
			// The string column is read the same null-safe way as the Horaire columns above.
			i_CALENDRIER.cbCreateur = ((dataRow["cbCreateur"] != DBNull.Value) ? ((string)dataRow["cbCreateur"]) : null);
			// The boxed value must be a DateTime. DBNull becomes a DateTime? with no value.
			i_CALENDRIER.cbModification = (DateTime?)((dataRow["cbModification"] != DBNull.Value) ? dataRow["cbModification"] : null);
			// The flag is cleared last, so property assignments made by code after this method
			// returns are no longer treated as initialization.
			i_CALENDRIER.IsInitializing = false;
			return i_CALENDRIER;
		}

		/// <summary>
		/// Builds one parameter for the column named by fieldName, taking its value from item. It
		/// gives no way to build several at once, so a caller that needs a full row calls it once
		/// per column.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_CALENDRIER item)
		{
			SqlParameter sqlParameter = new SqlParameter();
			// The parameter name is "@" followed by TextHelper.RemoveDiacritics(fieldName). The
			// switch below still matches on the unchanged fieldName.
			sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// The C# string switch matches case-sensitively and exactly. "cal_no" or a name with
			// trailing spaces falls through to default.
			switch (fieldName)
			{
			case "CAL_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// The value is assigned as is, with no DBNull substitution, so a null CAL_Intitule
				// leaves Value null instead of DBNull.Value.
				sqlParameter.Value = (object)item.CAL_Intitule;
				break;
			case "CAL_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				// A CAL_No with no value becomes DBNull.Value, so it is sent as SQL NULL. A value
				// such as 5 is boxed as the plain int 5 and sent as an Int.
				sqlParameter.Value = (object)((!item.CAL_No.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_No));
				break;
			case "CAL_FirstWeekDay":
				// Sent as SmallInt to match the short that GetObjectFromDataRow expects when the
				// same column is read back.
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_FirstWeekDay.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_FirstWeekDay));
				break;
			case "CAL_FirstWeek":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_FirstWeek.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_FirstWeek));
				break;
			case "CAL_Ouvre01":
				// The same null-to-DBNull rule holds for each of CAL_Ouvre01 through CAL_Ouvre07.
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre01.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre01));
				break;
			case "CAL_Ouvre02":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre02.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre02));
				break;
			case "CAL_Ouvre03":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre03.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre03));
				break;
			case "CAL_Ouvre04":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre04.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre04));
				break;
			case "CAL_Ouvre05":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre05.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre05));
				break;
			case "CAL_Ouvre06":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre06.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre06));
				break;
			case "CAL_Ouvre07":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				sqlParameter.Value = (object)((!item.CAL_Ouvre07.HasValue) ? ((object)DBNull.Value) : ((object)item.CAL_Ouvre07));
				break;
			case "CAL_Horaire0101CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				// String columns test for null instead of HasValue. An empty string is not null,
				// so it is sent as an empty value rather than as SQL NULL.
				sqlParameter.Value = (object)((item.CAL_Horaire0101CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0101CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0101CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0101CAL_PlageFin != null) ? ((object)item.CAL_Horaire0101CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0102CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0102CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0102CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0102CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0102CAL_PlageFin != null) ? ((object)item.CAL_Horaire0102CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0201CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0201CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0201CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0201CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0201CAL_PlageFin != null) ? ((object)item.CAL_Horaire0201CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0202CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0202CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0202CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0202CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0202CAL_PlageFin != null) ? ((object)item.CAL_Horaire0202CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0301CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0301CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0301CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0301CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0301CAL_PlageFin != null) ? ((object)item.CAL_Horaire0301CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0302CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0302CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0302CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0302CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0302CAL_PlageFin != null) ? ((object)item.CAL_Horaire0302CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0401CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0401CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0401CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0401CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0401CAL_PlageFin != null) ? ((object)item.CAL_Horaire0401CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0402CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0402CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0402CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0402CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0402CAL_PlageFin != null) ? ((object)item.CAL_Horaire0402CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0501CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0501CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0501CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0501CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0501CAL_PlageFin != null) ? ((object)item.CAL_Horaire0501CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0502CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0502CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0502CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0502CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0502CAL_PlageFin != null) ? ((object)item.CAL_Horaire0502CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0601CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0601CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0601CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0601CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0601CAL_PlageFin != null) ? ((object)item.CAL_Horaire0601CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0602CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0602CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0602CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0602CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0602CAL_PlageFin != null) ? ((object)item.CAL_Horaire0602CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0701CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0701CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0701CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0701CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0701CAL_PlageFin != null) ? ((object)item.CAL_Horaire0701CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0702CAL_PlageDebut":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0702CAL_PlageDebut != null) ? ((object)item.CAL_Horaire0702CAL_PlageDebut) : ((object)DBNull.Value));
				break;
			case "CAL_Horaire0702CAL_PlageFin":
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.CAL_Horaire0702CAL_PlageFin != null) ? ((object)item.CAL_Horaire0702CAL_PlageFin) : ((object)DBNull.Value));
				break;
			case "cbCreateur":
				// cbCreateur is typed Char like the Horaire strings, and a null becomes
				// DBNull.Value.
				sqlParameter.SqlDbType = SqlDbType.Char;
				sqlParameter.Value = (object)((item.cbCreateur != null) ? ((object)item.cbCreateur) : ((object)DBNull.Value));
				break;
			case "cbModification":
				// SQL Server smalldatetime keeps minute precision. A value with seconds is rounded
				// when stored, and a date outside that type's range fails when the command runs.
				sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
				sqlParameter.Value = (object)((!item.cbModification.HasValue) ? ((object)DBNull.Value) : ((object)item.cbModification));
				break;
			// Any field name not listed above, including one from another table, returns null
			// instead of a parameter. A caller must handle null before adding the result to a
			// command.
			default:
				return null;
			}
			// Returned only for a matched column, with its name, type and value all set.
			return sqlParameter;
		}
	}
}
