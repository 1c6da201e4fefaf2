/*
 * Converts between rows of the F_EBANQUE table and F_EBANQUE objects, on behalf of the generic
 * SageRepositoryV1 base class. It gives the base three things: the table name, a factory that
 * builds an object from a DataRow, and a per-column factory that builds a typed SqlParameter from
 * one property of an object. On reading, DBNull becomes a C# null for every column except BQ_No.
 * On writing, null goes back to DBNull.Value, so values round-trip unchanged. GetObjectFromDataRow
 * and GetSqlParameter list the same 49 columns in the same order, so a new column must be added to
 * both.
 */
namespace Veldevo.SageFramework.Dal._100C.Repository
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Veldevo.SageFramework.Dal.Interface;
	using Veldevo.SageFramework.Dal.Common;
	using Veldevo.SageFramework.Dal._100C.Dto;
	using Veldevo.SageFramework.Dal._100C.Repository;

    /// <summary>
    /// Repository pour la table F_EBANQUE
    /// </summary>
    internal class F_EBANQUERepository : SageRepositoryV1<F_EBANQUE>
    {
		/// <summary>
		///  Constructeur
		/// </summary>
		/// <param name="context"></param>
		public F_EBANQUERepository(ISageContext context) : base(context) { }

		/// <summary>
		/// Retourne le nom de la table
		/// </summary>
		/// <returns></returns>
		public override string GetTableName() { return "F_EBANQUE"; }

		/// <summary>
		/// Retourne un E F_EBANQUE à partir d'un DataRow
		/// </summary>
		/// <param name="dataRow"></param>
		/// <returns></returns>
		public override F_EBANQUE GetObjectFromDataRow(DataRow dataRow) 
		{ 
			// A fresh object is built for each row, so objects returned for different rows never
			// share an instance.
			F_EBANQUE f_EBANQUE = new F_EBANQUE();
			// IsInitializing stays raised while the properties are filled and is lowered only at
			// the end. If any cast below throws, the exception leaves the method and the
			// half-filled object is never returned.
			f_EBANQUE.IsInitializing = true;

			// BQ_No is the only column unboxed without a DBNull test. A NULL there raises
			// InvalidCastException. A column holding a type other than Int32, such as Int16, fails
			// the same way, because unboxing needs the exact type.
			f_EBANQUE.BQ_No = (int)dataRow["BQ_No"];
			// Each string column follows one pattern: DBNull.Value becomes null, and anything else
			// is cast to String. Indexing by name throws ArgumentException if the row's table
			// lacks the column, so the query that fills the DataRow must select every column named
			// here.
			f_EBANQUE.EB_Banque = dataRow["EB_Banque"] != DBNull.Value ? (String)dataRow["EB_Banque"] : null;
			f_EBANQUE.EB_Guichet = dataRow["EB_Guichet"] != DBNull.Value ? (String)dataRow["EB_Guichet"] : null;
			f_EBANQUE.EB_Compte = dataRow["EB_Compte"] != DBNull.Value ? (String)dataRow["EB_Compte"] : null;
			f_EBANQUE.EB_Cle = dataRow["EB_Cle"] != DBNull.Value ? (String)dataRow["EB_Cle"] : null;
			f_EBANQUE.EB_Commentaire = dataRow["EB_Commentaire"] != DBNull.Value ? (String)dataRow["EB_Commentaire"] : null;
			f_EBANQUE.JO_Num = dataRow["JO_Num"] != DBNull.Value ? (String)dataRow["JO_Num"] : null;
			// The Int16? casts unbox a boxed short. A stored Int16 of 3 gives 3 and DBNull gives
			// null. An Int32 or Byte in the column throws InvalidCastException instead of being
			// converted.
			f_EBANQUE.EB_Struct = dataRow["EB_Struct"] != DBNull.Value ? (Int16?)dataRow["EB_Struct"] : null;
			f_EBANQUE.N_Devise = dataRow["N_Devise"] != DBNull.Value ? (Int16?)dataRow["N_Devise"] : null;
			// EB_No is nullable, unlike BQ_No. The ternary yields null for DBNull.Value and
			// otherwise unboxes an Int32.
			f_EBANQUE.EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null;
			f_EBANQUE.EB_Abrege = dataRow["EB_Abrege"] != DBNull.Value ? (String)dataRow["EB_Abrege"] : null;
			f_EBANQUE.EB_Emetteur01 = dataRow["EB_Emetteur01"] != DBNull.Value ? (String)dataRow["EB_Emetteur01"] : null;
			f_EBANQUE.EB_Emetteur02 = dataRow["EB_Emetteur02"] != DBNull.Value ? (String)dataRow["EB_Emetteur02"] : null;
			f_EBANQUE.EB_Emetteur03 = dataRow["EB_Emetteur03"] != DBNull.Value ? (String)dataRow["EB_Emetteur03"] : null;
			f_EBANQUE.EB_Adresse = dataRow["EB_Adresse"] != DBNull.Value ? (String)dataRow["EB_Adresse"] : null;
			f_EBANQUE.EB_Complement = dataRow["EB_Complement"] != DBNull.Value ? (String)dataRow["EB_Complement"] : null;
			f_EBANQUE.EB_CodePostal = dataRow["EB_CodePostal"] != DBNull.Value ? (String)dataRow["EB_CodePostal"] : null;
			f_EBANQUE.EB_Ville = dataRow["EB_Ville"] != DBNull.Value ? (String)dataRow["EB_Ville"] : null;
			f_EBANQUE.EB_Pays = dataRow["EB_Pays"] != DBNull.Value ? (String)dataRow["EB_Pays"] : null;
			f_EBANQUE.EB_BIC = dataRow["EB_BIC"] != DBNull.Value ? (String)dataRow["EB_BIC"] : null;
			f_EBANQUE.EB_IBAN = dataRow["EB_IBAN"] != DBNull.Value ? (String)dataRow["EB_IBAN"] : null;
			f_EBANQUE.EB_CalculIBAN = dataRow["EB_CalculIBAN"] != DBNull.Value ? (Int16?)dataRow["EB_CalculIBAN"] : null;
			f_EBANQUE.EB_NomAgence = dataRow["EB_NomAgence"] != DBNull.Value ? (String)dataRow["EB_NomAgence"] : null;
			f_EBANQUE.JO_NumEscompte = dataRow["JO_NumEscompte"] != DBNull.Value ? (String)dataRow["JO_NumEscompte"] : null;
			f_EBANQUE.JO_NumEncaiss = dataRow["JO_NumEncaiss"] != DBNull.Value ? (String)dataRow["JO_NumEncaiss"] : null;
			f_EBANQUE.EB_IntraGroupe = dataRow["EB_IntraGroupe"] != DBNull.Value ? (Int16?)dataRow["EB_IntraGroupe"] : null;
			f_EBANQUE.EB_RaisonSocBenef = dataRow["EB_RaisonSocBenef"] != DBNull.Value ? (String)dataRow["EB_RaisonSocBenef"] : null;
			f_EBANQUE.EB_AdresseBenef = dataRow["EB_AdresseBenef"] != DBNull.Value ? (String)dataRow["EB_AdresseBenef"] : null;
			f_EBANQUE.EB_ComplementBenef = dataRow["EB_ComplementBenef"] != DBNull.Value ? (String)dataRow["EB_ComplementBenef"] : null;
			f_EBANQUE.EB_CodePostalBenef = dataRow["EB_CodePostalBenef"] != DBNull.Value ? (String)dataRow["EB_CodePostalBenef"] : null;
			f_EBANQUE.EB_VilleBenef = dataRow["EB_VilleBenef"] != DBNull.Value ? (String)dataRow["EB_VilleBenef"] : null;
			f_EBANQUE.EB_PaysBenef = dataRow["EB_PaysBenef"] != DBNull.Value ? (String)dataRow["EB_PaysBenef"] : null;
			f_EBANQUE.EB_SiretBenef = dataRow["EB_SiretBenef"] != DBNull.Value ? (String)dataRow["EB_SiretBenef"] : null;
			f_EBANQUE.EB_CodeRegionBenef = dataRow["EB_CodeRegionBenef"] != DBNull.Value ? (String)dataRow["EB_CodeRegionBenef"] : null;
			f_EBANQUE.EB_CodeRegion = dataRow["EB_CodeRegion"] != DBNull.Value ? (String)dataRow["EB_CodeRegion"] : null;
			f_EBANQUE.EB_PaysAgence = dataRow["EB_PaysAgence"] != DBNull.Value ? (String)dataRow["EB_PaysAgence"] : null;
			f_EBANQUE.EB_FileExtrait = dataRow["EB_FileExtrait"] != DBNull.Value ? (String)dataRow["EB_FileExtrait"] : null;
			f_EBANQUE.EB_TresoPublic = dataRow["EB_TresoPublic"] != DBNull.Value ? (Int16?)dataRow["EB_TresoPublic"] : null;
			f_EBANQUE.EB_BanqueDeFrance = dataRow["EB_BanqueDeFrance"] != DBNull.Value ? (Int16?)dataRow["EB_BanqueDeFrance"] : null;
			f_EBANQUE.EB_TPServiceDepot = dataRow["EB_TPServiceDepot"] != DBNull.Value ? (String)dataRow["EB_TPServiceDepot"] : null;
			f_EBANQUE.EB_TPTypeService = dataRow["EB_TPTypeService"] != DBNull.Value ? (Int16?)dataRow["EB_TPTypeService"] : null;
			f_EBANQUE.EB_TPCodique = dataRow["EB_TPCodique"] != DBNull.Value ? (String)dataRow["EB_TPCodique"] : null;
			f_EBANQUE.EB_TPIBAN = dataRow["EB_TPIBAN"] != DBNull.Value ? (String)dataRow["EB_TPIBAN"] : null;
			f_EBANQUE.EB_TPBIC = dataRow["EB_TPBIC"] != DBNull.Value ? (String)dataRow["EB_TPBIC"] : null;
			f_EBANQUE.EB_TPRemise51 = dataRow["EB_TPRemise51"] != DBNull.Value ? (Int16?)dataRow["EB_TPRemise51"] : null;
			f_EBANQUE.EB_TPIdentifiant51 = dataRow["EB_TPIdentifiant51"] != DBNull.Value ? (String)dataRow["EB_TPIdentifiant51"] : null;
			f_EBANQUE.EB_BDFCodeRemettant = dataRow["EB_BDFCodeRemettant"] != DBNull.Value ? (String)dataRow["EB_BDFCodeRemettant"] : null;
			// cbCreateur is read back as an ordinary String, even though GetSqlParameter sends it
			// with a different SqlDbType from the other text columns.
			f_EBANQUE.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
 			// The value must already be a boxed DateTime; the cast does not parse text, so a
 			// string in this column would throw.
 			f_EBANQUE.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
			// The flag is cleared only after the last assignment, so every property above is set
			// while it is raised.
			f_EBANQUE.IsInitializing = false;

			return f_EBANQUE; 
		}

		/// <summary>
		/// Retourne une parameter qualifié à partir de la propriété
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="item"></param>
		/// <returns></returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_EBANQUE item)
        {
            // The parameter is created before the switch. For an unknown field name it is dropped,
            // and the default branch returns null instead.
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by the field name after it passes through
            // TextHelper.RemoveDiacritics. Whatever builds the command text must derive its
            // placeholder names the same way, or the parameters will not bind.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // A C# string switch matches ordinally and case-sensitively, so "eb_banque" or a name
            // with a trailing space falls to the default branch.
            switch (fieldName)
            {
				// BQ_No is a non-nullable int on the object, so it is assigned with no DBNull
				// branch. SqlDbType.Int matches the Int32 that GetObjectFromDataRow unboxes.
				case "BQ_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.BQ_No;
					break;	
				// For each nullable property, a C# null is replaced by DBNull.Value. ADO.NET
				// treats a parameter whose Value is null as not supplied rather than as SQL NULL.
				// Size is left unset, so SqlClient infers it from the length of the string given.
				case "EB_Banque":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Banque == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Banque;
					break;	
				case "EB_Guichet":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Guichet == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Guichet;
					break;	
				case "EB_Compte":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Compte == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Compte;
					break;	
				case "EB_Cle":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Cle == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Cle;
					break;	
				case "EB_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Commentaire == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Commentaire;
					break;	
				case "JO_Num":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_Num == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_Num;
					break;	
				// SmallInt pairs with the Int16? read back for this column. When a non-null
				// nullable is assigned to Value, it is boxed as its underlying short.
				case "EB_Struct":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_Struct == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Struct;
					break;	
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Devise == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Devise;
					break;	
				// EB_No uses Int to match its int? property, unlike the SmallInt columns around
				// it.
				case "EB_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.EB_No == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_No;
					break;	
				case "EB_Abrege":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Abrege == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Abrege;
					break;	
				case "EB_Emetteur01":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Emetteur01 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Emetteur01;
					break;	
				case "EB_Emetteur02":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Emetteur02 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Emetteur02;
					break;	
				case "EB_Emetteur03":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Emetteur03 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Emetteur03;
					break;	
				case "EB_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Adresse == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Adresse;
					break;	
				case "EB_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Complement == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Complement;
					break;	
				case "EB_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_CodePostal == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_CodePostal;
					break;	
				case "EB_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Ville == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Ville;
					break;	
				case "EB_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_Pays == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Pays;
					break;	
				case "EB_BIC":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_BIC == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_BIC;
					break;	
				case "EB_IBAN":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_IBAN == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_IBAN;
					break;	
				// Like the other SmallInt columns, any short value passes through unchanged; this
				// method makes no range check.
				case "EB_CalculIBAN":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_CalculIBAN == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_CalculIBAN;
					break;	
				case "EB_NomAgence":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_NomAgence == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_NomAgence;
					break;	
				case "JO_NumEscompte":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumEscompte == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumEscompte;
					break;	
				case "JO_NumEncaiss":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumEncaiss == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumEncaiss;
					break;	
				case "EB_IntraGroupe":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_IntraGroupe == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_IntraGroupe;
					break;	
				case "EB_RaisonSocBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_RaisonSocBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_RaisonSocBenef;
					break;	
				case "EB_AdresseBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_AdresseBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_AdresseBenef;
					break;	
				case "EB_ComplementBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_ComplementBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_ComplementBenef;
					break;	
				case "EB_CodePostalBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_CodePostalBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_CodePostalBenef;
					break;	
				case "EB_VilleBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_VilleBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_VilleBenef;
					break;	
				case "EB_PaysBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_PaysBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_PaysBenef;
					break;	
				case "EB_SiretBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_SiretBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_SiretBenef;
					break;	
				case "EB_CodeRegionBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_CodeRegionBenef == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_CodeRegionBenef;
					break;	
				case "EB_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_CodeRegion == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_CodeRegion;
					break;	
				case "EB_PaysAgence":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_PaysAgence == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_PaysAgence;
					break;	
				case "EB_FileExtrait":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_FileExtrait == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_FileExtrait;
					break;	
				// The SmallInt cases differ only in the property they read. Changing one column's
				// SQL type means changing both this case and the Int16? cast in
				// GetObjectFromDataRow.
				case "EB_TresoPublic":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_TresoPublic == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TresoPublic;
					break;	
				case "EB_BanqueDeFrance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_BanqueDeFrance == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_BanqueDeFrance;
					break;	
				case "EB_TPServiceDepot":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_TPServiceDepot == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPServiceDepot;
					break;	
				case "EB_TPTypeService":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_TPTypeService == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPTypeService;
					break;	
				case "EB_TPCodique":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_TPCodique == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPCodique;
					break;	
				case "EB_TPIBAN":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_TPIBAN == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPIBAN;
					break;	
				case "EB_TPBIC":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_TPBIC == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPBIC;
					break;	
				case "EB_TPRemise51":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_TPRemise51 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPRemise51;
					break;	
				case "EB_TPIdentifiant51":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_TPIdentifiant51 == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TPIdentifiant51;
					break;	
				case "EB_BDFCodeRemettant":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_BDFCodeRemettant == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_BDFCodeRemettant;
					break;	
				case "cbCreateur":
					// cbCreateur is the only text column sent as SqlDbType.Char rather than
					// VarChar, though it gets the same null-to-DBNull handling.
					parameter.SqlDbType = SqlDbType.Char;
					if(item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				case "cbModification":
					// SmallDateTime holds time only to the minute, so SQL Server rounds the
					// seconds of cbModification and a later read returns the rounded time. A
					// DateTime outside the SmallDateTime range makes the command fail.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if(item.cbModification == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				default:
					// Returning null rather than throwing is how this method reports a field with
					// no mapping. Callers must check the result before adding it to a command.
					return null;
			}

			// This line is reached only from a matched case, so the returned parameter always has
			// its name, SqlDbType and Value set.
			return parameter;
		}
	}
}
