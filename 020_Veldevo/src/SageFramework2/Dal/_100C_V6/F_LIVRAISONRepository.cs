/*
 * Maps table F_LIVRAISON to F_LIVRAISON objects for the generic SageRepository through the same
 * three overrides: the table name, reading a DataRow into an object, and writing one named field
 * of an object into a typed SqlParameter. LI_No and CT_Num are the only columns handled without
 * NULL checks in either direction. All others map a database NULL to a null property and a null
 * property to DBNull.Value. Most text columns go out as VarChar, the small codes as SmallInt,
 * timestamps as DateTime and the creation user as UniqueIdentifier.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V6
{
	/// <summary>Lecture / ecriture de la table F_LIVRAISON</summary>
	internal class F_LIVRAISONRepository : SageRepository<F_LIVRAISON>
	{
		/// <summary>
		/// Hands the context to SageRepository and adds nothing else.
		/// </summary>
		public F_LIVRAISONRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Nom de la table dans la base de données
		/// </summary>
		protected override string GetTableName()
		{
			// Returned verbatim as the table name, so it must match the database.
			return "F_LIVRAISON";
		}

		/// <summary>
		/// Creation d ' un objet a partir d ' une datarow
		/// </summary>
		protected override F_LIVRAISON GetObjectFromDataRow(DataRow dataRow)
		{
			// IsInitializing is the first initializer, so it is already true while the columns
			// below are assigned in order.
			F_LIVRAISON fliv = new F_LIVRAISON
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
				N_Expedition = (dataRow["N_Expedition"] != DBNull.Value ? new short?((short)dataRow["N_Expedition"]) : null), 
				N_Condition = (dataRow["N_Condition"] != DBNull.Value ? new short?((short)dataRow["N_Condition"]) : null), 
				LI_Principal = (dataRow["LI_Principal"] != DBNull.Value ? new short?((short)dataRow["LI_Principal"]) : null), 
				LI_Telephone = dataRow["LI_Telephone"] != DBNull.Value ? (string)dataRow["LI_Telephone"] : null, 
				LI_Telecopie = dataRow["LI_Telecopie"] != DBNull.Value ? (string)dataRow["LI_Telecopie"] : null, 
				LI_EMail = dataRow["LI_EMail"] != DBNull.Value ? (string)dataRow["LI_EMail"] : null, 
				cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, 
				cbModification = (dataRow["cbModification"] != DBNull.Value ? new DateTime?((DateTime)dataRow["cbModification"]) : null), 
				cbCreation = (dataRow["cbCreation"] != DBNull.Value ? new DateTime?((DateTime)dataRow["cbCreation"]) : null), 
				cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value ? new Guid?((Guid)dataRow["cbCreationUser"]) : null), 
				LI_Commentaire = dataRow["LI_Commentaire"] != DBNull.Value ? (string)dataRow["LI_Commentaire"] : null, 
				LI_DelaiTransport = (dataRow["LI_DelaiTransport"] != DBNull.Value ? new short?((short)dataRow["LI_DelaiTransport"]) : null)
			};
			// Reset once the whole row is copied, so the returned object is no longer flagged as
			// initializing.
			fliv.IsInitializing = false;
			return fliv;
		}

		/// <summary>
		/// Creation d ' un sqlparameter a partir d'un objet
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, F_LIVRAISON item)
		{
			SqlParameter result = new SqlParameter();
			// The parameter name is the field prefixed with @ after RemoveDiacritics, e.g.
			// "LI_Ville" becomes "@LI_Ville".
			result.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
			// Case-sensitive exact match on the unmodified field name.
			switch (fieldName)
			{
				case "LI_No":
					result.SqlDbType = SqlDbType.Int;
					// Sent without a null check, unlike most fields below.
					result.Value = item.LI_No;
					break;
				case "CT_Num":
					result.SqlDbType = SqlDbType.VarChar;
					// A null CT_Num is placed in Value as is rather than converted to
					// DBNull.Value.
					result.Value = item.CT_Num;
					break;
				case "LI_Intitule":
					result.SqlDbType = SqlDbType.VarChar;
					// Null becomes DBNull.Value so SQL NULL is sent. The cast to object lets both
					// branches of the conditional share one type.
					result.Value = (item.LI_Intitule == null ? DBNull.Value : (object)item.LI_Intitule);
					break;
				case "LI_Adresse":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Adresse == null ? DBNull.Value : (object)item.LI_Adresse);
					break;
				case "LI_Complement":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Complement == null ? DBNull.Value : (object)item.LI_Complement);
					break;
				case "LI_CodePostal":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_CodePostal == null ? DBNull.Value : (object)item.LI_CodePostal);
					break;
				case "LI_Ville":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Ville == null ? DBNull.Value : (object)item.LI_Ville);
					break;
				case "LI_CodeRegion":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_CodeRegion == null ? DBNull.Value : (object)item.LI_CodeRegion);
					break;
				case "LI_Pays":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Pays == null ? DBNull.Value : (object)item.LI_Pays);
					break;
				case "LI_Contact":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Contact == null ? DBNull.Value : (object)item.LI_Contact);
					break;
				case "N_Expedition":
					result.SqlDbType = SqlDbType.SmallInt;
					// A short? holding a value boxes as a short, which fits SmallInt.
					result.Value = (item.N_Expedition == null ? DBNull.Value : (object)item.N_Expedition);
					break;
				case "N_Condition":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.N_Condition == null ? DBNull.Value : (object)item.N_Condition);
					break;
				case "LI_Principal":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.LI_Principal == null ? DBNull.Value : (object)item.LI_Principal);
					break;
				case "LI_Telephone":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Telephone == null ? DBNull.Value : (object)item.LI_Telephone);
					break;
				case "LI_Telecopie":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Telecopie == null ? DBNull.Value : (object)item.LI_Telecopie);
					break;
				case "LI_EMail":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_EMail == null ? DBNull.Value : (object)item.LI_EMail);
					break;
				case "cbCreateur":
					// Among this table's text fields, only cbCreateur uses the fixed-length Char
					// type.
					result.SqlDbType = SqlDbType.Char;
					result.Value = (item.cbCreateur == null ? DBNull.Value : (object)item.cbCreateur);
					break;
				case "cbModification":
					result.SqlDbType = SqlDbType.DateTime;
					// The boxed DateTime is sent as is, and a null timestamp goes out as NULL.
					result.Value = (item.cbModification == null ? DBNull.Value : (object)item.cbModification);
					break;
				case "cbCreation":
					result.SqlDbType = SqlDbType.DateTime;
					result.Value = (item.cbCreation == null ? DBNull.Value : (object)item.cbCreation);
					break;
				case "cbCreationUser":
					result.SqlDbType = SqlDbType.UniqueIdentifier;
					result.Value = (item.cbCreationUser == null ? DBNull.Value : (object)item.cbCreationUser);
					break;
				case "LI_Commentaire":
					result.SqlDbType = SqlDbType.VarChar;
					result.Value = (item.LI_Commentaire == null ? DBNull.Value : (object)item.LI_Commentaire);
					break;
				case "LI_DelaiTransport":
					result.SqlDbType = SqlDbType.SmallInt;
					result.Value = (item.LI_DelaiTransport == null ? DBNull.Value : (object)item.LI_DelaiTransport);
					break;
				default:
					// Unknown field names return null rather than a parameter.
					return null;
			}
			// Reached only for the listed fields, with both the type and the value set.
			return result;
		}
	}
}
