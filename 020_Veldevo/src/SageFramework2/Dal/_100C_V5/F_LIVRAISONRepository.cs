/*
 * Maps rows of the F_LIVRAISON table to F_LIVRAISON objects and turns single fields of such
 * objects back into typed SqlParameters, plugging into SageRepository<F_LIVRAISON> through three
 * overrides. Reading goes column by column through a DataRow, with DBNull becoming null everywhere
 * except LI_No and CT_Num. Writing works one field at a time: the caller names a column, and the
 * switch picks its SQL type and converts null to DBNull.Value. No state is kept between calls.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{	
	/// <summary>
	/// Holds no fields of its own, so each instance differs only by the context passed to the base
	/// class.
	/// </summary>
	internal class F_LIVRAISONRepository : SageRepository<F_LIVRAISON>
	{
		/// <summary>
		/// Forwards the context unchanged to SageRepository&lt;F_LIVRAISON&gt;.
		/// </summary>
		public F_LIVRAISONRepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			// Constant table name, returned on every call.
			return "F_LIVRAISON";
		}

		/// <summary>
		/// Every listed column must exist in the row's table, because the DataRow indexer throws
		/// ArgumentException for an unknown column name. The row is read in the order of the
		/// initializer.
		/// </summary>
		protected override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
		{
			// LI_No and CT_Num are read without a DBNull check: (int)DBNull.Value and
			// (string)DBNull.Value both throw InvalidCastException, so NULL in either aborts the
			// mapping. N_Expedition, N_Condition and LI_Principal are unboxed as Int16 and need a
			// SmallInt-sized boxed value, since a boxed int does not unbox to short. A NULL
			// LI_EMail, for example, simply leaves that property null.
			var newItem = new F_LIVRAISON
			{
				IsInitializing = true,
				LI_No = (int)dataRow["LI_No"],
				CT_Num = (string)dataRow["CT_Num"],
				LI_Intitule = dataRow["LI_Intitule"] != DBNull.Value ? (string)dataRow["LI_Intitule"] : null,
				LI_Adresse = dataRow["LI_Adresse"] != DBNull.Value ? (string)dataRow["LI_Adresse"] : null,
				LI_Complement = dataRow["LI_Complement"] != DBNull.Value ? (string)dataRow["LI_Complement"] : null,
				LI_CodePostal = dataRow["LI_CodePostal"] != DBNull.Value ? (string)dataRow["LI_CodePostal"] : null,
				LI_Ville = dataRow["LI_Ville"] != DBNull.Value ? (string)dataRow["LI_Ville"] : null,
				LI_CodeRegion = dataRow["LI_CodeRegion"] != DBNull.Value ? (string)dataRow["LI_CodeRegion"] : null,
				LI_Pays = dataRow["LI_Pays"] != DBNull.Value ? (string)dataRow["LI_Pays"] : null,
				LI_Contact = dataRow["LI_Contact"] != DBNull.Value ? (string)dataRow["LI_Contact"] : null,
				N_Expedition = dataRow["N_Expedition"] != DBNull.Value ? (Int16)dataRow["N_Expedition"] : (Int16?)null,
				N_Condition = dataRow["N_Condition"] != DBNull.Value ? (Int16)dataRow["N_Condition"] : (Int16?)null,
				LI_Principal = dataRow["LI_Principal"] != DBNull.Value ? (Int16)dataRow["LI_Principal"] : (Int16?)null,
				LI_Telephone = dataRow["LI_Telephone"] != DBNull.Value ? (string)dataRow["LI_Telephone"] : null,
				LI_Telecopie = dataRow["LI_Telecopie"] != DBNull.Value ? (string)dataRow["LI_Telecopie"] : null,
				LI_EMail = dataRow["LI_EMail"] != DBNull.Value ? (string)dataRow["LI_EMail"] : null,
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
				cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
				cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null
			};
			// Switched off only once all properties are set, so the caller never receives an
			// object still flagged as initializing.
			newItem.IsInitializing = false;
			// A new object is built per call, and nothing keeps a reference to it here.
			return newItem;
		}

		/// <summary>
		/// fieldName picks both the SQL type and the value source, and a name not listed makes the
		/// method return null.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
		{
			SqlParameter param = new SqlParameter();

			// The "@" prefix is added to the result of StringTool.RemoveDiacritics, whereas the
			// case labels below compare against the raw fieldName.
			param.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
				// LI_No is a non-nullable int, so it is always sent as an Int value.
				case "LI_No":
					param.SqlDbType = SqlDbType.Int;
					param.Value = item.LI_No;
				break;

				case "CT_Num":
					param.SqlDbType = SqlDbType.VarChar;
					// Passed as is, with no DBNull mapping, unlike the optional text columns.
					param.Value = item.CT_Num;
				break;

				case "LI_Intitule":
					param.SqlDbType = SqlDbType.VarChar;
					// A null reference becomes DBNull.Value, since ADO.NET treats a null Value as
					// not supplied rather than as SQL NULL.
					param.Value = item.LI_Intitule != null ? item.LI_Intitule : (object)DBNull.Value;
				break;

				case "LI_Adresse":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Adresse != null ? item.LI_Adresse : (object)DBNull.Value;
				break;

				case "LI_Complement":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Complement != null ? item.LI_Complement : (object)DBNull.Value;
				break;

				case "LI_CodePostal":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_CodePostal != null ? item.LI_CodePostal : (object)DBNull.Value;
				break;

				case "LI_Ville":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Ville != null ? item.LI_Ville : (object)DBNull.Value;
				break;

				case "LI_CodeRegion":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_CodeRegion != null ? item.LI_CodeRegion : (object)DBNull.Value;
				break;

				case "LI_Pays":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Pays != null ? item.LI_Pays : (object)DBNull.Value;
				break;

				case "LI_Contact":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Contact != null ? item.LI_Contact : (object)DBNull.Value;
				break;

				case "N_Expedition":
					param.SqlDbType = SqlDbType.SmallInt;
					// N_Expedition = 2, for example, boxes to the short 2 under SmallInt, and an
					// empty N_Expedition sends DBNull.Value.
					param.Value = item.N_Expedition.HasValue ? item.N_Expedition : (object)DBNull.Value;
				break;

				case "N_Condition":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.N_Condition.HasValue ? item.N_Condition : (object)DBNull.Value;
				break;

				case "LI_Principal":
					param.SqlDbType = SqlDbType.SmallInt;
					param.Value = item.LI_Principal.HasValue ? item.LI_Principal : (object)DBNull.Value;
				break;

				case "LI_Telephone":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Telephone != null ? item.LI_Telephone : (object)DBNull.Value;
				break;

				case "LI_Telecopie":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_Telecopie != null ? item.LI_Telecopie : (object)DBNull.Value;
				break;

				case "LI_EMail":
					param.SqlDbType = SqlDbType.VarChar;
					param.Value = item.LI_EMail != null ? item.LI_EMail : (object)DBNull.Value;
				break;

				case "cbCreateur":
					// cbCreateur is typed Char, fixed-length, while the other text fields in this
					// switch use VarChar.
					param.SqlDbType = SqlDbType.Char;
					param.Value = item.cbCreateur != null ? item.cbCreateur : (object)DBNull.Value;
				break;

				case "cbModification":
					// The DateTime? boxes to a plain DateTime when set; otherwise DBNull.Value is
					// sent.
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbModification.HasValue ? item.cbModification : (object)DBNull.Value;
				break;

				case "cbCreation":
					param.SqlDbType = SqlDbType.DateTime;
					param.Value = item.cbCreation.HasValue ? item.cbCreation : (object)DBNull.Value;
				break;

				case "cbCreationUser":
					param.SqlDbType = SqlDbType.UniqueIdentifier;
					param.Value = item.cbCreationUser.HasValue ? item.cbCreationUser : (object)DBNull.Value;
				break;

				default:
					// Leaves the freshly built parameter unused; a caller iterating over arbitrary
					// field names receives null for each unknown one.
					return null;
			}

			return param;
		}
	}
}
