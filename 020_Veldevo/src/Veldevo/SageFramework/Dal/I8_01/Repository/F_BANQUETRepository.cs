/*
 * Maps rows of the F_BANQUET table to F_BANQUET objects and back, through three overrides of
 * SageRepositoryV1: the table name, a row-to-object converter and a builder that makes one
 * parameter per column. On read, GetObjectFromDataRow turns DBNull into null. On write,
 * GetSqlParameter turns null back into DBNull.Value for the single column it is asked about. A new
 * column needs both an entry in the initializer and a case in the switch; without the case,
 * GetSqlParameter returns null for that column.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
	internal class F_BANQUETRepository : SageRepositoryV1<F_BANQUET>
	{
		public F_BANQUETRepository(ISageContext context) : base(context) { }
	
		public override string GetTableName()
		{
			return "F_BANQUET";
		}
		
		/// <summary>
		/// Builds one object from one row. Every column named here must exist in the row's table,
		/// or the DataRow indexer throws ArgumentException.
		/// </summary>
		public override F_BANQUET GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing comes first because an object initializer assigns in written order,
			// so the flag is already true when the other properties are set. CT_Num and BT_Num
			// have no DBNull check, so a NULL in either throws InvalidCastException. The nullable
			// casts unbox the exact type: a smallint column boxed as Int16 works with (Int16?),
			// but an int column would throw.
			var dbItem = new F_BANQUET {
				IsInitializing = true,
				CT_Num = (string)dataRow["CT_Num"]
				,BT_Num = (Int16)dataRow["BT_Num"]
				,BT_Intitule = dataRow["BT_Intitule"] != DBNull.Value ? (string)dataRow["BT_Intitule"] : null
				,BT_Banque = dataRow["BT_Banque"] != DBNull.Value ? (string)dataRow["BT_Banque"] : null
				,BT_Guichet = dataRow["BT_Guichet"] != DBNull.Value ? (string)dataRow["BT_Guichet"] : null
				,BT_Compte = dataRow["BT_Compte"] != DBNull.Value ? (string)dataRow["BT_Compte"] : null
				,BT_Cle = dataRow["BT_Cle"] != DBNull.Value ? (string)dataRow["BT_Cle"] : null
				,BT_Commentaire = dataRow["BT_Commentaire"] != DBNull.Value ? (string)dataRow["BT_Commentaire"] : null
				,BT_Struct = dataRow["BT_Struct"] != DBNull.Value ? (Int16?)dataRow["BT_Struct"] : null
				,N_Devise = dataRow["N_Devise"] != DBNull.Value ? (Int16?)dataRow["N_Devise"] : null
				,BT_Adresse = dataRow["BT_Adresse"] != DBNull.Value ? (string)dataRow["BT_Adresse"] : null
				,BT_Complement = dataRow["BT_Complement"] != DBNull.Value ? (string)dataRow["BT_Complement"] : null
				,BT_CodePostal = dataRow["BT_CodePostal"] != DBNull.Value ? (string)dataRow["BT_CodePostal"] : null
				,BT_Ville = dataRow["BT_Ville"] != DBNull.Value ? (string)dataRow["BT_Ville"] : null
				,BT_Pays = dataRow["BT_Pays"] != DBNull.Value ? (string)dataRow["BT_Pays"] : null
				,BT_BIC = dataRow["BT_BIC"] != DBNull.Value ? (string)dataRow["BT_BIC"] : null
				,BT_IBAN = dataRow["BT_IBAN"] != DBNull.Value ? (string)dataRow["BT_IBAN"] : null
				,BT_CalculIBAN = dataRow["BT_CalculIBAN"] != DBNull.Value ? (Int16?)dataRow["BT_CalculIBAN"] : null
				,BT_NomAgence = dataRow["BT_NomAgence"] != DBNull.Value ? (string)dataRow["BT_NomAgence"] : null
				,BT_CodeRegion = dataRow["BT_CodeRegion"] != DBNull.Value ? (string)dataRow["BT_CodeRegion"] : null
				,BT_PaysAgence = dataRow["BT_PaysAgence"] != DBNull.Value ? (string)dataRow["BT_PaysAgence"] : null
				,MD_No = dataRow["MD_No"] != DBNull.Value ? (Int32?)dataRow["MD_No"] : null
				,cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null
				,cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
			};
			
			// The flag is cleared only after every column has been assigned, so the object
			// returned always has IsInitializing false.
			dbItem.IsInitializing = false;
			return dbItem;
		}
			
		/// <summary>
		/// Returns a typed parameter for one column of item, or null when fieldName matches no
		/// case. Matching is exact and case-sensitive, so "bt_num" gets null.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, F_BANQUET item)
		{
			var sqlParam = new SqlParameter();
			// The parameter name comes from fieldName after TextHelper.RemoveDiacritics, while the
			// switch below matches the untransformed fieldName.
			sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			
			switch (fieldName)
			{
				// CT_Num is assigned without a null check. A null CT_Num leaves Value null, and
				// ADO.NET treats that as an unsupplied parameter, not as SQL NULL.
				case "CT_Num":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					sqlParam.Value = item.CT_Num;
					break;
				
				// BT_Num is a plain Int16, so it always has a value to send.
				case "BT_Num":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					sqlParam.Value = item.BT_Num;
					break;
				
				case "BT_Intitule":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					// Null maps to DBNull.Value because a SqlParameter whose Value is null is
					// treated as not supplied. Each nullable column below repeats this pattern.
					if (item.BT_Intitule == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Intitule;
					break;
				
				case "BT_Banque":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Banque == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Banque;
					break;
				
				case "BT_Guichet":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Guichet == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Guichet;
					break;
				
				case "BT_Compte":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Compte == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Compte;
					break;
				
				case "BT_Cle":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Cle == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Cle;
					break;
				
				case "BT_Commentaire":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Commentaire == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Commentaire;
					break;
				
				// For Int16? fields the check is HasValue. When a value is present, boxing it
				// stores the underlying Int16.
				case "BT_Struct":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.BT_Struct.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Struct;
					break;
				
				case "N_Devise":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Devise.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.N_Devise;
					break;
				
				case "BT_Adresse":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Adresse == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Adresse;
					break;
				
				case "BT_Complement":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Complement == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Complement;
					break;
				
				case "BT_CodePostal":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_CodePostal == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_CodePostal;
					break;
				
				case "BT_Ville":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Ville == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Ville;
					break;
				
				case "BT_Pays":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_Pays == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_Pays;
					break;
				
				case "BT_BIC":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_BIC == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_BIC;
					break;
				
				case "BT_IBAN":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_IBAN == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_IBAN;
					break;
				
				case "BT_CalculIBAN":
					sqlParam.SqlDbType = SqlDbType.SmallInt;
					if (!item.BT_CalculIBAN.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_CalculIBAN;
					break;
				
				case "BT_NomAgence":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_NomAgence == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_NomAgence;
					break;
				
				case "BT_CodeRegion":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_CodeRegion == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_CodeRegion;
					break;
				
				case "BT_PaysAgence":
					sqlParam.SqlDbType = SqlDbType.VarChar;
					if (item.BT_PaysAgence == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.BT_PaysAgence;
					break;
				
				case "MD_No":
					sqlParam.SqlDbType = SqlDbType.Int;
					if (!item.MD_No.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.MD_No;
					break;
				
				case "cbCreateur":
					// cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
					// above.
					sqlParam.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)  sqlParam.Value = DBNull.Value; else sqlParam.Value = item.cbCreateur;
					break;
				
				case "cbModification":
					// SmallDateTime has minute precision and a narrower range than DateTime, so
					// the stored value can differ from the DateTime sent.
					sqlParam.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue) sqlParam.Value = DBNull.Value; else sqlParam.Value = item.cbModification;
					break;
				
				// An unknown column name returns null instead of throwing, so callers must test
				// the result before adding it to a command.
				default:
					return null;
			}
			
			return sqlParam;
		}
	}
}
