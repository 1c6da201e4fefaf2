/*
 * Maps rows of the F_ABOLIGNEINFOS table to F_ABOLIGNEINFOS objects and back to SQL parameters. It
 * uses the same three overrides and the same DBNull-to-null convention as F_ABOENTETERepository.
 * Unlike that table, three columns here, AL_No, AC_Code and AC_Intitule, are read and written
 * without any null handling.
 */
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using Veldevo.SageFramework.Dal.I7_70.Dto;

// Ajout des évènements (spécifiques)

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
	/// <summary>
	/// Classe F_ABOLIGNEINFOSRepository
	/// </summary>
	internal class F_ABOLIGNEINFOSRepository : SageRepositoryV1<F_ABOLIGNEINFOS>
	{
		#region Constructeur
		/// <summary>
		/// Constructeur
		/// </summary>
		/// <param name="context">Context, Oledb or Csql, or Factory</param>
		public F_ABOLIGNEINFOSRepository(ISageContext context) : base(context) {}
		#endregion

		#region Méthodes
		/// <summary>
		/// Retouner le nom de la table
		/// </summary>
		/// <returns>chaine de caractère</returns>
		public override string GetTableName()
		{
			// A fixed literal, independent of the class name.
			return "F_ABOLIGNEINFOS";
		}

		/// <summary>
		/// Méthode permettant de remplir les données dans un objet F_ABOLIGNEINFOS
		/// </summary>
		/// <param name="dataRow">System.Data.DataRow</param>
		/// <returns>Veldevo.SageFramework.Dal.I7_70.Dto.F_ABOLIGNEINFOS</returns>
		public override F_ABOLIGNEINFOS GetObjectFromDataRow(DataRow dataRow)
		{
			// AC_Code and AC_Intitule are cast straight to string, so DBNull in either throws
			// InvalidCastException rather than giving null. Only AC_Type, AC_Valeur, cbCreateur
			// and cbModification accept DBNull. Because the initializer runs in order,
			// IsInitializing is true while all of them are set.
			F_ABOLIGNEINFOS f_aboligneinfos = new F_ABOLIGNEINFOS
			{ IsInitializing = true
			  , AL_No = (int)dataRow["AL_No"]
			  , AC_Code = (string)dataRow["AC_Code"]
			  , AC_Intitule = (string)dataRow["AC_Intitule"]
			  , AC_Type =  dataRow["AC_Type"] == System.DBNull.Value ? null : (short?)dataRow["AC_Type"]
			  , AC_Valeur = dataRow["AC_Valeur"] != System.DBNull.Value ? (string)dataRow["AC_Valeur"] : null
			  , cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null
			  , cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"]
			};
			// The flag is cleared only once every column has been assigned.
			f_aboligneinfos.IsInitializing = false;

			return f_aboligneinfos;
		}
		#endregion

		#region Méthodes redéfinies
		/// <summary>
		/// Retourne un SqlParameter éxécutable à partir d'un champs
		/// </summary>
		/// <param name="fieldName">string</param>
		/// <param name="item">Veldevo.SageFramework.Dal.I7_70.Dto.F_ABOLIGNEINFOS</param>
		/// <returns>System.Data.SqlClient.SqlParameter</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_ABOLIGNEINFOS item)
		{
			var parameter = new SqlParameter();
			// The parameter is built before the switch, and the default branch discards it for an
			// unmatched name.
			parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			
			switch(fieldName)
			{
				case "AL_No":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Int;
					parameter.Value = item.AL_No; 
					break;
				}
				case "AC_Code":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					// AC_Code skips the DBNull substitution used for nullable columns, so its
					// value is passed exactly as the object holds it.
					parameter.Value = item.AC_Code; 
					break;
				}
				case "AC_Intitule":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					parameter.Value = item.AC_Intitule; 
					break;
				}
				case "AC_Type":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
					// A null AC_Type becomes DBNull.Value so that SQL NULL is sent, rather than
					// the parameter being left unsupplied.
					if (item.AC_Type == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AC_Type; }
					break;
				}
				case "AC_Valeur":
				{
					parameter.SqlDbType = System.Data.SqlDbType.VarChar;
					if (item.AC_Valeur == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.AC_Valeur; }
					break;
				}
				case "cbCreateur":
				{
					parameter.SqlDbType = System.Data.SqlDbType.Char;
					if (item.cbCreateur == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbCreateur; }
					break;
				}
				case "cbModification":
				{
					parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
					if (item.cbModification == null) { parameter.Value = System.DBNull.Value; } else { parameter.Value = item.cbModification; }
					break;
				}
				default:
				{
					// Any name outside these seven columns returns null, including a correct name
					// with different casing.
					return null;
				}
			}

			return parameter;
		}
		#endregion
	}
}
