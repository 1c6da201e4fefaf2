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
	/// Classe de base de code d'accès aux données sur la table F_COMPTETG.
	/// Cette classe ne contient pas de code, elle tente d'enlever la dépendance entre le 
	/// code généré et SageSchema.
	/// </summary>
	internal class F_COMPTETGRepository : SageRepository<F_COMPTETG>
	{
		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		/// 		/// <param name="context">Contexte de connexion à utiliser</param>
		public F_COMPTETGRepository(ISageContext context) : base(context) {}

		/// <summary>
		/// Méthode permettant d'obtenir le nom de la table en base de donnée
		/// </summary>
		/// <returns>le nom de la table</returns>
		protected override string GetTableName() { return "F_COMPTETG"; }

		/// <summary>
		/// Méthode permettant d'obtenir un objet métier à partir d'une ligne d'un DataSet
		/// </summary>
		/// <param name="dataRow">la ligne de dataSet</param>
		/// <returns>l'objet métier</returns>
		protected override F_COMPTETG GetObjectFromDataRow(DataRow dataRow)
		{
			// CT_Num and CG_Num are cast without a DBNull check, so a null in either throws
			// InvalidCastException; only the cb columns map DBNull to null.
			F_COMPTETG instanceF_COMPTETG = new F_COMPTETG
			{
				IsInitializing = true,
				CT_Num = (string)dataRow["CT_Num"],
				CG_Num = (string)dataRow["CG_Num"],
				cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
				cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?) dataRow["cbModification"] : null
			};
			// IsInitializing is cleared only after all four columns are assigned.
			instanceF_COMPTETG.IsInitializing = false;
			return instanceF_COMPTETG;
		}

		/// <summary>
		/// Obtenir l'objet de type SqlParameter correspondant à une colonne de la table F_COMPTETG
		/// </summary>
		/// <param name="fieldName">Le nom de la colonne en base de données</param>
		/// <param name="item">L'objet métier opérant l'accès aux données</param>
		/// <returns>L'objet paramètre correspondant</returns>
		protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTETG item)
		{
			SqlParameter instanceF_COMPTETG = new SqlParameter();
			// For example "CT_Num" becomes "@CT_Num"; the switch matches on the original
			// fieldName.
			instanceF_COMPTETG.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
			switch (fieldName)
			{
				// CT_Num and CG_Num get no DBNull substitution, so a null value is passed through
				// as null.
				case "CT_Num":
					instanceF_COMPTETG.SqlDbType = SqlDbType.VarChar;
					instanceF_COMPTETG.Value = item.CT_Num;
					break;
				case "CG_Num":
					instanceF_COMPTETG.SqlDbType = SqlDbType.VarChar;
					instanceF_COMPTETG.Value = item.CG_Num;
					break;
				case "cbCreateur":
					instanceF_COMPTETG.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						instanceF_COMPTETG.Value = System.DBNull.Value;
					else
						instanceF_COMPTETG.Value = item.cbCreateur;
					break;
				case "cbModification":
					instanceF_COMPTETG.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue)
						instanceF_COMPTETG.Value = System.DBNull.Value;
					else
						instanceF_COMPTETG.Value = item.cbModification;
					break;
				// Column names outside these four return null rather than a parameter.
				default: return null;
			}
			return instanceF_COMPTETG;
		}
	}
}
