/*
 * Maps rows of the F_COLLABORATEUR table to F_COLLABORATEUR objects and maps objects back to SQL
 * parameters, for a SageRepository base built on an ISageContext. Three overrides do the work. One
 * names the table, one turns a DataRow into an object column by column, and one builds a single
 * typed SqlParameter for one named field of an item. Reading turns DBNull into null and writing
 * turns null back into DBNull, so a missing value survives the round trip in both directions. Both
 * mappings use the same 34 column names, so a column added to one needs a matching entry in the
 * other.
 */
namespace SageFramework2.Dal._100C_V7
{
  #region Reference

  using System;
  using System.Data.SqlClient;
  using System.Data;
  using Veldevo.SageFramework.Dal.Interface;
  using Repositories;
  using SageFramework2.Tools;

  #endregion

  /// <summary>
  /// Holds no fields of its own. Each override works only from its arguments, so one instance can
  /// map any number of rows and items.
  /// </summary>
  internal class F_COLLABORATEURRepository : SageRepository<F_COLLABORATEUR>
  {
    #region Constructors

    /// <summary>
    /// Passes the context to the base constructor unchanged and adds no setup of its own.
    /// </summary>
    public F_COLLABORATEURRepository(ISageContext context) : base(context)
    {
    }

    #endregion
    #region Methods

    protected override string GetTableName()
    {
      // The name is a constant literal, so every instance of this repository targets this one
      // table.
      return "F_COLLABORATEUR";
    }

