/*
 * Converts rows of the F_LIVRAISON table into F_LIVRAISON objects and builds typed SqlParameters
 * from them, through three overrides of SageRepository: the table name, the row conversion and a
 * per-field parameter factory. Two columns, the integer LI_No and the string CT_Num, are read and
 * written without null handling, so they are treated as always present. Every other column maps
 * DBNull to null on read and null back to DBNull.Value on write. Strings go out as VarChar except
 * cbCreateur, which goes out as Char, and the short? columns go out as SmallInt.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V8
{
	internal class F_LIVRAISONRepository : SageRepository<F_LIVRAISON>
	{
		public F_LIVRAISONRepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			// Must name the table whose columns GetObjectFromDataRow reads below.
			return "F_LIVRAISON";
		}

		/// <summary>
		/// Each named column must be present in the row's table, because the string indexer throws
		/// ArgumentException otherwise.
		/// </summary>
		protected override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is assigned first, so every setter below runs with the flag set.
			// LI_No is unboxed straight to int and CT_Num is cast straight to string, so a DBNull
			// in either throws InvalidCastException. So does an LI_No value boxed as any type
			// other than int. For the short? columns, a stored 5 in N_Expedition becomes 5 and a
			// DBNull becomes null.
			F_LIVRAISON item = new F_LIVRAISON
			{
				IsInitializing = true,
				LI_No = (int)dataRow["LI_No"],
				CT_Num = (string)dataRow["CT_Num"],
				LI_Intitule = (dataRow["LI_Intitule"] == DBNull.Value) ? null : ((string)dataRow["LI_Intitule"]),
				LI_Adresse = (dataRow["LI_Adresse"] == DBNull.Value) ? null : ((string)dataRow["LI_Adresse"]),
				LI_Complement = (dataRow["LI_Complement"] == DBNull.Value) ? null : ((string)dataRow["LI_Complement"]),
				LI_CodePostal = (dataRow["LI_CodePostal"] == DBNull.Value) ? null : ((string)dataRow["LI_CodePostal"]),
				LI_Ville = (dataRow["LI_Ville"] == DBNull.Value) ? null : ((string)dataRow["LI_Ville"]),
				LI_CodeRegion = (dataRow["LI_CodeRegion"] == DBNull.Value) ? null : ((string)dataRow["LI_CodeRegion"]),
				LI_Pays = (dataRow["LI_Pays"] == DBNull.Value) ? null : ((string)dataRow["LI_Pays"]),
				LI_Contact = (dataRow["LI_Contact"] == DBNull.Value) ? null : ((string)dataRow["LI_Contact"]),
				N_Expedition = (short?)((dataRow["N_Expedition"] == DBNull.Value) ? null : dataRow["N_Expedition"]),
				N_Condition = (short?)((dataRow["N_Condition"] == DBNull.Value) ? null : dataRow["N_Condition"]),
				LI_Principal = (short?)((dataRow["LI_Principal"] == DBNull.Value) ? null : dataRow["LI_Principal"]),
				LI_Telephone = (dataRow["LI_Telephone"] == DBNull.Value) ? null : ((string)dataRow["LI_Telephone"]),
				LI_Telecopie = (dataRow["LI_Telecopie"] == DBNull.Value) ? null : ((string)dataRow["LI_Telecopie"]),
				LI_EMail = (dataRow["LI_EMail"] == DBNull.Value) ? null : ((string)dataRow["LI_EMail"]),
				cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? null : ((string)dataRow["cbCreateur"]),
				cbModification = (DateTime?)((dataRow["cbModification"] == DBNull.Value) ? null : dataRow["cbModification"]),
				cbCreation = (DateTime?)((dataRow["cbCreation"] == DBNull.Value) ? null : dataRow["cbCreation"]),
				cbCreationUser = (Guid?)((dataRow["cbCreationUser"] == DBNull.Value) ? null : dataRow["cbCreationUser"]),
				LI_Commentaire = (dataRow["LI_Commentaire"] == DBNull.Value) ? null : ((string)dataRow["LI_Commentaire"]),
				LI_DelaiTransport = (short?)((dataRow["LI_DelaiTransport"] == DBNull.Value) ? null : dataRow["LI_DelaiTransport"]),
				LI_AdresseFact = (short?)((dataRow["LI_AdresseFact"] == DBNull.Value) ? null : dataRow["LI_AdresseFact"])
			};
			// Cleared only once every property is populated, just before the item leaves this
			// method.
			item.IsInitializing = false;
			return item;
		}

		/// <summary>
		/// Returns one parameter for the named column, or null when the name is not one of the
		/// cases. Matching is exact and case-sensitive on the raw fieldName, while the parameter
		/// name is built from its diacritics-stripped form.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
		{
			SqlParameter parameter = new SqlParameter();
			parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
			switch (fieldName)
			{
				// Always sent with a value, since the property is read as a plain int with no null
				// case.
				case "LI_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.LI_No;
					break;
				// Passed as is. Unlike the other strings, a null here is not turned into
				// DBNull.Value.
				case "CT_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CT_Num;
					break;
				case "LI_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					// A null string is sent as DBNull.Value, i.e. SQL NULL. An empty string is
					// sent as an empty string, not as NULL.
					parameter.Value = ((item.LI_Intitule == null) ? ((object)DBNull.Value) : ((object)item.LI_Intitule));
					break;
				case "LI_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Adresse == null) ? ((object)DBNull.Value) : ((object)item.LI_Adresse));
					break;
				case "LI_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Complement == null) ? ((object)DBNull.Value) : ((object)item.LI_Complement));
					break;
				case "LI_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_CodePostal == null) ? ((object)DBNull.Value) : ((object)item.LI_CodePostal));
					break;
				case "LI_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Ville == null) ? ((object)DBNull.Value) : ((object)item.LI_Ville));
					break;
				case "LI_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_CodeRegion == null) ? ((object)DBNull.Value) : ((object)item.LI_CodeRegion));
					break;
				case "LI_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Pays == null) ? ((object)DBNull.Value) : ((object)item.LI_Pays));
					break;
				case "LI_Contact":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Contact == null) ? ((object)DBNull.Value) : ((object)item.LI_Contact));
					break;
				case "N_Expedition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// The short inside the nullable is boxed and passed, so N_Expedition = 1 gives
					// Value 1, and no value gives DBNull.Value.
					parameter.Value = ((!item.N_Expedition.HasValue) ? ((object)DBNull.Value) : ((object)item.N_Expedition.Value));
					break;
				case "N_Condition":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.N_Condition.HasValue) ? ((object)DBNull.Value) : ((object)item.N_Condition.Value));
					break;
				case "LI_Principal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.LI_Principal.HasValue) ? ((object)DBNull.Value) : ((object)item.LI_Principal.Value));
					break;
				case "LI_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Telephone == null) ? ((object)DBNull.Value) : ((object)item.LI_Telephone));
					break;
				case "LI_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Telecopie == null) ? ((object)DBNull.Value) : ((object)item.LI_Telecopie));
					break;
				case "LI_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_EMail == null) ? ((object)DBNull.Value) : ((object)item.LI_EMail));
					break;
				case "cbCreateur":
					// Char, not VarChar: the only fixed-length string type used in this mapping.
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = ((item.cbCreateur == null) ? ((object)DBNull.Value) : ((object)item.cbCreateur));
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = ((!item.cbModification.HasValue) ? ((object)DBNull.Value) : ((object)item.cbModification.Value));
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = ((!item.cbCreation.HasValue) ? ((object)DBNull.Value) : ((object)item.cbCreation.Value));
					break;
				case "cbCreationUser":
					// The Guid inside the nullable is sent as UniqueIdentifier, and no value gives
					// SQL NULL.
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = ((!item.cbCreationUser.HasValue) ? ((object)DBNull.Value) : ((object)item.cbCreationUser.Value));
					break;
				case "LI_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = ((item.LI_Commentaire == null) ? ((object)DBNull.Value) : ((object)item.LI_Commentaire));
					break;
				case "LI_DelaiTransport":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.LI_DelaiTransport.HasValue) ? ((object)DBNull.Value) : ((object)item.LI_DelaiTransport.Value));
					break;
				case "LI_AdresseFact":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = ((!item.LI_AdresseFact.HasValue) ? ((object)DBNull.Value) : ((object)item.LI_AdresseFact.Value));
					break;
				default:
					// For unknown names, the parameter created before the switch is dropped and
					// callers receive null.
					return null;
			}
			return parameter;
		}
	}
}
