/*
 * Converts between rows of the F_EBANQUE table and F_EBANQUE objects, in both directions. Reading
 * goes through GetObjectFromDataRow, which copies each column of a DataRow into a new object and
 * turns DBNull into null. Writing goes one field at a time through GetSqlParameter, which maps a
 * property name to a typed SqlParameter and sends null properties as DBNull. Both methods use the
 * same column names in the same order, with matching types (Int16? to SmallInt, Int32 to Int,
 * string to VarChar or Char, DateTime? to DateTime, Guid? to UniqueIdentifier). A column added to
 * one method needs the same name and type in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
// Projet
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V6.Dto;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
	/// <summary>
	/// Keeps no state of its own beyond what the constructor passes to SageRepositoryV1. Each
	/// override works only on its arguments, so calls do not depend on each other's order.
	/// </summary>
	internal class F_EBANQUERepository : SageRepositoryV1<F_EBANQUE>
	{
		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public F_EBANQUERepository(ISageContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Nom de la table
		/// </summary>
		/// <returns></returns>
		public override string GetTableName() { return "F_EBANQUE"; }

		/// <summary>
		/// Retourne l'objet dont le type est déduit à partir d'un DataRow
		/// </summary>
		/// <param name="dataRow">Ligne contenant les données nécessaires à la création d'un objet métier</param>
		/// <returns>Un objet typé</returns>
		public override F_EBANQUE GetObjectFromDataRow(DataRow dataRow)
		{
			// Every column named below must exist in the row's table, or the DataRow indexer
			// throws an ArgumentException. Each cast is an unboxing, so the column's .NET type
			// must match exactly. For example, if the EB_Struct column holds an Int32 with the
			// value 3, the (Int16?) cast throws an InvalidCastException even though 3 fits in a
			// short. BQ_No is read without a DBNull check, so a row whose BQ_No is DBNull also
			// throws an InvalidCastException instead of giving a null or zero.
			var result = new F_EBANQUE
			{
				IsInitializing = true,
				BQ_No = (Int32)dataRow["BQ_No"],
				EB_Banque = (dataRow["EB_Banque"] != DBNull.Value) ? (string)dataRow["EB_Banque"] : (string)null,
				EB_Guichet = (dataRow["EB_Guichet"] != DBNull.Value) ? (string)dataRow["EB_Guichet"] : (string)null,
				EB_Compte = (dataRow["EB_Compte"] != DBNull.Value) ? (string)dataRow["EB_Compte"] : (string)null,
				EB_Cle = (dataRow["EB_Cle"] != DBNull.Value) ? (string)dataRow["EB_Cle"] : (string)null,
				EB_Commentaire = (dataRow["EB_Commentaire"] != DBNull.Value) ? (string)dataRow["EB_Commentaire"] : (string)null,
				JO_Num = (dataRow["JO_Num"] != DBNull.Value) ? (string)dataRow["JO_Num"] : (string)null,
				EB_Struct = (dataRow["EB_Struct"] != DBNull.Value) ? (Int16?)dataRow["EB_Struct"] : (Int16?)null,
				N_Devise = (dataRow["N_Devise"] != DBNull.Value) ? (Int16?)dataRow["N_Devise"] : (Int16?)null,
				EB_No = (dataRow["EB_No"] != DBNull.Value) ? (Int32?)dataRow["EB_No"] : (Int32?)null,
				EB_Abrege = (dataRow["EB_Abrege"] != DBNull.Value) ? (string)dataRow["EB_Abrege"] : (string)null,
				EB_Emetteur01 = (dataRow["EB_Emetteur01"] != DBNull.Value) ? (string)dataRow["EB_Emetteur01"] : (string)null,
				EB_Emetteur02 = (dataRow["EB_Emetteur02"] != DBNull.Value) ? (string)dataRow["EB_Emetteur02"] : (string)null,
				EB_Emetteur03 = (dataRow["EB_Emetteur03"] != DBNull.Value) ? (string)dataRow["EB_Emetteur03"] : (string)null,
				EB_Adresse = (dataRow["EB_Adresse"] != DBNull.Value) ? (string)dataRow["EB_Adresse"] : (string)null,
				EB_Complement = (dataRow["EB_Complement"] != DBNull.Value) ? (string)dataRow["EB_Complement"] : (string)null,
				EB_CodePostal = (dataRow["EB_CodePostal"] != DBNull.Value) ? (string)dataRow["EB_CodePostal"] : (string)null,
				EB_Ville = (dataRow["EB_Ville"] != DBNull.Value) ? (string)dataRow["EB_Ville"] : (string)null,
				EB_Pays = (dataRow["EB_Pays"] != DBNull.Value) ? (string)dataRow["EB_Pays"] : (string)null,
				EB_BIC = (dataRow["EB_BIC"] != DBNull.Value) ? (string)dataRow["EB_BIC"] : (string)null,
				EB_IBAN = (dataRow["EB_IBAN"] != DBNull.Value) ? (string)dataRow["EB_IBAN"] : (string)null,
				EB_CalculIBAN = (dataRow["EB_CalculIBAN"] != DBNull.Value) ? (Int16?)dataRow["EB_CalculIBAN"] : (Int16?)null,
				EB_NomAgence = (dataRow["EB_NomAgence"] != DBNull.Value) ? (string)dataRow["EB_NomAgence"] : (string)null,
				JO_NumEscompte = (dataRow["JO_NumEscompte"] != DBNull.Value) ? (string)dataRow["JO_NumEscompte"] : (string)null,
				JO_NumEncaiss = (dataRow["JO_NumEncaiss"] != DBNull.Value) ? (string)dataRow["JO_NumEncaiss"] : (string)null,
				EB_IntraGroupe = (dataRow["EB_IntraGroupe"] != DBNull.Value) ? (Int16?)dataRow["EB_IntraGroupe"] : (Int16?)null,
				EB_RaisonSocBenef = (dataRow["EB_RaisonSocBenef"] != DBNull.Value) ? (string)dataRow["EB_RaisonSocBenef"] : (string)null,
				EB_AdresseBenef = (dataRow["EB_AdresseBenef"] != DBNull.Value) ? (string)dataRow["EB_AdresseBenef"] : (string)null,
				EB_ComplementBenef = (dataRow["EB_ComplementBenef"] != DBNull.Value) ? (string)dataRow["EB_ComplementBenef"] : (string)null,
				EB_CodePostalBenef = (dataRow["EB_CodePostalBenef"] != DBNull.Value) ? (string)dataRow["EB_CodePostalBenef"] : (string)null,
				EB_VilleBenef = (dataRow["EB_VilleBenef"] != DBNull.Value) ? (string)dataRow["EB_VilleBenef"] : (string)null,
				EB_PaysBenef = (dataRow["EB_PaysBenef"] != DBNull.Value) ? (string)dataRow["EB_PaysBenef"] : (string)null,
				EB_SiretBenef = (dataRow["EB_SiretBenef"] != DBNull.Value) ? (string)dataRow["EB_SiretBenef"] : (string)null,
				EB_CodeRegionBenef = (dataRow["EB_CodeRegionBenef"] != DBNull.Value) ? (string)dataRow["EB_CodeRegionBenef"] : (string)null,
				EB_CodeRegion = (dataRow["EB_CodeRegion"] != DBNull.Value) ? (string)dataRow["EB_CodeRegion"] : (string)null,
				EB_PaysAgence = (dataRow["EB_PaysAgence"] != DBNull.Value) ? (string)dataRow["EB_PaysAgence"] : (string)null,
				EB_FileExtrait = (dataRow["EB_FileExtrait"] != DBNull.Value) ? (string)dataRow["EB_FileExtrait"] : (string)null,
				EB_TresoPublic = (dataRow["EB_TresoPublic"] != DBNull.Value) ? (Int16?)dataRow["EB_TresoPublic"] : (Int16?)null,
				EB_BanqueDeFrance = (dataRow["EB_BanqueDeFrance"] != DBNull.Value) ? (Int16?)dataRow["EB_BanqueDeFrance"] : (Int16?)null,
				EB_TPServiceDepot = (dataRow["EB_TPServiceDepot"] != DBNull.Value) ? (string)dataRow["EB_TPServiceDepot"] : (string)null,
				EB_TPTypeService = (dataRow["EB_TPTypeService"] != DBNull.Value) ? (Int16?)dataRow["EB_TPTypeService"] : (Int16?)null,
				EB_TPCodique = (dataRow["EB_TPCodique"] != DBNull.Value) ? (string)dataRow["EB_TPCodique"] : (string)null,
				EB_TPIBAN = (dataRow["EB_TPIBAN"] != DBNull.Value) ? (string)dataRow["EB_TPIBAN"] : (string)null,
				EB_TPBIC = (dataRow["EB_TPBIC"] != DBNull.Value) ? (string)dataRow["EB_TPBIC"] : (string)null,
				EB_TPRemise51 = (dataRow["EB_TPRemise51"] != DBNull.Value) ? (Int16?)dataRow["EB_TPRemise51"] : (Int16?)null,
				EB_TPIdentifiant51 = (dataRow["EB_TPIdentifiant51"] != DBNull.Value) ? (string)dataRow["EB_TPIdentifiant51"] : (string)null,
				EB_BDFCodeRemettant = (dataRow["EB_BDFCodeRemettant"] != DBNull.Value) ? (string)dataRow["EB_BDFCodeRemettant"] : (string)null,
				cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : (string)null,
				cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : (DateTime?)null,
				cbCreation = (dataRow["cbCreation"] != DBNull.Value) ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null,
				cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value) ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null,
				EB_Sommeil = (dataRow["EB_Sommeil"] != DBNull.Value) ? (Int16?)dataRow["EB_Sommeil"] : (Int16?)null,
			};

			// IsInitializing was set to true first in the initializer, so it stays true while
			// every column is assigned. It is cleared only after the last assignment, and the
			// object is handed back with the flag off and its properties equal to the row.
			result.IsInitializing = false;
			// Each call builds and returns a new object. Nothing is cached, so two calls on the
			// same row give two separate instances.
			return result;
		}

		/// <summary>
		/// Retourne un SqlParameter
		/// </summary>
		/// <param name="fieldName">Nom du champs</param>
		/// <param name="item">Item dont extraire la valeur</param>
		/// <returns>Paramètre SQL</returns>
		public override SqlParameter GetSqlParameter(string fieldName, F_EBANQUE item)
		{
			// A new parameter is created on every call, so the caller owns it. A SqlParameter can
			// belong to only one SqlParameterCollection at a time, so reusing a single instance
			// across commands would fail.
			var parameter = new SqlParameter();
			// The name is built before the switch runs, so TextHelper.RemoveDiacritics is called
			// even for field names that end up returning null. The placeholder in the SQL text
			// must match the name produced here, not the raw field name.
			parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

			// The string switch uses an exact, case-sensitive match, so "eb_no" falls through to
			// default and gives null. When item is null, any known field throws a
			// NullReferenceException when the property is read, while an unknown field returns
			// null without touching item.
			switch (fieldName)
			{
				// BQ_No is a non-nullable Int32, so it has no DBNull branch and is always sent as
				// a value. An unset property goes out as 0.
				case "BQ_No":
					parameter.SqlDbType = SqlDbType.Int;
					parameter.Value = item.BQ_No;
					break;
				// A null string is swapped for DBNull.Value because ADO.NET sends DBNull as SQL
				// NULL, while a SqlParameter whose Value is null is treated as having no value. No
				// Size is set here, so SqlClient takes the size from the length of the string.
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
				// For Int16? properties, HasValue decides the branch. EB_Struct = 2 sends a
				// SmallInt parameter holding the boxed short 2, and an empty EB_Struct sends
				// DBNull.Value.
				case "EB_Struct":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_Struct.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Struct;
					break;
				case "N_Devise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Devise.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Devise;
					break;
				// EB_No is read as Int32? and written as SqlDbType.Int, unlike the Int16? fields
				// nearby, which use SmallInt. For example, EB_No = 42 sends 42, and null sends
				// DBNull.Value.
				case "EB_No":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.EB_No.HasValue == false)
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
				// Like the other string fields, EB_IBAN is passed through as it stands, with no
				// trimming or format check before it becomes the parameter value.
				case "EB_IBAN":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.EB_IBAN == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_IBAN;
					break;
				// EB_CalculIBAN is an Int16? and follows the same SmallInt pattern as EB_Struct,
				// which matches the (Int16?) cast used when the row is read.
				case "EB_CalculIBAN":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_CalculIBAN.HasValue == false)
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
					if (item.EB_IntraGroupe.HasValue == false)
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
				case "EB_TresoPublic":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_TresoPublic.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_TresoPublic;
					break;
				case "EB_BanqueDeFrance":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_BanqueDeFrance.HasValue == false)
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
					if (item.EB_TPTypeService.HasValue == false)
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
				// EB_TPIBAN and EB_TPBIC use the same null-to-DBNull handling as EB_IBAN and
				// EB_BIC. They are separate columns and are not derived from those fields.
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
					if (item.EB_TPRemise51.HasValue == false)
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
				// cbCreateur is the only string field here typed SqlDbType.Char rather than
				// VarChar. Its null handling is the same as the other strings.
				case "cbCreateur":
					parameter.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreateur;
					break;
				// cbModification and cbCreation are DateTime? values sent as SqlDbType.DateTime.
				// When HasValue is false, they go out as DBNull.Value.
				case "cbModification":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbModification.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbModification;
					break;
				case "cbCreation":
					parameter.SqlDbType = SqlDbType.DateTime;
					if (item.cbCreation.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreation;
					break;
				// cbCreationUser is a Guid? and maps to UniqueIdentifier, matching the (Guid?)
				// cast used on read.
				case "cbCreationUser":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.cbCreationUser.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.cbCreationUser;
					break;
				// EB_Sommeil is the last case, just as it is the last column read in
				// GetObjectFromDataRow. Keeping both lists in the same order makes it easier to
				// see a missing field.
				case "EB_Sommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.EB_Sommeil.HasValue == false)
						parameter.Value = DBNull.Value;
					else
						parameter.Value = item.EB_Sommeil;
					break;
				// Any name not listed above, including a column that belongs to another table,
				// returns null rather than throwing. Callers must check for null before adding the
				// result to a command.
				default:
					return null;
			}
			// Only known field names reach this point, so the returned parameter always has both
			// SqlDbType and Value set, with Value being either the property's value or
			// DBNull.Value.
			return parameter;
		}
	}
}