    /// <summary>
    /// Builds one F_COLLABORATEUR by reading each column of the row by name. The row must belong to
    /// a table that has every column read below, because the DataRow string indexer throws
    /// ArgumentException for a column it does not contain.
    /// </summary>
    protected override F_COLLABORATEUR GetObjectFromDataRow(DataRow dataRow)
    {
      var o = new F_COLLABORATEUR();
      // IsInitializing stays true across every assignment below and is cleared only after the last
      // one. Any code in F_COLLABORATEUR that checks the flag therefore sees all of these
      // assignments as part of loading.
      o.IsInitializing = true;
      // Each line tests for DBNull.Value first because a NULL column comes back as DBNull, which
      // cannot be unboxed to a nullable type. The cast itself is an unbox, not a conversion, so it
      // works only when the column holds exactly a boxed int. A bigint or decimal column would
      // throw InvalidCastException here.
      o.CO_No = dataRow["CO_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_No"];
      // String columns follow the same pattern. A NULL column yields a null string, while an empty
      // string in the row stays an empty string, so callers can still tell the two apart.
      o.CO_Nom = dataRow["CO_Nom"] == DBNull.Value ? (string)null : (string)dataRow["CO_Nom"];
      o.CO_Prenom = dataRow["CO_Prenom"] == DBNull.Value ? (string)null : (string)dataRow["CO_Prenom"];
      o.CO_Fonction = dataRow["CO_Fonction"] == DBNull.Value ? (string)null : (string)dataRow["CO_Fonction"];
      o.CO_Adresse = dataRow["CO_Adresse"] == DBNull.Value ? (string)null : (string)dataRow["CO_Adresse"];
      o.CO_Complement = dataRow["CO_Complement"] == DBNull.Value ? (string)null : (string)dataRow["CO_Complement"];
      o.CO_CodePostal = dataRow["CO_CodePostal"] == DBNull.Value ? (string)null : (string)dataRow["CO_CodePostal"];
      o.CO_Ville = dataRow["CO_Ville"] == DBNull.Value ? (string)null : (string)dataRow["CO_Ville"];
      o.CO_CodeRegion = dataRow["CO_CodeRegion"] == DBNull.Value ? (string)null : (string)dataRow["CO_CodeRegion"];
      o.CO_Pays = dataRow["CO_Pays"] == DBNull.Value ? (string)null : (string)dataRow["CO_Pays"];
      o.CO_Service = dataRow["CO_Service"] == DBNull.Value ? (string)null : (string)dataRow["CO_Service"];
      // SmallInt columns are unboxed to short?. A tinyint or int column holds a different boxed
      // type and would throw instead of being widened or narrowed.
      o.CO_Vendeur = dataRow["CO_Vendeur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Vendeur"];
      o.CO_Caissier = dataRow["CO_Caissier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Caissier"];
      o.CO_Acheteur = dataRow["CO_Acheteur"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Acheteur"];
      o.CO_Telephone = dataRow["CO_Telephone"] == DBNull.Value ? (string)null : (string)dataRow["CO_Telephone"];
      o.CO_Telecopie = dataRow["CO_Telecopie"] == DBNull.Value ? (string)null : (string)dataRow["CO_Telecopie"];
      o.CO_EMail = dataRow["CO_EMail"] == DBNull.Value ? (string)null : (string)dataRow["CO_EMail"];
      o.CO_Receptionnaire = dataRow["CO_Receptionnaire"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Receptionnaire"];
      // PROT_No is read as int?, like CO_No, and both are written back with SqlDbType.Int by
      // GetSqlParameter.
      o.PROT_No = dataRow["PROT_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PROT_No"];
      o.CO_TelPortable = dataRow["CO_TelPortable"] == DBNull.Value ? (string)null : (string)dataRow["CO_TelPortable"];
      o.CO_ChargeRecouvr = dataRow["CO_ChargeRecouvr"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_ChargeRecouvr"];
      o.CO_Matricule = dataRow["CO_Matricule"] == DBNull.Value ? (string)null : (string)dataRow["CO_Matricule"];
      o.CO_Financier = dataRow["CO_Financier"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Financier"];
      o.CO_Transmission = dataRow["CO_Transmission"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Transmission"];
      // cbCreateur is read as an ordinary string. GetSqlParameter is the one place where it is
      // treated differently, sending it as Char rather than VarChar.
      o.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (string)null : (string)dataRow["cbCreateur"];
      // Date columns are unboxed directly into DateTime?, so no parsing or formatting happens on
      // the way in.
      o.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
      o.CO_Facebook = dataRow["CO_Facebook"] == DBNull.Value ? (string)null : (string)dataRow["CO_Facebook"];
      o.CO_LinkedIn = dataRow["CO_LinkedIn"] == DBNull.Value ? (string)null : (string)dataRow["CO_LinkedIn"];
      o.CO_Skype = dataRow["CO_Skype"] == DBNull.Value ? (string)null : (string)dataRow["CO_Skype"];
      o.cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"];
      // cbCreationUser unboxes to Guid?, so the column must hold a uniqueidentifier. It is written
      // back with SqlDbType.UniqueIdentifier.
      o.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"];
      o.CO_Sommeil = dataRow["CO_Sommeil"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_Sommeil"];
      o.CO_ChefVentes = dataRow["CO_ChefVentes"] == DBNull.Value ? (short?)null : (short?)dataRow["CO_ChefVentes"];
      // CO_NoChefVentes is int? while the CO_ChefVentes just above is short?. Swapping the two
      // casts would make both unboxes throw.
      o.CO_NoChefVentes = dataRow["CO_NoChefVentes"] == DBNull.Value ? (int?)null : (int?)dataRow["CO_NoChefVentes"];
      // The flag is lowered here, after the last assignment, so all of the assignments fall inside
      // the loading window. If a cast above throws, the exception leaves the method and the
      // half-filled object is never returned.
      o.IsInitializing = false;
      return o;
    }

    /// <summary>
    /// Returns one parameter for the column named by fieldName, taking its type and value from
    /// item. Every case runs the same three steps: set the name, set the SqlDbType, then set the
    /// value with null mapped to DBNull.
    /// </summary>
    protected override SqlParameter GetSqlParameter(string fieldName, F_COLLABORATEUR item)
    {
      // The match is an exact, case-sensitive string switch, so "co_nom", or a name with extra
      // spaces, falls through to default. The cases list the same 34 names that
      // GetObjectFromDataRow reads, in the same order.
      switch (fieldName)
      {
        // CO_No is handled like every other field, and nothing here treats it as a key or leaves
        // it out. Whether it is sent on an insert or an update depends only on which field names
        // the caller asks for.
        case "CO_No":
          var CO_NoParam = new SqlParameter();
          // The parameter name is "@" followed by fieldName as returned by
          // StringTool.RemoveDiacritics. Any SQL that uses this parameter must refer to it by that
          // same name.
          CO_NoParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_NoParam.SqlDbType = System.Data.SqlDbType.Int;
          // ADO.NET treats a SqlParameter whose Value is null as a parameter that was not
          // supplied. A missing number is therefore sent as DBNull.Value, which stores SQL NULL
          // instead.
          if (!item.CO_No.HasValue)
            CO_NoParam.Value = DBNull.Value;
          else
            CO_NoParam.Value = item.CO_No;
          return CO_NoParam;
        case "CO_Nom":
          var CO_NomParam = new SqlParameter();
          CO_NomParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // No Size is set, so SqlClient infers the length from the string when the command runs.
          // A string longer than the column is not cut here, and the server decides what happens
          // to it.
          CO_NomParam.SqlDbType = System.Data.SqlDbType.VarChar;
          // Only null becomes DBNull. An empty string is sent as an empty string, which mirrors
          // the read side.
          if (item.CO_Nom == null)
            CO_NomParam.Value = DBNull.Value;
          else
            CO_NomParam.Value = item.CO_Nom;
          return CO_NomParam;
        case "CO_Prenom":
          var CO_PrenomParam = new SqlParameter();
          CO_PrenomParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_PrenomParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Prenom == null)
            CO_PrenomParam.Value = DBNull.Value;
          else
            CO_PrenomParam.Value = item.CO_Prenom;
          return CO_PrenomParam;
        case "CO_Fonction":
          var CO_FonctionParam = new SqlParameter();
          CO_FonctionParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_FonctionParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Fonction == null)
            CO_FonctionParam.Value = DBNull.Value;
          else
            CO_FonctionParam.Value = item.CO_Fonction;
          return CO_FonctionParam;
        case "CO_Adresse":
          var CO_AdresseParam = new SqlParameter();
          CO_AdresseParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_AdresseParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Adresse == null)
            CO_AdresseParam.Value = DBNull.Value;
          else
            CO_AdresseParam.Value = item.CO_Adresse;
          return CO_AdresseParam;
        case "CO_Complement":
          var CO_ComplementParam = new SqlParameter();
          CO_ComplementParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_ComplementParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Complement == null)
            CO_ComplementParam.Value = DBNull.Value;
          else
            CO_ComplementParam.Value = item.CO_Complement;
          return CO_ComplementParam;
        case "CO_CodePostal":
          var CO_CodePostalParam = new SqlParameter();
          CO_CodePostalParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_CodePostalParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_CodePostal == null)
            CO_CodePostalParam.Value = DBNull.Value;
          else
            CO_CodePostalParam.Value = item.CO_CodePostal;
          return CO_CodePostalParam;
        case "CO_Ville":
          var CO_VilleParam = new SqlParameter();
          CO_VilleParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_VilleParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Ville == null)
            CO_VilleParam.Value = DBNull.Value;
          else
            CO_VilleParam.Value = item.CO_Ville;
          return CO_VilleParam;
        case "CO_CodeRegion":
          var CO_CodeRegionParam = new SqlParameter();
          CO_CodeRegionParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_CodeRegionParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_CodeRegion == null)
            CO_CodeRegionParam.Value = DBNull.Value;
          else
            CO_CodeRegionParam.Value = item.CO_CodeRegion;
          return CO_CodeRegionParam;
        case "CO_Pays":
          var CO_PaysParam = new SqlParameter();
          CO_PaysParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_PaysParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Pays == null)
            CO_PaysParam.Value = DBNull.Value;
          else
            CO_PaysParam.Value = item.CO_Pays;
          return CO_PaysParam;
        case "CO_Service":
          var CO_ServiceParam = new SqlParameter();
          CO_ServiceParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_ServiceParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Service == null)
            CO_ServiceParam.Value = DBNull.Value;
          else
            CO_ServiceParam.Value = item.CO_Service;
          return CO_ServiceParam;
        case "CO_Vendeur":
          var CO_VendeurParam = new SqlParameter();
          CO_VendeurParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // SmallInt matches the short? property exactly, so every value the property can hold
          // fits the parameter without a range check.
          CO_VendeurParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Vendeur.HasValue)
            CO_VendeurParam.Value = DBNull.Value;
          else
            CO_VendeurParam.Value = item.CO_Vendeur;
          return CO_VendeurParam;
        case "CO_Caissier":
          var CO_CaissierParam = new SqlParameter();
          CO_CaissierParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_CaissierParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Caissier.HasValue)
            CO_CaissierParam.Value = DBNull.Value;
          else
            CO_CaissierParam.Value = item.CO_Caissier;
          return CO_CaissierParam;
        case "CO_Acheteur":
          var CO_AcheteurParam = new SqlParameter();
          CO_AcheteurParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_AcheteurParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Acheteur.HasValue)
            CO_AcheteurParam.Value = DBNull.Value;
          else
            CO_AcheteurParam.Value = item.CO_Acheteur;
          return CO_AcheteurParam;
        case "CO_Telephone":
          var CO_TelephoneParam = new SqlParameter();
          CO_TelephoneParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_TelephoneParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Telephone == null)
            CO_TelephoneParam.Value = DBNull.Value;
          else
            CO_TelephoneParam.Value = item.CO_Telephone;
          return CO_TelephoneParam;
        case "CO_Telecopie":
          var CO_TelecopieParam = new SqlParameter();
          CO_TelecopieParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_TelecopieParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Telecopie == null)
            CO_TelecopieParam.Value = DBNull.Value;
          else
            CO_TelecopieParam.Value = item.CO_Telecopie;
          return CO_TelecopieParam;
        case "CO_EMail":
          var CO_EMailParam = new SqlParameter();
          CO_EMailParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_EMailParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_EMail == null)
            CO_EMailParam.Value = DBNull.Value;
          else
            CO_EMailParam.Value = item.CO_EMail;
          return CO_EMailParam;
        case "CO_Receptionnaire":
          var CO_ReceptionnaireParam = new SqlParameter();
          CO_ReceptionnaireParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_ReceptionnaireParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Receptionnaire.HasValue)
            CO_ReceptionnaireParam.Value = DBNull.Value;
          else
            CO_ReceptionnaireParam.Value = item.CO_Receptionnaire;
          return CO_ReceptionnaireParam;
        case "PROT_No":
          var PROT_NoParam = new SqlParameter();
          PROT_NoParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // PROT_No uses Int because its property is int?, the same as CO_No and CO_NoChefVentes.
          PROT_NoParam.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.PROT_No.HasValue)
            PROT_NoParam.Value = DBNull.Value;
          else
            PROT_NoParam.Value = item.PROT_No;
          return PROT_NoParam;
        case "CO_TelPortable":
          var CO_TelPortableParam = new SqlParameter();
          CO_TelPortableParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_TelPortableParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_TelPortable == null)
            CO_TelPortableParam.Value = DBNull.Value;
          else
            CO_TelPortableParam.Value = item.CO_TelPortable;
          return CO_TelPortableParam;
        case "CO_ChargeRecouvr":
          var CO_ChargeRecouvrParam = new SqlParameter();
          CO_ChargeRecouvrParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_ChargeRecouvrParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_ChargeRecouvr.HasValue)
            CO_ChargeRecouvrParam.Value = DBNull.Value;
          else
            CO_ChargeRecouvrParam.Value = item.CO_ChargeRecouvr;
          return CO_ChargeRecouvrParam;
        case "CO_Matricule":
          var CO_MatriculeParam = new SqlParameter();
          CO_MatriculeParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_MatriculeParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Matricule == null)
            CO_MatriculeParam.Value = DBNull.Value;
          else
            CO_MatriculeParam.Value = item.CO_Matricule;
          return CO_MatriculeParam;
        case "CO_Financier":
          var CO_FinancierParam = new SqlParameter();
          CO_FinancierParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_FinancierParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Financier.HasValue)
            CO_FinancierParam.Value = DBNull.Value;
          else
            CO_FinancierParam.Value = item.CO_Financier;
          return CO_FinancierParam;
        case "CO_Transmission":
          var CO_TransmissionParam = new SqlParameter();
          CO_TransmissionParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_TransmissionParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_Transmission.HasValue)
            CO_TransmissionParam.Value = DBNull.Value;
          else
            CO_TransmissionParam.Value = item.CO_Transmission;
          return CO_TransmissionParam;
        case "cbCreateur":
          var cbCreateurParam = new SqlParameter();
          cbCreateurParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // cbCreateur is the only string field sent as Char rather than VarChar. Like the others
          // it gets no Size, so its length comes from the value.
          cbCreateurParam.SqlDbType = System.Data.SqlDbType.Char;
          if (item.cbCreateur == null)
            cbCreateurParam.Value = DBNull.Value;
          else
            cbCreateurParam.Value = item.cbCreateur;
          return cbCreateurParam;
        case "cbModification":
          var cbModificationParam = new SqlParameter();
          cbModificationParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // SqlDbType.DateTime covers a narrower range than .NET DateTime. DateTime.MinValue and
          // other very early values therefore fail when the command executes, not at this point.
          cbModificationParam.SqlDbType = System.Data.SqlDbType.DateTime;
          if (!item.cbModification.HasValue)
            cbModificationParam.Value = DBNull.Value;
          else
            cbModificationParam.Value = item.cbModification;
          return cbModificationParam;
        case "CO_Facebook":
          var CO_FacebookParam = new SqlParameter();
          CO_FacebookParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_FacebookParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Facebook == null)
            CO_FacebookParam.Value = DBNull.Value;
          else
            CO_FacebookParam.Value = item.CO_Facebook;
          return CO_FacebookParam;
        case "CO_LinkedIn":
          var CO_LinkedInParam = new SqlParameter();
          CO_LinkedInParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_LinkedInParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_LinkedIn == null)
            CO_LinkedInParam.Value = DBNull.Value;
          else
            CO_LinkedInParam.Value = item.CO_LinkedIn;
          return CO_LinkedInParam;
        case "CO_Skype":
          var CO_SkypeParam = new SqlParameter();
          CO_SkypeParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_SkypeParam.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.CO_Skype == null)
            CO_SkypeParam.Value = DBNull.Value;
          else
            CO_SkypeParam.Value = item.CO_Skype;
          return CO_SkypeParam;
        case "cbCreation":
          var cbCreationParam = new SqlParameter();
          cbCreationParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          cbCreationParam.SqlDbType = System.Data.SqlDbType.DateTime;
          if (!item.cbCreation.HasValue)
            cbCreationParam.Value = DBNull.Value;
          else
            cbCreationParam.Value = item.cbCreation;
          return cbCreationParam;
        case "cbCreationUser":
          var cbCreationUserParam = new SqlParameter();
          cbCreationUserParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // A Guid is passed through as is. Guid.Empty counts as a value and is sent; only a Guid?
          // without a value becomes DBNull.
          cbCreationUserParam.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
          if (!item.cbCreationUser.HasValue)
            cbCreationUserParam.Value = DBNull.Value;
          else
            cbCreationUserParam.Value = item.cbCreationUser;
          return cbCreationUserParam;
        case "CO_Sommeil":
          var CO_SommeilParam = new SqlParameter();
          CO_SommeilParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_SommeilParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          // CO_Sommeil is one of the short? flags sent as SmallInt, so any short value, including
          // zero, is sent rather than treated as missing.
          if (!item.CO_Sommeil.HasValue)
            CO_SommeilParam.Value = DBNull.Value;
          else
            CO_SommeilParam.Value = item.CO_Sommeil;
          return CO_SommeilParam;
        case "CO_ChefVentes":
          var CO_ChefVentesParam = new SqlParameter();
          CO_ChefVentesParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          CO_ChefVentesParam.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.CO_ChefVentes.HasValue)
            CO_ChefVentesParam.Value = DBNull.Value;
          else
            CO_ChefVentesParam.Value = item.CO_ChefVentes;
          return CO_ChefVentesParam;
        case "CO_NoChefVentes":
          var CO_NoChefVentesParam = new SqlParameter();
          CO_NoChefVentesParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
          // CO_NoChefVentes is sent as Int, while CO_ChefVentes just above is SmallInt. In every
          // case the type follows the property: int? maps to Int and short? maps to SmallInt.
          CO_NoChefVentesParam.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.CO_NoChefVentes.HasValue)
            CO_NoChefVentesParam.Value = DBNull.Value;
          else
            CO_NoChefVentesParam.Value = item.CO_NoChefVentes;
          return CO_NoChefVentesParam;
        // Any name that is not listed, including the table name or a misspelt column, yields null
        // instead of an exception. Adding null to a SqlParameterCollection throws, so the caller
        // has to check the result first.
        default:
          return null;
      }
    }

    #endregion
  }
}
