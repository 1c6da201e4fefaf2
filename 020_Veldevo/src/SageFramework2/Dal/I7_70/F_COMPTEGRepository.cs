/*
 * Maps rows of the F_COMPTEG table to F_COMPTEG objects, and maps those objects back to one
 * SqlParameter per column. It does this through three overrides of SageRepository: the table name,
 * a row-to-object conversion and a per-column parameter builder. Reading and writing cover the
 * same 23 columns, and a NULL in the database becomes a C# null on read and DBNull.Value on write.
 * The class keeps no state of its own beyond what the base constructor receives.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;


/**
* Ce code a été généré automatiquement par le générateur de repository.
* Ne faites pas de modification sur ce code-là car il sera écrasé
* à chaque fois que vous regénêrerez le code d'accès aux données.
*/
namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// Classe de base de code d'accès aux données sur la table F_COMPTEG (plan comptable general).
	/// Cette classe ne contient pas de code, elle tente d'enlever la dépendance entre le 
	/// code généré et SageSchema.
	/// </summary>
	internal class F_COMPTEGRepository : SageRepository<F_COMPTEG>
	{
		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		/// 		/// <param name="context">Contexte de connexion à utiliser</param>
		public F_COMPTEGRepository(ISageContext context) : base(context) {}

		/// <summary>
		/// Méthode permettant d'obtenir le nom de la table en base de donnée
		/// </summary>
		/// <returns>le nom de la table</returns>
		protected override string GetTableName() { return "F_COMPTEG"; }

		/// <summary>
		/// Méthode permettant d'obtenir un objet métier à partir d'une ligne d'un DataSet
		/// </summary>
		/// <param name="dataRow">la ligne de dataSet</param>
		/// <returns>l'objet métier</returns>
		protected override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is assigned first because object initializers run in written order,
			// so it is already true while every column below is set. CG_Num is the only column
			// read without a DBNull check, so a NULL there makes the string cast throw
			// InvalidCastException. Each other column maps DBNull to null. Unboxing to short? or
			// DateTime? needs the stored value to be exactly Int16 or DateTime; an Int32 column
			// value would throw instead of converting.
			F_COMPTEG instanceF_COMPTEG = new F_COMPTEG
			{
				IsInitializing = true,
				CG_Num = (string)dataRow["CG_Num"],
				CG_Type = dataRow["CG_Type"] != System.DBNull.Value ? (short?) dataRow["CG_Type"] : null,
				CG_Intitule = dataRow["CG_Intitule"] != System.DBNull.Value ? (string)dataRow["CG_Intitule"] : null,
				CG_Classement = dataRow["CG_Classement"] != System.DBNull.Value ? (string)dataRow["CG_Classement"] : null,
				N_Nature = dataRow["N_Nature"] != System.DBNull.Value ? (short?) dataRow["N_Nature"] : null,
				CG_Report = dataRow["CG_Report"] != System.DBNull.Value ? (short?) dataRow["CG_Report"] : null,
				CR_Num = dataRow["CR_Num"] != System.DBNull.Value ? (string)dataRow["CR_Num"] : null,
				CG_Raccourci = dataRow["CG_Raccourci"] != System.DBNull.Value ? (string)dataRow["CG_Raccourci"] : null,
				CG_Saut = dataRow["CG_Saut"] != System.DBNull.Value ? (short?) dataRow["CG_Saut"] : null,
				CG_Regroup = dataRow["CG_Regroup"] != System.DBNull.Value ? (short?) dataRow["CG_Regroup"] : null,
				CG_Analytique = dataRow["CG_Analytique"] != System.DBNull.Value ? (short?) dataRow["CG_Analytique"] : null,
				CG_Echeance = dataRow["CG_Echeance"] != System.DBNull.Value ? (short?) dataRow["CG_Echeance"] : null,
				CG_Quantite = dataRow["CG_Quantite"] != System.DBNull.Value ? (short?) dataRow["CG_Quantite"] : null,
				CG_Lettrage = dataRow["CG_Lettrage"] != System.DBNull.Value ? (short?) dataRow["CG_Lettrage"] : null,
				CG_Tiers = dataRow["CG_Tiers"] != System.DBNull.Value ? (short?) dataRow["CG_Tiers"] : null,
				CG_DateCreate = dataRow["CG_DateCreate"] != System.DBNull.Value ? (System.DateTime?) dataRow["CG_DateCreate"] : null,
				CG_Devise = dataRow["CG_Devise"] != System.DBNull.Value ? (short?) dataRow["CG_Devise"] : null,
				N_Devise = dataRow["N_Devise"] != System.DBNull.Value ? (short?) dataRow["N_Devise"] : null,
				TA_Code = dataRow["TA_Code"] != System.DBNull.Value ? (string)dataRow["TA_Code"] : null,
				CG_Sommeil = dataRow["CG_Sommeil"] != System.DBNull.Value ? (short?) dataRow["CG_Sommeil"] : null,
				CG_ReportAnal = dataRow["CG_ReportAnal"] != System.DBNull.Value ? (short?) dataRow["CG_ReportAnal"] : null,
				cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?) dataRow["cbModification"] : null
			};
			// The flag is cleared only after all 23 columns are assigned, so it stays true for the
			// whole load and reads false for any later assignment.
			instanceF_COMPTEG.IsInitializing = false;
			return instanceF_COMPTEG;
		}

		/// <summary>
		/// Obtenir l'objet de type SqlParameter correspondant à une colonne de la table F_COMPTEG
		/// </summary>
		/// <param name="fieldName">Le nom de la colonne en base de données</param>
		/// <param name="item">L'objet métier opérant l'accès aux données</param>
		/// <returns>L'objet paramètre correspondant</returns>
		protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
		{
			// Each call builds a new SqlParameter, so no parameter object is reused across calls
			// or commands.
			SqlParameter instanceF_COMPTEG = new SqlParameter();
			// The name is "@" plus the column name passed through RemoveDiacritics. For example,
			// "CG_Intitule" gives "@CG_Intitule". The switch below still matches on the raw
			// fieldName, not on this cleaned name.
			instanceF_COMPTEG.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			// The match is an exact, case-sensitive string comparison, so "cg_num" falls through
			// to default and yields null.
			switch (fieldName)
			{
				// CG_Num is copied as is with no DBNull substitution, which mirrors the read side
				// where it is the one column taken without a null check.
				case "CG_Num":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					instanceF_COMPTEG.Value = item.CG_Num;
					break;
				// Each nullable short column follows the same rule: SmallInt type, DBNull.Value
				// when empty, otherwise the boxed short.
				case "CG_Type":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					// DBNull.Value is what makes the parameter carry SQL NULL. For example,
					// CG_Type null sends NULL, and CG_Type 3 sends the boxed short 3.
					if (!item.CG_Type.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Type;
					break;
				// String columns test for a null reference instead of HasValue, but produce the
				// same result: DBNull.Value for null, otherwise the string. An empty string is not
				// null, so it is sent as an empty string, not as NULL.
				case "CG_Intitule":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Intitule == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Intitule;
					break;
				case "CG_Classement":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Classement == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Classement;
					break;
				// N_Nature is handled exactly like the CG_ shorts despite its different prefix;
				// the prefix has no effect on the mapping.
				case "N_Nature":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Nature.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.N_Nature;
					break;
				case "CG_Report":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Report.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Report;
					break;
				case "CR_Num":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					if (item.CR_Num == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CR_Num;
					break;
				case "CG_Raccourci":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					if (item.CG_Raccourci == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Raccourci;
					break;
				case "CG_Saut":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Saut.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Saut;
					break;
				case "CG_Regroup":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Regroup.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Regroup;
					break;
				case "CG_Analytique":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Analytique.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Analytique;
					break;
				case "CG_Echeance":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Echeance.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Echeance;
					break;
				case "CG_Quantite":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Quantite.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Quantite;
					break;
				case "CG_Lettrage":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Lettrage.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Lettrage;
					break;
				case "CG_Tiers":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Tiers.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Tiers;
					break;
				// Date columns are typed SmallDateTime rather than DateTime, so SQL Server stores
				// them at minute precision and a DateTime carrying seconds is rounded when
				// written.
				case "CG_DateCreate":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.CG_DateCreate.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_DateCreate;
					break;
				case "CG_Devise":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Devise.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Devise;
					break;
				case "N_Devise":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Devise.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.N_Devise;
					break;
				// TA_Code is handled like the other VarChar string columns: null becomes
				// DBNull.Value.
				case "TA_Code":
					instanceF_COMPTEG.SqlDbType = SqlDbType.VarChar;
					if (item.TA_Code == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.TA_Code;
					break;
				case "CG_Sommeil":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_Sommeil.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_Sommeil;
					break;
				case "CG_ReportAnal":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallInt;
					if (!item.CG_ReportAnal.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.CG_ReportAnal;
					break;
				// cbCreateur is the only column typed Char (fixed length) rather than VarChar; its
				// null handling matches the other strings.
				case "cbCreateur":
					instanceF_COMPTEG.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.cbCreateur;
					break;
				// cbModification uses the same SmallDateTime typing and null rule as
				// CG_DateCreate.
				case "cbModification":
					instanceF_COMPTEG.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue)
						instanceF_COMPTEG.Value = System.DBNull.Value;
					else
						instanceF_COMPTEG.Value = item.cbModification;
					break;
				// Any name outside the 23 listed columns returns null instead of throwing, so
				// callers must expect a null parameter for unknown fields.
				default: return null;
			}
			// Size is never set, so SqlParameter infers it from the assigned value.
			return instanceF_COMPTEG;
		}
	}
}
