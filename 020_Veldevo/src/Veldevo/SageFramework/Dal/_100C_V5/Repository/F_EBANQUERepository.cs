/*
 * Converts between rows of the F_EBANQUE table and F_EBANQUE objects for the generic
 * SageRepositoryV1 base, which receives the shared ISageContext. GetTableName supplies the table
 * name. GetObjectFromDataRow reads each column of a fetched DataRow into a new object and turns
 * DBNull into null. GetSqlParameter goes the other way for one column at a time: it builds a
 * named, typed SqlParameter from the object's property and turns null back into DBNull. The column
 * names and SQL types in the two methods have to stay matched to each other and to the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
/// <summary>
/// Holds no state of its own. Every override works only from its arguments, so one instance can
/// serve any number of rows and items.
/// </summary>
internal class F_EBANQUERepository : SageRepositoryV1<F_EBANQUE>
{
	/// <summary>
	/// The context is passed straight to the base class. Whatever the base does with it happens
	/// there, not in this class.
	/// </summary>
	public F_EBANQUERepository(ISageContext context) : base(context)
	{
	}

    /// <summary>
    /// The returned name is a fixed literal. It must match the physical table, because the column
    /// names used below are looked up against rows from that table.
    /// </summary>
    public override string GetTableName()
    {
        return "F_EBANQUE";
    }

	/// <summary>
	/// Expects a row that carries every column named below. The DataRow indexer throws if a column
	/// is missing, so a query that selects only some columns fails here instead of leaving
	/// properties unset.
	/// </summary>
	public override F_EBANQUE GetObjectFromDataRow(DataRow dataRow)
	{
		// Object initializers assign in the order written, so IsInitializing is true before any
		// other property is set and stays true for all of them. Most columns test for DBNull
		// before casting because unboxing DBNull to a nullable type throws. BQ_No is cast to int
		// with no test, so a NULL in that column throws InvalidCastException. Unboxing needs the
		// exact stored type: a smallint column arrives as a boxed short, so (short?) succeeds, but
		// (int?) on the same value would throw.
		var result = new F_EBANQUE
        {
            IsInitializing = true,
            		BQ_No = (int)dataRow["BQ_No"]
,
		EB_Banque = (dataRow["EB_Banque"] != DBNull.Value) ? (string)dataRow["EB_Banque"] : null,
		EB_Guichet = (dataRow["EB_Guichet"] != DBNull.Value) ? (string)dataRow["EB_Guichet"] : null,
		EB_Compte = (dataRow["EB_Compte"] != DBNull.Value) ? (string)dataRow["EB_Compte"] : null,
		EB_Cle = (dataRow["EB_Cle"] != DBNull.Value) ? (string)dataRow["EB_Cle"] : null,
		EB_Commentaire = (dataRow["EB_Commentaire"] != DBNull.Value) ? (string)dataRow["EB_Commentaire"] : null,
		JO_Num = (dataRow["JO_Num"] != DBNull.Value) ? (string)dataRow["JO_Num"] : null,
		EB_Struct = (dataRow["EB_Struct"] != DBNull.Value) ? (short?)dataRow["EB_Struct"] : null,
		N_Devise = (dataRow["N_Devise"] != DBNull.Value) ? (short?)dataRow["N_Devise"] : null,
		EB_No = (dataRow["EB_No"] != DBNull.Value) ? (int?)dataRow["EB_No"] : null,
		EB_Abrege = (dataRow["EB_Abrege"] != DBNull.Value) ? (string)dataRow["EB_Abrege"] : null,
		EB_Emetteur01 = (dataRow["EB_Emetteur01"] != DBNull.Value) ? (string)dataRow["EB_Emetteur01"] : null,
		EB_Emetteur02 = (dataRow["EB_Emetteur02"] != DBNull.Value) ? (string)dataRow["EB_Emetteur02"] : null,
		EB_Emetteur03 = (dataRow["EB_Emetteur03"] != DBNull.Value) ? (string)dataRow["EB_Emetteur03"] : null,
		EB_Adresse = (dataRow["EB_Adresse"] != DBNull.Value) ? (string)dataRow["EB_Adresse"] : null,
		EB_Complement = (dataRow["EB_Complement"] != DBNull.Value) ? (string)dataRow["EB_Complement"] : null,
		EB_CodePostal = (dataRow["EB_CodePostal"] != DBNull.Value) ? (string)dataRow["EB_CodePostal"] : null,
		EB_Ville = (dataRow["EB_Ville"] != DBNull.Value) ? (string)dataRow["EB_Ville"] : null,
		EB_Pays = (dataRow["EB_Pays"] != DBNull.Value) ? (string)dataRow["EB_Pays"] : null,
		EB_BIC = (dataRow["EB_BIC"] != DBNull.Value) ? (string)dataRow["EB_BIC"] : null,
		EB_IBAN = (dataRow["EB_IBAN"] != DBNull.Value) ? (string)dataRow["EB_IBAN"] : null,
		EB_CalculIBAN = (dataRow["EB_CalculIBAN"] != DBNull.Value) ? (short?)dataRow["EB_CalculIBAN"] : null,
		EB_NomAgence = (dataRow["EB_NomAgence"] != DBNull.Value) ? (string)dataRow["EB_NomAgence"] : null,
		JO_NumEscompte = (dataRow["JO_NumEscompte"] != DBNull.Value) ? (string)dataRow["JO_NumEscompte"] : null,
		JO_NumEncaiss = (dataRow["JO_NumEncaiss"] != DBNull.Value) ? (string)dataRow["JO_NumEncaiss"] : null,
		EB_IntraGroupe = (dataRow["EB_IntraGroupe"] != DBNull.Value) ? (short?)dataRow["EB_IntraGroupe"] : null,
		EB_RaisonSocBenef = (dataRow["EB_RaisonSocBenef"] != DBNull.Value) ? (string)dataRow["EB_RaisonSocBenef"] : null,
		EB_AdresseBenef = (dataRow["EB_AdresseBenef"] != DBNull.Value) ? (string)dataRow["EB_AdresseBenef"] : null,
		EB_ComplementBenef = (dataRow["EB_ComplementBenef"] != DBNull.Value) ? (string)dataRow["EB_ComplementBenef"] : null,
		EB_CodePostalBenef = (dataRow["EB_CodePostalBenef"] != DBNull.Value) ? (string)dataRow["EB_CodePostalBenef"] : null,
		EB_VilleBenef = (dataRow["EB_VilleBenef"] != DBNull.Value) ? (string)dataRow["EB_VilleBenef"] : null,
		EB_PaysBenef = (dataRow["EB_PaysBenef"] != DBNull.Value) ? (string)dataRow["EB_PaysBenef"] : null,
		EB_SiretBenef = (dataRow["EB_SiretBenef"] != DBNull.Value) ? (string)dataRow["EB_SiretBenef"] : null,
		EB_CodeRegionBenef = (dataRow["EB_CodeRegionBenef"] != DBNull.Value) ? (string)dataRow["EB_CodeRegionBenef"] : null,
		EB_CodeRegion = (dataRow["EB_CodeRegion"] != DBNull.Value) ? (string)dataRow["EB_CodeRegion"] : null,
		EB_PaysAgence = (dataRow["EB_PaysAgence"] != DBNull.Value) ? (string)dataRow["EB_PaysAgence"] : null,
		EB_FileExtrait = (dataRow["EB_FileExtrait"] != DBNull.Value) ? (string)dataRow["EB_FileExtrait"] : null,
		EB_TresoPublic = (dataRow["EB_TresoPublic"] != DBNull.Value) ? (short?)dataRow["EB_TresoPublic"] : null,
		EB_BanqueDeFrance = (dataRow["EB_BanqueDeFrance"] != DBNull.Value) ? (short?)dataRow["EB_BanqueDeFrance"] : null,
		EB_TPServiceDepot = (dataRow["EB_TPServiceDepot"] != DBNull.Value) ? (string)dataRow["EB_TPServiceDepot"] : null,
		EB_TPTypeService = (dataRow["EB_TPTypeService"] != DBNull.Value) ? (short?)dataRow["EB_TPTypeService"] : null,
		EB_TPCodique = (dataRow["EB_TPCodique"] != DBNull.Value) ? (string)dataRow["EB_TPCodique"] : null,
		EB_TPIBAN = (dataRow["EB_TPIBAN"] != DBNull.Value) ? (string)dataRow["EB_TPIBAN"] : null,
		EB_TPBIC = (dataRow["EB_TPBIC"] != DBNull.Value) ? (string)dataRow["EB_TPBIC"] : null,
		EB_TPRemise51 = (dataRow["EB_TPRemise51"] != DBNull.Value) ? (short?)dataRow["EB_TPRemise51"] : null,
		EB_TPIdentifiant51 = (dataRow["EB_TPIdentifiant51"] != DBNull.Value) ? (string)dataRow["EB_TPIdentifiant51"] : null,
		EB_BDFCodeRemettant = (dataRow["EB_BDFCodeRemettant"] != DBNull.Value) ? (string)dataRow["EB_BDFCodeRemettant"] : null,
		cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
		cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null,
		cbCreation = (dataRow["cbCreation"] != DBNull.Value) ? (DateTime?)dataRow["cbCreation"] : null,
		cbCreationUser = (dataRow["cbCreationUser"] != DBNull.Value) ? (Guid?)dataRow["cbCreationUser"] : null
        };
		// Cleared only after the initializer has assigned every column. Any F_EBANQUE logic that
		// depends on this flag therefore treats the loaded values as initial data, not as edits.
		result.IsInitializing = false;

		// Returns a fresh instance on each call, and no cache is kept here. Two calls on the same
		// row give two separate objects.
		return result;
	}

    /// <summary>
    /// Returns null, not a parameter, when fieldName is not one of the listed columns. Callers
    /// building a command must skip or reject such names. Matching is exact and case-sensitive, so
    /// "eb_banque" also falls to the default branch.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, F_EBANQUE item)
    {
        // A new parameter is made on every call. The result is never shared between commands, and
        // adding it to a second SqlParameterCollection would fail.
        var result = new SqlParameter();
        // Only the parameter name passes through TextHelper.RemoveDiacritics; the switch below
        // still tests the raw fieldName. The SQL text the caller writes must therefore use the
        // same processed name after the "@" for the value to bind.
        result.ParameterName = string.Format("@{0}",TextHelper.RemoveDiacritics(fieldName));
        switch (fieldName)
        {
			// BQ_No is a non-nullable int on the item, so no null check is needed and its value is
			// always sent. An unset item sends 0 rather than NULL.
			case "BQ_No":
			result.SqlDbType = SqlDbType.Int;
			result.Value = item.BQ_No;
			break;

			// String columns all follow this pattern. A null Value on a SqlParameter is not sent
			// as SQL NULL, so null strings are replaced with DBNull.Value explicitly.
			case "EB_Banque":
			result.SqlDbType = SqlDbType.VarChar;
			// Only null is turned into NULL. An empty string is sent as an empty VarChar value, so
			// "" and null stay distinct in the table.
			if (item.EB_Banque == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Banque;
			break;

			case "EB_Guichet":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Guichet == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Guichet;
			break;

			case "EB_Compte":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Compte == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Compte;
			break;

			case "EB_Cle":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Cle == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Cle;
			break;

			case "EB_Commentaire":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Commentaire == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Commentaire;
			break;

			case "JO_Num":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.JO_Num == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.JO_Num;
			break;

			// Nullable numeric columns test HasValue instead of comparing with null. When a value
			// is present, the boxed Nullable<short> becomes a plain boxed short, which matches the
			// SmallInt type.
			case "EB_Struct":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_Struct.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Struct;
			break;

			case "N_Devise":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.N_Devise.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.N_Devise;
			break;

			// EB_No is nullable here, unlike BQ_No, and uses the Int type. An item with no EB_No
			// writes NULL instead of 0.
			case "EB_No":
			result.SqlDbType = SqlDbType.Int;
			if (!item.EB_No.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_No;
			break;

			case "EB_Abrege":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Abrege == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Abrege;
			break;

			case "EB_Emetteur01":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Emetteur01 == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Emetteur01;
			break;

			case "EB_Emetteur02":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Emetteur02 == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Emetteur02;
			break;

			case "EB_Emetteur03":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Emetteur03 == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Emetteur03;
			break;

			case "EB_Adresse":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Adresse == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Adresse;
			break;

			case "EB_Complement":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Complement == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Complement;
			break;

			case "EB_CodePostal":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_CodePostal == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_CodePostal;
			break;

			case "EB_Ville":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Ville == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Ville;
			break;

			case "EB_Pays":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_Pays == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_Pays;
			break;

			case "EB_BIC":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_BIC == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_BIC;
			break;

			case "EB_IBAN":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_IBAN == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_IBAN;
			break;

			// Declared as SmallInt, like the other short? flag-style columns. Any value outside
			// the short range cannot reach this point, because the property itself is short?.
			case "EB_CalculIBAN":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_CalculIBAN.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_CalculIBAN;
			break;

			case "EB_NomAgence":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_NomAgence == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_NomAgence;
			break;

			case "JO_NumEscompte":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.JO_NumEscompte == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.JO_NumEscompte;
			break;

			case "JO_NumEncaiss":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.JO_NumEncaiss == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.JO_NumEncaiss;
			break;

			case "EB_IntraGroupe":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_IntraGroupe.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_IntraGroupe;
			break;

			case "EB_RaisonSocBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_RaisonSocBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_RaisonSocBenef;
			break;

			case "EB_AdresseBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_AdresseBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_AdresseBenef;
			break;

			case "EB_ComplementBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_ComplementBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_ComplementBenef;
			break;

			case "EB_CodePostalBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_CodePostalBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_CodePostalBenef;
			break;

			case "EB_VilleBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_VilleBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_VilleBenef;
			break;

			case "EB_PaysBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_PaysBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_PaysBenef;
			break;

			case "EB_SiretBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_SiretBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_SiretBenef;
			break;

			case "EB_CodeRegionBenef":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_CodeRegionBenef == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_CodeRegionBenef;
			break;

			case "EB_CodeRegion":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_CodeRegion == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_CodeRegion;
			break;

			case "EB_PaysAgence":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_PaysAgence == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_PaysAgence;
			break;

			case "EB_FileExtrait":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_FileExtrait == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_FileExtrait;
			break;

			// Mapped as SmallInt in both directions. GetObjectFromDataRow reads it with a (short?)
			// cast, and this case sends it back with the same SQL type.
			case "EB_TresoPublic":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_TresoPublic.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TresoPublic;
			break;

			case "EB_BanqueDeFrance":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_BanqueDeFrance.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_BanqueDeFrance;
			break;

			case "EB_TPServiceDepot":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_TPServiceDepot == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPServiceDepot;
			break;

			case "EB_TPTypeService":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_TPTypeService.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPTypeService;
			break;

			case "EB_TPCodique":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_TPCodique == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPCodique;
			break;

			case "EB_TPIBAN":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_TPIBAN == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPIBAN;
			break;

			case "EB_TPBIC":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_TPBIC == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPBIC;
			break;

			case "EB_TPRemise51":
			result.SqlDbType = SqlDbType.SmallInt;
			if (!item.EB_TPRemise51.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPRemise51;
			break;

			case "EB_TPIdentifiant51":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_TPIdentifiant51 == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_TPIdentifiant51;
			break;

			case "EB_BDFCodeRemettant":
			result.SqlDbType = SqlDbType.VarChar;
			if (item.EB_BDFCodeRemettant == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.EB_BDFCodeRemettant;
			break;

			// Unlike the other text columns, this one is declared as Char, not VarChar. A value
			// read back from a fixed-length column may carry trailing padding that was not in the
			// original string.
			case "cbCreateur":
			result.SqlDbType = SqlDbType.Char;
			if (item.cbCreateur == null)
			    result.Value = DBNull.Value;
			else
			result.Value = item.cbCreateur;
			break;

			// DateTime values pass through unchanged. SqlDbType.DateTime has a narrower range and
			// precision than .NET DateTime, so values outside that range are rejected when the
			// command runs.
			case "cbModification":
			result.SqlDbType = SqlDbType.DateTime;
			if (!item.cbModification.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.cbModification;
			break;

			case "cbCreation":
			result.SqlDbType = SqlDbType.DateTime;
			if (!item.cbCreation.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.cbCreation;
			break;

			// The Guid? is unwrapped the same way as the numeric nullables. A missing user gives
			// NULL, while Guid.Empty is sent as an actual value.
			case "cbCreationUser":
			result.SqlDbType = SqlDbType.UniqueIdentifier;
			if (!item.cbCreationUser.HasValue)
			    result.Value = DBNull.Value;
			else
			result.Value = item.cbCreationUser;
			break;

        // Any column not listed above lands here, including any column later added to the table
        // but not to this switch. The caller then gets null rather than an exception.
        default:
            return null;
        }
        // Reached only from a matched case. By this point both SqlDbType and Value have been set,
        // and Value is never null; it holds either data or DBNull.Value.
        return result;
    }
}
}
