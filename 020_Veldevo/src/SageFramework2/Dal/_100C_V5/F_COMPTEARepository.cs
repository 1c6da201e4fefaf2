/*
 * Maps rows of the F_COMPTEA table to F_COMPTEA entities and back, as a SageRepository<F_COMPTEA>
 * built on an ISageContext. GetTableName supplies the table name, GetObjectFromDataRow turns one
 * DataRow into a populated entity, and GetSqlParameter builds one typed SqlParameter per field
 * name for writing. Both directions follow one convention: a database NULL becomes a C# null when
 * reading, and a C# null becomes DBNull.Value when writing. Column names are string literals in
 * both methods, so a renamed column must be changed in each.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V5
{
	internal class F_COMPTEARepository : SageRepository<F_COMPTEA>
	{
		public F_COMPTEARepository(ISageContext context) : base(context)
		{
		}

		protected override string GetTableName()
		{
			return "F_COMPTEA";
		}

		/// <summary>
		/// Every named column must be present in the row, since the DataRow indexer throws for an
		/// unknown name. Values are unboxed with exact casts, so runtime types must match: a
		/// smallint unboxes as Int16, but an int column would throw InvalidCastException.
		/// </summary>
		protected override F_COMPTEA GetObjectFromDataRow(DataRow dataRow)
		{
			F_COMPTEA f_COMPTEA = new F_COMPTEA();

			// The flag is raised before any property is set and cleared only after the last one,
			// so every assignment runs while it is true; if a cast throws, the half-built object
			// is never returned.
			f_COMPTEA.IsInitializing = true;

			// N_Analytique and CA_Num skip the DBNull test, so these columns are treated as never
			// NULL; a DBNull there makes the cast throw.
			f_COMPTEA.N_Analytique = (Int16)dataRow["N_Analytique"];
			f_COMPTEA.CA_Num = (String)dataRow["CA_Num"];
			// Each remaining column maps DBNull to null and casts anything else; for example a
			// NULL CA_Intitule gives null, and stored text gives that string.
			f_COMPTEA.CA_Intitule = dataRow["CA_Intitule"] == DBNull.Value ? null : (String)dataRow["CA_Intitule"];
			// The typed (Int16?)null gives both branches of the conditional one type; a stored
			// smallint 2 yields 2 and a NULL yields null.
			f_COMPTEA.CA_Type = dataRow["CA_Type"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Type"];
			f_COMPTEA.CA_Classement = dataRow["CA_Classement"] == DBNull.Value ? null : (String)dataRow["CA_Classement"];
			f_COMPTEA.CA_Raccourci = dataRow["CA_Raccourci"] == DBNull.Value ? null : (String)dataRow["CA_Raccourci"];
			f_COMPTEA.CA_Report = dataRow["CA_Report"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Report"];
			f_COMPTEA.N_Analyse = dataRow["N_Analyse"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["N_Analyse"];
			f_COMPTEA.CA_Saut = dataRow["CA_Saut"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Saut"];
			f_COMPTEA.CA_Sommeil = dataRow["CA_Sommeil"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Sommeil"];
			f_COMPTEA.CA_Domaine = dataRow["CA_Domaine"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Domaine"];
			f_COMPTEA.CA_Achat = dataRow["CA_Achat"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["CA_Achat"];
			f_COMPTEA.CA_Vente = dataRow["CA_Vente"] == DBNull.Value ? (Decimal?)null : (Decimal)dataRow["CA_Vente"];
			f_COMPTEA.CO_No = dataRow["CO_No"] == DBNull.Value ? (Int32?)null : (Int32)dataRow["CO_No"];
			f_COMPTEA.CA_Statut = dataRow["CA_Statut"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_Statut"];
			f_COMPTEA.CA_DateCreationAffaire = dataRow["CA_DateCreationAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["CA_DateCreationAffaire"];
			f_COMPTEA.CA_DateAcceptAffaire = dataRow["CA_DateAcceptAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["CA_DateAcceptAffaire"];
			f_COMPTEA.CA_DateDebutAffaire = dataRow["CA_DateDebutAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["CA_DateDebutAffaire"];
			f_COMPTEA.CA_DateFinAffaire = dataRow["CA_DateFinAffaire"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["CA_DateFinAffaire"];
			f_COMPTEA.CA_ModeFacturation = dataRow["CA_ModeFacturation"] == DBNull.Value ? (Int16?)null : (Int16)dataRow["CA_ModeFacturation"];
			f_COMPTEA.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"];
			f_COMPTEA.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];
			f_COMPTEA.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbCreation"];
			f_COMPTEA.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid)dataRow["cbCreationUser"];

			f_COMPTEA.IsInitializing = false;

			return f_COMPTEA;
		}

		/// <summary>
		/// Returns a typed parameter for one field of item, or null when fieldName matches no case,
		/// so callers must test for null. Only name, SqlDbType and Value are set; size, precision
		/// and direction keep their defaults.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEA item)
		{
			SqlParameter parameter = new SqlParameter();
			// The name is "@" plus the field name as returned by StringTool.RemoveDiacritics,
			// while the switch compares the unconverted fieldName, so case labels must equal the
			// name exactly as the caller passes it.
			parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));

			switch (fieldName)
			{
				case "N_Analytique":
					parameter.SqlDbType = SqlDbType.SmallInt;
					// N_Analytique and CA_Num are assigned without a null check; a null reference
					// leaves Value null, which ADO.NET treats as an unsupplied parameter rather
					// than SQL NULL.
					parameter.Value = item.N_Analytique;
					break;
				case "CA_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CA_Num;
					break;
				case "CA_Intitule":
					parameter.SqlDbType = SqlDbType.VarChar;
					// Nullable fields send DBNull.Value for null because a null Value would mean
					// the parameter is not supplied; the (object) cast gives both branches of the
					// conditional a common type.
					parameter.Value = item.CA_Intitule == null ? DBNull.Value : (object)item.CA_Intitule;
					break;
				case "CA_Type":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Type == null ? DBNull.Value : (object)item.CA_Type;
					break;
				case "CA_Classement":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CA_Classement == null ? DBNull.Value : (object)item.CA_Classement;
					break;
				case "CA_Raccourci":
					parameter.SqlDbType = SqlDbType.VarChar;
					parameter.Value = item.CA_Raccourci == null ? DBNull.Value : (object)item.CA_Raccourci;
					break;
				case "CA_Report":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Report == null ? DBNull.Value : (object)item.CA_Report;
					break;
				case "N_Analyse":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.N_Analyse == null ? DBNull.Value : (object)item.N_Analyse;
					break;
				case "CA_Saut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Saut == null ? DBNull.Value : (object)item.CA_Saut;
					break;
				case "CA_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Sommeil == null ? DBNull.Value : (object)item.CA_Sommeil;
					break;
				case "CA_Domaine":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Domaine == null ? DBNull.Value : (object)item.CA_Domaine;
					break;
				case "CA_Achat":
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = item.CA_Achat == null ? DBNull.Value : (object)item.CA_Achat;
					break;
				case "CA_Vente":
					parameter.SqlDbType = SqlDbType.Decimal;
					parameter.Value = item.CA_Vente == null ? DBNull.Value : (object)item.CA_Vente;
					break;
				case "CO_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.CO_No == null ? DBNull.Value : (object)item.CO_No;
					break;
				case "CA_Statut":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_Statut == null ? DBNull.Value : (object)item.CA_Statut;
					break;
				case "CA_DateCreationAffaire":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.CA_DateCreationAffaire == null ? DBNull.Value : (object)item.CA_DateCreationAffaire;
					break;
				case "CA_DateAcceptAffaire":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.CA_DateAcceptAffaire == null ? DBNull.Value : (object)item.CA_DateAcceptAffaire;
					break;
				case "CA_DateDebutAffaire":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.CA_DateDebutAffaire == null ? DBNull.Value : (object)item.CA_DateDebutAffaire;
					break;
				case "CA_DateFinAffaire":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.CA_DateFinAffaire == null ? DBNull.Value : (object)item.CA_DateFinAffaire;
					break;
				case "CA_ModeFacturation":
					parameter.SqlDbType = SqlDbType.SmallInt;
					parameter.Value = item.CA_ModeFacturation == null ? DBNull.Value : (object)item.CA_ModeFacturation;
					break;
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					parameter.Value = item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur;
					break;
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.cbModification == null ? DBNull.Value : (object)item.cbModification;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					parameter.Value = item.cbCreation == null ? DBNull.Value : (object)item.cbCreation;
					break;
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					parameter.Value = item.cbCreationUser == null ? DBNull.Value : (object)item.cbCreationUser;
					break;
				default:
					// Any unlisted name, including one differing only in letter case, lands here
					// and discards the parameter already named above.
					parameter = null;
					break;
			}

			return parameter;
		}
	}
}
