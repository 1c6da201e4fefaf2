/*
 * Converts rows of the F_LIVRAISON table into Dto.F_LIVRAISON objects and turns the object's
 * values back into typed SQL parameters. These are the table-specific pieces of SageRepositoryV1;
 * the constructor only passes the ISageContext to the base class. Reading goes through
 * GetObjectFromDataRow, which copies every column of a DataRow into the matching property. Writing
 * goes through GetSqlParameter, which builds one parameter for one named field. Both methods cover
 * the same twenty columns, so a column added to one needs a matching entry in the other.
 */
namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	using System;
	using Veldevo.SageFramework.Dal.Interface;
	using Veldevo.SageFramework.Dal.Common;
	using Dto = Veldevo.SageFramework.Dal._100C_V5.Dto;
	using System.Data;
	using System.Data.SqlClient;

	internal class F_LIVRAISONRepository : SageRepositoryV1<Dto.F_LIVRAISON>
	{
		public F_LIVRAISONRepository (ISageContext context) : base (context)
		{
		}

		public override string GetTableName ()
		{
			// The column names used in both methods below belong to this table, so renaming it
			// here without them would break the mapping.
			return "F_LIVRAISON";
		}

		/// <summary>
		/// Builds the DTO column by column; every listed column must exist in the row's table, or
		/// the DataRow indexer throws ArgumentException.
		/// </summary>
		public override Dto.F_LIVRAISON GetObjectFromDataRow (DataRow dataRow)
		{
			var item = new Dto.F_LIVRAISON ();
			// The flag is raised before the first property is set and lowered just before the
			// return, so every assignment below happens while it is true.
			item.IsInitializing = true;
			// LI_No and CT_Num are cast without a DBNull test, so a NULL in either column throws
			// InvalidCastException instead of producing an object.
			item.LI_No = (int)dataRow ["LI_No"];
			item.CT_Num = (string)dataRow ["CT_Num"];
			// The remaining columns are tested against DBNull.Value first and become null in the
			// DTO, because casting DBNull straight to string would throw.
			item.LI_Intitule = dataRow ["LI_Intitule"] != System.DBNull.Value ? (string)dataRow ["LI_Intitule"] : null;
			item.LI_Adresse = dataRow ["LI_Adresse"] != System.DBNull.Value ? (string)dataRow ["LI_Adresse"] : null;
			item.LI_Complement = dataRow ["LI_Complement"] != System.DBNull.Value ? (string)dataRow ["LI_Complement"] : null;
			item.LI_CodePostal = dataRow ["LI_CodePostal"] != System.DBNull.Value ? (string)dataRow ["LI_CodePostal"] : null;
			item.LI_Ville = dataRow ["LI_Ville"] != System.DBNull.Value ? (string)dataRow ["LI_Ville"] : null;
			item.LI_CodeRegion = dataRow ["LI_CodeRegion"] != System.DBNull.Value ? (string)dataRow ["LI_CodeRegion"] : null;
			item.LI_Pays = dataRow ["LI_Pays"] != System.DBNull.Value ? (string)dataRow ["LI_Pays"] : null;
			item.LI_Contact = dataRow ["LI_Contact"] != System.DBNull.Value ? (string)dataRow ["LI_Contact"] : null;
			// Unboxing needs the exact stored type: a smallint column arrives as a boxed Int16 and
			// unboxes to Int16?, but a boxed int in this column would throw InvalidCastException.
			item.N_Expedition = dataRow ["N_Expedition"] != System.DBNull.Value ? (System.Int16?)dataRow ["N_Expedition"] : null;
			item.N_Condition = dataRow ["N_Condition"] != System.DBNull.Value ? (System.Int16?)dataRow ["N_Condition"] : null;
			item.LI_Principal = dataRow ["LI_Principal"] != System.DBNull.Value ? (System.Int16?)dataRow ["LI_Principal"] : null;
			item.LI_Telephone = dataRow ["LI_Telephone"] != System.DBNull.Value ? (string)dataRow ["LI_Telephone"] : null;
			item.LI_Telecopie = dataRow ["LI_Telecopie"] != System.DBNull.Value ? (string)dataRow ["LI_Telecopie"] : null;
			item.LI_EMail = dataRow ["LI_EMail"] != System.DBNull.Value ? (string)dataRow ["LI_EMail"] : null;
			item.cbCreateur = dataRow ["cbCreateur"] != System.DBNull.Value ? (string)dataRow ["cbCreateur"] : null;
			item.cbModification = dataRow ["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbModification"] : null;
			item.cbCreation = dataRow ["cbCreation"] != System.DBNull.Value ? (System.DateTime?)dataRow ["cbCreation"] : null;
			item.cbCreationUser = dataRow ["cbCreationUser"] != System.DBNull.Value ? (System.Guid?)dataRow ["cbCreationUser"] : null;
			item.IsInitializing = false;
			return item;
		}

		public override SqlParameter GetSqlParameter (string fieldName, Dto.F_LIVRAISON item)
		{
			SqlParameter sqlParameter = new SqlParameter ();
			// The parameter name is built from RemoveDiacritics(fieldName), while the switch below
			// compares the unchanged fieldName, so callers must pass the exact column spelling.
			sqlParameter.ParameterName = string.Format ("@{0}", Common.TextHelper.RemoveDiacritics (fieldName));

			// String switch matching is ordinal and case-sensitive: "LI_No" selects the first
			// case, but "li_no" falls through to default and yields null.
			switch (fieldName) {
			// LI_No and CT_Num are copied without a null test, matching their direct casts in
			// GetObjectFromDataRow.
			case "LI_No":
				sqlParameter.SqlDbType = SqlDbType.Int;
				sqlParameter.Value = item.LI_No;
				break;
			case "CT_Num":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				sqlParameter.Value = item.CT_Num;
				break;
			case "LI_Intitule":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				// A null property is sent as DBNull.Value because a SqlParameter whose Value is
				// null is not treated as SQL NULL.
				if (item.LI_Intitule == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Intitule;
				break;
			case "LI_Adresse":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Adresse == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Adresse;
				break;
			case "LI_Complement":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Complement == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Complement;
				break;
			case "LI_CodePostal":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_CodePostal == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_CodePostal;
				break;
			case "LI_Ville":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Ville == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Ville;
				break;
			case "LI_CodeRegion":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_CodeRegion == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_CodeRegion;
				break;
			case "LI_Pays":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Pays == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Pays;
				break;
			case "LI_Contact":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Contact == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Contact;
				break;
			case "N_Expedition":
				// The non-null short? value is boxed as Int16, which matches SmallInt.
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_Expedition == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.N_Expedition;
				break;
			case "N_Condition":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_Condition == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.N_Condition;
				break;
			case "LI_Principal":
				sqlParameter.SqlDbType = SqlDbType.SmallInt;
				if (item.LI_Principal == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Principal;
				break;
			case "LI_Telephone":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Telephone == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Telephone;
				break;
			case "LI_Telecopie":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_Telecopie == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_Telecopie;
				break;
			case "LI_EMail":
				sqlParameter.SqlDbType = SqlDbType.VarChar;
				if (item.LI_EMail == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.LI_EMail;
				break;
			case "cbCreateur":
				// cbCreateur is the one text field sent as fixed-length Char instead of VarChar.
				sqlParameter.SqlDbType = SqlDbType.Char;
				if (item.cbCreateur == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreateur;
				break;
			case "cbModification":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbModification == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbModification;
				break;
			case "cbCreation":
				sqlParameter.SqlDbType = SqlDbType.DateTime;
				if (item.cbCreation == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreation;
				break;
			case "cbCreationUser":
				// A non-null Guid? is boxed as Guid, which matches UniqueIdentifier.
				sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
				if (item.cbCreationUser == null)
					sqlParameter.Value = DBNull.Value;
				else
					sqlParameter.Value = item.cbCreationUser;
				break;

			default:
				// An unknown field name discards the half-built parameter and returns null, so
				// callers must check the result before adding it to a command.
				return null;
			}

			return sqlParameter;
		}
	}
}
