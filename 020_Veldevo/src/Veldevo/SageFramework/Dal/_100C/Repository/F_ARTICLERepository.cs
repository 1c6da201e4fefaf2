/*
 * Maps rows of the F_ARTICLE table to F_ARTICLE objects and back, as a repository built on
 * SageRepositoryV1<F_ARTICLE>. Reading goes through GetObjectFromDataRow, which pulls each listed
 * column out of a DataRow by name and turns DBNull into null for the nullable columns. Writing
 * goes the other way, one column at a time: GetSqlParameter takes a column name and an item and
 * returns a typed SqlParameter holding that column's value, with null turned into DBNull.Value.
 * GetTableName supplies the table name as a plain string. The column names, CLR types and
 * SqlDbType values in the two mapping methods must stay in step with each other and with the
 * table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  /// <summary>
  /// Holds no state of its own: the ISageContext goes only to the base constructor, and each
  /// override here works only on its arguments and on literal column names.
  /// </summary>
  internal class F_ARTICLERepository : SageRepositoryV1<F_ARTICLE>
  {
    /// <summary>
    /// The constructor does nothing beyond passing the context to SageRepositoryV1; nothing in this
    /// class reads it afterwards.
    /// </summary>
    public F_ARTICLERepository(ISageContext context) : base(context)
    {
    }

    /// <summary>
    /// Returns a fixed literal rather than a name taken from the type, so renaming the F_ARTICLE
    /// class would not change the table this repository names.
    /// </summary>
    public override string GetTableName()
    {
      return "F_ARTICLE";
    }

    /// <summary>
    /// Builds one F_ARTICLE from a DataRow by reading each column by its name. The row must carry
    /// every column named below, because DataRow's string indexer throws ArgumentException for a
    /// column its table doesn't have; a SELECT with fewer columns fails here rather than leaving
    /// properties empty. Each cast is an unboxing or reference cast, so the boxed type must match
    /// exactly. A smallint column arrives as a boxed short and works with (short?), but if that
    /// column were an int, the (short?) cast would throw InvalidCastException even for a small
    /// value such as 3.
    /// </summary>
    public override F_ARTICLE GetObjectFromDataRow(DataRow dataRow)
    {
      // IsInitializing is listed first in the initializer, and initializer assignments run in the
      // order written, so it is already true while every other property is assigned. AR_Ref and
      // FA_CodeFamille are the only columns cast without a DBNull check; a NULL in either throws
      // InvalidCastException, so both are treated as required. Every other column maps DBNull to
      // null. For example, an AR_Garantie of DBNull gives null, while a stored 12 gives
      // (short?)12. The date columns and cbModification become DateTime? the same way.
      var result = new F_ARTICLE
      {
        IsInitializing = true,

        AR_Ref = (string)(dataRow["AR_Ref"]),
        AR_Design = dataRow["AR_Design"] != DBNull.Value ? (string)dataRow["AR_Design"] : null,
        FA_CodeFamille = (string)(dataRow["FA_CodeFamille"]),
        AR_Substitut = dataRow["AR_Substitut"] != DBNull.Value ? (string)dataRow["AR_Substitut"] : null,
        AR_Raccourci = dataRow["AR_Raccourci"] != DBNull.Value ? (string)dataRow["AR_Raccourci"] : null,
        AR_Garantie = dataRow["AR_Garantie"] != DBNull.Value ? (short?)dataRow["AR_Garantie"] : null,
        AR_UnitePoids = dataRow["AR_UnitePoids"] != DBNull.Value ? (short?)dataRow["AR_UnitePoids"] : null,
        AR_PoidsNet = dataRow["AR_PoidsNet"] != DBNull.Value ? (decimal?)dataRow["AR_PoidsNet"] : null,
        AR_PoidsBrut = dataRow["AR_PoidsBrut"] != DBNull.Value ? (decimal?)dataRow["AR_PoidsBrut"] : null,
        AR_UniteVen = dataRow["AR_UniteVen"] != DBNull.Value ? (short?)dataRow["AR_UniteVen"] : null,
        AR_PrixAch = dataRow["AR_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AR_PrixAch"] : null,
        AR_Coef = dataRow["AR_Coef"] != DBNull.Value ? (decimal?)dataRow["AR_Coef"] : null,
        AR_PrixVen = dataRow["AR_PrixVen"] != DBNull.Value ? (decimal?)dataRow["AR_PrixVen"] : null,
        AR_PrixTTC = dataRow["AR_PrixTTC"] != DBNull.Value ? (short?)dataRow["AR_PrixTTC"] : null,
        AR_Gamme1 = dataRow["AR_Gamme1"] != DBNull.Value ? (short?)dataRow["AR_Gamme1"] : null,
        AR_Gamme2 = dataRow["AR_Gamme2"] != DBNull.Value ? (short?)dataRow["AR_Gamme2"] : null,
        AR_SuiviStock = dataRow["AR_SuiviStock"] != DBNull.Value ? (short?)dataRow["AR_SuiviStock"] : null,
        AR_Nomencl = dataRow["AR_Nomencl"] != DBNull.Value ? (short?)dataRow["AR_Nomencl"] : null,
        AR_Stat01 = dataRow["AR_Stat01"] != DBNull.Value ? (string)dataRow["AR_Stat01"] : null,
        AR_Stat02 = dataRow["AR_Stat02"] != DBNull.Value ? (string)dataRow["AR_Stat02"] : null,
        AR_Stat03 = dataRow["AR_Stat03"] != DBNull.Value ? (string)dataRow["AR_Stat03"] : null,
        AR_Stat04 = dataRow["AR_Stat04"] != DBNull.Value ? (string)dataRow["AR_Stat04"] : null,
        AR_Stat05 = dataRow["AR_Stat05"] != DBNull.Value ? (string)dataRow["AR_Stat05"] : null,
        AR_Escompte = dataRow["AR_Escompte"] != DBNull.Value ? (short?)dataRow["AR_Escompte"] : null,
        AR_Delai = dataRow["AR_Delai"] != DBNull.Value ? (short?)dataRow["AR_Delai"] : null,
        AR_HorsStat = dataRow["AR_HorsStat"] != DBNull.Value ? (short?)dataRow["AR_HorsStat"] : null,
        AR_VteDebit = dataRow["AR_VteDebit"] != DBNull.Value ? (short?)dataRow["AR_VteDebit"] : null,
        AR_NotImp = dataRow["AR_NotImp"] != DBNull.Value ? (short?)dataRow["AR_NotImp"] : null,
        AR_Sommeil = dataRow["AR_Sommeil"] != DBNull.Value ? (short?)dataRow["AR_Sommeil"] : null,
        AR_Langue1 = dataRow["AR_Langue1"] != DBNull.Value ? (string)dataRow["AR_Langue1"] : null,
        AR_Langue2 = dataRow["AR_Langue2"] != DBNull.Value ? (string)dataRow["AR_Langue2"] : null,
        AR_EdiCode = dataRow["AR_EdiCode"] != DBNull.Value ? (string)dataRow["AR_EdiCode"] : null,
        AR_CodeBarre = dataRow["AR_CodeBarre"] != DBNull.Value ? (string)dataRow["AR_CodeBarre"] : null,
        AR_CodeFiscal = dataRow["AR_CodeFiscal"] != DBNull.Value ? (string)dataRow["AR_CodeFiscal"] : null,
        AR_Pays = dataRow["AR_Pays"] != DBNull.Value ? (string)dataRow["AR_Pays"] : null,
        AR_Frais01FR_Denomination = dataRow["AR_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais01FR_Denomination"] : null,
        AR_Frais01FR_Rem01REM_Valeur = dataRow["AR_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem01REM_Valeur"] : null,
        AR_Frais01FR_Rem01REM_Type = dataRow["AR_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem01REM_Type"] : null,
        AR_Frais01FR_Rem02REM_Valeur = dataRow["AR_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem02REM_Valeur"] : null,
        AR_Frais01FR_Rem02REM_Type = dataRow["AR_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem02REM_Type"] : null,
        AR_Frais01FR_Rem03REM_Valeur = dataRow["AR_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais01FR_Rem03REM_Valeur"] : null,
        AR_Frais01FR_Rem03REM_Type = dataRow["AR_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais01FR_Rem03REM_Type"] : null,
        AR_Frais02FR_Denomination = dataRow["AR_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais02FR_Denomination"] : null,
        AR_Frais02FR_Rem01REM_Valeur = dataRow["AR_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem01REM_Valeur"] : null,
        AR_Frais02FR_Rem01REM_Type = dataRow["AR_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem01REM_Type"] : null,
        AR_Frais02FR_Rem02REM_Valeur = dataRow["AR_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem02REM_Valeur"] : null,
        AR_Frais02FR_Rem02REM_Type = dataRow["AR_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem02REM_Type"] : null,
        AR_Frais02FR_Rem03REM_Valeur = dataRow["AR_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais02FR_Rem03REM_Valeur"] : null,
        AR_Frais02FR_Rem03REM_Type = dataRow["AR_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais02FR_Rem03REM_Type"] : null,
        AR_Frais03FR_Denomination = dataRow["AR_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["AR_Frais03FR_Denomination"] : null,
        AR_Frais03FR_Rem01REM_Valeur = dataRow["AR_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem01REM_Valeur"] : null,
        AR_Frais03FR_Rem01REM_Type = dataRow["AR_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem01REM_Type"] : null,
        AR_Frais03FR_Rem02REM_Valeur = dataRow["AR_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem02REM_Valeur"] : null,
        AR_Frais03FR_Rem02REM_Type = dataRow["AR_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem02REM_Type"] : null,
        AR_Frais03FR_Rem03REM_Valeur = dataRow["AR_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["AR_Frais03FR_Rem03REM_Valeur"] : null,
        AR_Frais03FR_Rem03REM_Type = dataRow["AR_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["AR_Frais03FR_Rem03REM_Type"] : null,
        AR_Condition = dataRow["AR_Condition"] != DBNull.Value ? (short?)dataRow["AR_Condition"] : null,
        AR_PUNet = dataRow["AR_PUNet"] != DBNull.Value ? (decimal?)dataRow["AR_PUNet"] : null,
        AR_Contremarque = dataRow["AR_Contremarque"] != DBNull.Value ? (short?)dataRow["AR_Contremarque"] : null,
        AR_FactPoids = dataRow["AR_FactPoids"] != DBNull.Value ? (short?)dataRow["AR_FactPoids"] : null,
        AR_FactForfait = dataRow["AR_FactForfait"] != DBNull.Value ? (short?)dataRow["AR_FactForfait"] : null,
        AR_DateCreation = dataRow["AR_DateCreation"] != DBNull.Value ? (DateTime?)dataRow["AR_DateCreation"] : null,
        AR_SaisieVar = dataRow["AR_SaisieVar"] != DBNull.Value ? (short?)dataRow["AR_SaisieVar"] : null,
        AR_Transfere = dataRow["AR_Transfere"] != DBNull.Value ? (short?)dataRow["AR_Transfere"] : null,
        AR_Publie = dataRow["AR_Publie"] != DBNull.Value ? (short?)dataRow["AR_Publie"] : null,
        AR_DateModif = dataRow["AR_DateModif"] != DBNull.Value ? (DateTime?)dataRow["AR_DateModif"] : null,
        AR_Photo = dataRow["AR_Photo"] != DBNull.Value ? (string)dataRow["AR_Photo"] : null,
        AR_PrixAchNouv = dataRow["AR_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AR_PrixAchNouv"] : null,
        AR_CoefNouv = dataRow["AR_CoefNouv"] != DBNull.Value ? (decimal?)dataRow["AR_CoefNouv"] : null,
        AR_PrixVenNouv = dataRow["AR_PrixVenNouv"] != DBNull.Value ? (decimal?)dataRow["AR_PrixVenNouv"] : null,
        AR_DateApplication = dataRow["AR_DateApplication"] != DBNull.Value ? (DateTime?)dataRow["AR_DateApplication"] : null,
        AR_CoutStd = dataRow["AR_CoutStd"] != DBNull.Value ? (decimal?)dataRow["AR_CoutStd"] : null,
        AR_QteComp = dataRow["AR_QteComp"] != DBNull.Value ? (decimal?)dataRow["AR_QteComp"] : null,
        AR_QteOperatoire = dataRow["AR_QteOperatoire"] != DBNull.Value ? (decimal?)dataRow["AR_QteOperatoire"] : null,
        CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
        AR_Prevision = dataRow["AR_Prevision"] != DBNull.Value ? (short?)dataRow["AR_Prevision"] : null,
        CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (int?)dataRow["CL_No1"] : null,
        CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (int?)dataRow["CL_No2"] : null,
        CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (int?)dataRow["CL_No3"] : null,
        CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (int?)dataRow["CL_No4"] : null,
        AR_Type = dataRow["AR_Type"] != DBNull.Value ? (short?)dataRow["AR_Type"] : null,
        RP_CodeDefaut = dataRow["RP_CodeDefaut"] != DBNull.Value ? (string)dataRow["RP_CodeDefaut"] : null,
        AR_Nature = dataRow["AR_Nature"] != DBNull.Value ? (short?)dataRow["AR_Nature"] : null,
        AR_DelaiFabrication = dataRow["AR_DelaiFabrication"] != DBNull.Value ? (short?)dataRow["AR_DelaiFabrication"] : null,
        AR_NbColis = dataRow["AR_NbColis"] != DBNull.Value ? (short?)dataRow["AR_NbColis"] : null,
        AR_DelaiPeremption = dataRow["AR_DelaiPeremption"] != DBNull.Value ? (short?)dataRow["AR_DelaiPeremption"] : null,
        AR_DelaiSecurite = dataRow["AR_DelaiSecurite"] != DBNull.Value ? (short?)dataRow["AR_DelaiSecurite"] : null,
        AR_Fictif = dataRow["AR_Fictif"] != DBNull.Value ? (short?)dataRow["AR_Fictif"] : null,
        AR_SousTraitance = dataRow["AR_SousTraitance"] != DBNull.Value ? (short?)dataRow["AR_SousTraitance"] : null,
        AR_TypeLancement = dataRow["AR_TypeLancement"] != DBNull.Value ? (short?)dataRow["AR_TypeLancement"] : null,
        AR_Cycle = dataRow["AR_Cycle"] != DBNull.Value ? (short?)dataRow["AR_Cycle"] : null,
        AR_Criticite = dataRow["AR_Criticite"] != DBNull.Value ? (short?)dataRow["AR_Criticite"] : null,
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,

      };
      // The flag is cleared only after the whole initializer has run, so the object leaves this
      // method with IsInitializing false; if any cast above throws, no object is returned at all.
      result.IsInitializing = false;
      // Each call returns a new object, and nothing from the DataRow is kept on this repository.
      return result;
    }


    /// <summary>
    /// Builds the SqlParameter for one column of item, chosen by fieldName. The name must match a
    /// case label exactly, because a switch on a string uses ordinal, case-sensitive equality. An
    /// unknown column, or "ar_ref" in lower case, returns null instead of a parameter, so callers
    /// must handle a null result. Each matching case reads a property of item, so a null item
    /// throws NullReferenceException for a known name but not for an unknown one.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, F_ARTICLE item)
    {
      // The parameter is created before the column is known; for an unmatched name it is simply
      // dropped when default returns null.
      SqlParameter parameter = new SqlParameter();
      // The parameter name is built from the field name after it passes through
      // TextHelper.RemoveDiacritics, while the switch below matches the raw fieldName, so the two
      // can differ. If the helper returns "AR_Ref", string.Format gives "@AR_Ref", the name
      // SqlClient binds to in the command text.
      parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

      // Each case follows one pattern: set the SqlDbType that matches the CLR type read back in
      // GetObjectFromDataRow, then store the property value. The mapping is string to VarChar,
      // short? to SmallInt, decimal? to Decimal, DateTime? to DateTime and int? to Int, apart from
      // the last two cases. A new column needs a case here and a line in GetObjectFromDataRow,
      // with the same name and type in both.
      switch (fieldName)
      {
        // AR_Ref is assigned with no null check, matching its required read above. A null AR_Ref
        // leaves Value as a CLR null, and SqlClient treats a null Value as no value supplied
        // rather than as SQL NULL, so this property is expected to be set.
        case "AR_Ref":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value =  item.AR_Ref;
          break;
        // Nullable columns use the conditional with an (object) cast. DBNull.Value and a string or
        // boxed number share no common type, so the expression would not compile without the cast.
        // A null property becomes DBNull.Value, which SqlClient sends as SQL NULL.
        case "AR_Design":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Design == null ? (object) DBNull.Value  : item.AR_Design;
          break;
        // FA_CodeFamille is the second required column: it has no DBNull mapping here and none on
        // the read side.
        case "FA_CodeFamille":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value =  item.FA_CodeFamille;
          break;
        case "AR_Substitut":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Substitut == null ? (object) DBNull.Value  : item.AR_Substitut;
          break;
        case "AR_Raccourci":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Raccourci == null ? (object) DBNull.Value  : item.AR_Raccourci;
          break;
        // Nullable numbers box to their underlying value. An AR_Garantie of 12 stores a boxed
        // short 12, and a null stores DBNull.Value, never a boxed null.
        case "AR_Garantie":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Garantie == null ? (object) DBNull.Value  : item.AR_Garantie;
          break;
        case "AR_UnitePoids":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_UnitePoids == null ? (object) DBNull.Value  : item.AR_UnitePoids;
          break;
        // Decimal columns are written with SqlDbType.Decimal and read back through (decimal?)
        // casts, so both directions keep System.Decimal values with no floating-point conversion
        // in between.
        case "AR_PoidsNet":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PoidsNet == null ? (object) DBNull.Value  : item.AR_PoidsNet;
          break;
        case "AR_PoidsBrut":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PoidsBrut == null ? (object) DBNull.Value  : item.AR_PoidsBrut;
          break;
        case "AR_UniteVen":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_UniteVen == null ? (object) DBNull.Value  : item.AR_UniteVen;
          break;
        case "AR_PrixAch":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PrixAch == null ? (object) DBNull.Value  : item.AR_PrixAch;
          break;
        case "AR_Coef":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Coef == null ? (object) DBNull.Value  : item.AR_Coef;
          break;
        case "AR_PrixVen":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PrixVen == null ? (object) DBNull.Value  : item.AR_PrixVen;
          break;
        // AR_PrixTTC is a smallint on both sides, read as short? and written as SmallInt, unlike
        // the decimal price columns around it.
        case "AR_PrixTTC":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_PrixTTC == null ? (object) DBNull.Value  : item.AR_PrixTTC;
          break;
        case "AR_Gamme1":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Gamme1 == null ? (object) DBNull.Value  : item.AR_Gamme1;
          break;
        case "AR_Gamme2":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Gamme2 == null ? (object) DBNull.Value  : item.AR_Gamme2;
          break;
        case "AR_SuiviStock":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_SuiviStock == null ? (object) DBNull.Value  : item.AR_SuiviStock;
          break;
        case "AR_Nomencl":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Nomencl == null ? (object) DBNull.Value  : item.AR_Nomencl;
          break;
        // The five AR_Stat columns share one shape: VarChar and nullable, each bound to its own
        // property.
        case "AR_Stat01":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Stat01 == null ? (object) DBNull.Value  : item.AR_Stat01;
          break;
        case "AR_Stat02":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Stat02 == null ? (object) DBNull.Value  : item.AR_Stat02;
          break;
        case "AR_Stat03":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Stat03 == null ? (object) DBNull.Value  : item.AR_Stat03;
          break;
        case "AR_Stat04":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Stat04 == null ? (object) DBNull.Value  : item.AR_Stat04;
          break;
        case "AR_Stat05":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Stat05 == null ? (object) DBNull.Value  : item.AR_Stat05;
          break;
        // AR_Escompte through AR_Sommeil are all nullable smallints. Their values pass through
        // unchanged, so any range or meaning they carry is decided outside this method.
        case "AR_Escompte":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Escompte == null ? (object) DBNull.Value  : item.AR_Escompte;
          break;
        case "AR_Delai":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Delai == null ? (object) DBNull.Value  : item.AR_Delai;
          break;
        case "AR_HorsStat":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_HorsStat == null ? (object) DBNull.Value  : item.AR_HorsStat;
          break;
        case "AR_VteDebit":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_VteDebit == null ? (object) DBNull.Value  : item.AR_VteDebit;
          break;
        case "AR_NotImp":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_NotImp == null ? (object) DBNull.Value  : item.AR_NotImp;
          break;
        case "AR_Sommeil":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Sommeil == null ? (object) DBNull.Value  : item.AR_Sommeil;
          break;
        // String columns here are sent as VarChar, which is non-Unicode, so characters the
        // column's code page can't hold may not come back unchanged.
        case "AR_Langue1":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Langue1 == null ? (object) DBNull.Value  : item.AR_Langue1;
          break;
        case "AR_Langue2":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Langue2 == null ? (object) DBNull.Value  : item.AR_Langue2;
          break;
        case "AR_EdiCode":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_EdiCode == null ? (object) DBNull.Value  : item.AR_EdiCode;
          break;
        case "AR_CodeBarre":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_CodeBarre == null ? (object) DBNull.Value  : item.AR_CodeBarre;
          break;
        case "AR_CodeFiscal":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_CodeFiscal == null ? (object) DBNull.Value  : item.AR_CodeFiscal;
          break;
        case "AR_Pays":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Pays == null ? (object) DBNull.Value  : item.AR_Pays;
          break;
        // The three AR_Frais groups each hold a VarChar denomination followed by three pairs of a
        // Decimal _Valeur and a SmallInt _Type, making 21 cases in all. The groups differ only in
        // their prefix, so the same pair shape repeats nine times.
        case "AR_Frais01FR_Denomination":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Frais01FR_Denomination == null ? (object) DBNull.Value  : item.AR_Frais01FR_Denomination;
          break;
        case "AR_Frais01FR_Rem01REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais01FR_Rem01REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem01REM_Valeur;
          break;
        case "AR_Frais01FR_Rem01REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais01FR_Rem01REM_Type == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem01REM_Type;
          break;
        case "AR_Frais01FR_Rem02REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais01FR_Rem02REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem02REM_Valeur;
          break;
        case "AR_Frais01FR_Rem02REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais01FR_Rem02REM_Type == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem02REM_Type;
          break;
        case "AR_Frais01FR_Rem03REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais01FR_Rem03REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem03REM_Valeur;
          break;
        case "AR_Frais01FR_Rem03REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais01FR_Rem03REM_Type == null ? (object) DBNull.Value  : item.AR_Frais01FR_Rem03REM_Type;
          break;
        // The second group has the same seven-column shape as the first.
        case "AR_Frais02FR_Denomination":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Frais02FR_Denomination == null ? (object) DBNull.Value  : item.AR_Frais02FR_Denomination;
          break;
        case "AR_Frais02FR_Rem01REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais02FR_Rem01REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem01REM_Valeur;
          break;
        case "AR_Frais02FR_Rem01REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais02FR_Rem01REM_Type == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem01REM_Type;
          break;
        case "AR_Frais02FR_Rem02REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais02FR_Rem02REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem02REM_Valeur;
          break;
        case "AR_Frais02FR_Rem02REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais02FR_Rem02REM_Type == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem02REM_Type;
          break;
        case "AR_Frais02FR_Rem03REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais02FR_Rem03REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem03REM_Valeur;
          break;
        case "AR_Frais02FR_Rem03REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais02FR_Rem03REM_Type == null ? (object) DBNull.Value  : item.AR_Frais02FR_Rem03REM_Type;
          break;
        // The third group has the same seven-column shape again.
        case "AR_Frais03FR_Denomination":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Frais03FR_Denomination == null ? (object) DBNull.Value  : item.AR_Frais03FR_Denomination;
          break;
        case "AR_Frais03FR_Rem01REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais03FR_Rem01REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem01REM_Valeur;
          break;
        case "AR_Frais03FR_Rem01REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais03FR_Rem01REM_Type == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem01REM_Type;
          break;
        case "AR_Frais03FR_Rem02REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais03FR_Rem02REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem02REM_Valeur;
          break;
        case "AR_Frais03FR_Rem02REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais03FR_Rem02REM_Type == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem02REM_Type;
          break;
        case "AR_Frais03FR_Rem03REM_Valeur":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_Frais03FR_Rem03REM_Valeur == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem03REM_Valeur;
          break;
        case "AR_Frais03FR_Rem03REM_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Frais03FR_Rem03REM_Type == null ? (object) DBNull.Value  : item.AR_Frais03FR_Rem03REM_Type;
          break;
        // AR_Condition and AR_PUNet follow the same nullable pattern as the columns before them,
        // as SmallInt and Decimal.
        case "AR_Condition":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Condition == null ? (object) DBNull.Value  : item.AR_Condition;
          break;
        case "AR_PUNet":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PUNet == null ? (object) DBNull.Value  : item.AR_PUNet;
          break;
        case "AR_Contremarque":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Contremarque == null ? (object) DBNull.Value  : item.AR_Contremarque;
          break;
        case "AR_FactPoids":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_FactPoids == null ? (object) DBNull.Value  : item.AR_FactPoids;
          break;
        case "AR_FactForfait":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_FactForfait == null ? (object) DBNull.Value  : item.AR_FactForfait;
          break;
        // DateTime columns go out as SqlDbType.DateTime. A value before the year 1753, such as
        // default(DateTime), is outside that SQL type's range and fails when the command runs, so
        // an unset date should be null rather than default.
        case "AR_DateCreation":
          parameter.SqlDbType = SqlDbType.DateTime;
          parameter.Value = item.AR_DateCreation == null ? (object) DBNull.Value  : item.AR_DateCreation;
          break;
        case "AR_SaisieVar":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_SaisieVar == null ? (object) DBNull.Value  : item.AR_SaisieVar;
          break;
        case "AR_Transfere":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Transfere == null ? (object) DBNull.Value  : item.AR_Transfere;
          break;
        case "AR_Publie":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Publie == null ? (object) DBNull.Value  : item.AR_Publie;
          break;
        // AR_DateModif is written from item like any other column; nothing here stamps it, so it
        // keeps whatever value item holds.
        case "AR_DateModif":
          parameter.SqlDbType = SqlDbType.DateTime;
          parameter.Value = item.AR_DateModif == null ? (object) DBNull.Value  : item.AR_DateModif;
          break;
        case "AR_Photo":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.AR_Photo == null ? (object) DBNull.Value  : item.AR_Photo;
          break;
        // AR_PrixAchNouv, AR_CoefNouv and AR_PrixVenNouv are decimals in the same form as
        // AR_PrixAch, AR_Coef and AR_PrixVen, and AR_DateApplication after them is a DateTime like
        // the other dates.
        case "AR_PrixAchNouv":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PrixAchNouv == null ? (object) DBNull.Value  : item.AR_PrixAchNouv;
          break;
        case "AR_CoefNouv":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_CoefNouv == null ? (object) DBNull.Value  : item.AR_CoefNouv;
          break;
        case "AR_PrixVenNouv":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_PrixVenNouv == null ? (object) DBNull.Value  : item.AR_PrixVenNouv;
          break;
        case "AR_DateApplication":
          parameter.SqlDbType = SqlDbType.DateTime;
          parameter.Value = item.AR_DateApplication == null ? (object) DBNull.Value  : item.AR_DateApplication;
          break;
        case "AR_CoutStd":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_CoutStd == null ? (object) DBNull.Value  : item.AR_CoutStd;
          break;
        case "AR_QteComp":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_QteComp == null ? (object) DBNull.Value  : item.AR_QteComp;
          break;
        case "AR_QteOperatoire":
          parameter.SqlDbType = SqlDbType.Decimal;
          parameter.Value = item.AR_QteOperatoire == null ? (object) DBNull.Value  : item.AR_QteOperatoire;
          break;
        // CO_No and the four CL_No columns are the only Int parameters, matching the int? casts on
        // the read side; every other whole-number column is SmallInt.
        case "CO_No":
          parameter.SqlDbType = SqlDbType.Int;
          parameter.Value = item.CO_No == null ? (object) DBNull.Value  : item.CO_No;
          break;
        case "AR_Prevision":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Prevision == null ? (object) DBNull.Value  : item.AR_Prevision;
          break;
        case "CL_No1":
          parameter.SqlDbType = SqlDbType.Int;
          parameter.Value = item.CL_No1 == null ? (object) DBNull.Value  : item.CL_No1;
          break;
        case "CL_No2":
          parameter.SqlDbType = SqlDbType.Int;
          parameter.Value = item.CL_No2 == null ? (object) DBNull.Value  : item.CL_No2;
          break;
        case "CL_No3":
          parameter.SqlDbType = SqlDbType.Int;
          parameter.Value = item.CL_No3 == null ? (object) DBNull.Value  : item.CL_No3;
          break;
        case "CL_No4":
          parameter.SqlDbType = SqlDbType.Int;
          parameter.Value = item.CL_No4 == null ? (object) DBNull.Value  : item.CL_No4;
          break;
        case "AR_Type":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Type == null ? (object) DBNull.Value  : item.AR_Type;
          break;
        case "RP_CodeDefaut":
          parameter.SqlDbType = SqlDbType.VarChar;
          parameter.Value = item.RP_CodeDefaut == null ? (object) DBNull.Value  : item.RP_CodeDefaut;
          break;
        // AR_Nature through AR_Criticite are more nullable smallints, handled the same way.
        case "AR_Nature":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Nature == null ? (object) DBNull.Value  : item.AR_Nature;
          break;
        case "AR_DelaiFabrication":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_DelaiFabrication == null ? (object) DBNull.Value  : item.AR_DelaiFabrication;
          break;
        case "AR_NbColis":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_NbColis == null ? (object) DBNull.Value  : item.AR_NbColis;
          break;
        case "AR_DelaiPeremption":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_DelaiPeremption == null ? (object) DBNull.Value  : item.AR_DelaiPeremption;
          break;
        case "AR_DelaiSecurite":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_DelaiSecurite == null ? (object) DBNull.Value  : item.AR_DelaiSecurite;
          break;
        case "AR_Fictif":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Fictif == null ? (object) DBNull.Value  : item.AR_Fictif;
          break;
        case "AR_SousTraitance":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_SousTraitance == null ? (object) DBNull.Value  : item.AR_SousTraitance;
          break;
        case "AR_TypeLancement":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_TypeLancement == null ? (object) DBNull.Value  : item.AR_TypeLancement;
          break;
        case "AR_Cycle":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Cycle == null ? (object) DBNull.Value  : item.AR_Cycle;
          break;
        case "AR_Criticite":
          parameter.SqlDbType = SqlDbType.SmallInt;
          parameter.Value = item.AR_Criticite == null ? (object) DBNull.Value  : item.AR_Criticite;
          break;
        // cbCreateur is the only string sent as Char instead of VarChar. A fixed-length char
        // column pads shorter values with spaces, so a value read back may be longer than the one
        // written.
        case "cbCreateur":
          parameter.SqlDbType = SqlDbType.Char;
          parameter.Value = item.cbCreateur == null ? (object) DBNull.Value  : item.cbCreateur;
          break;
        // cbModification is the only SmallDateTime parameter, though it is read back as a plain
        // DateTime?. SmallDateTime keeps minutes rather than seconds and spans a narrower range
        // than DateTime, so a written value can come back rounded.
        case "cbModification":
          parameter.SqlDbType = SqlDbType.SmallDateTime;
          parameter.Value = item.cbModification == null ? (object) DBNull.Value  : item.cbModification;
          break;

        // Any name without a case, including a correct name in other casing, returns null rather
        // than throwing, and the parameter built above is discarded.
        default:
          return null;
      }

      // This line is reached only after a matched case, so a non-null result always has its name,
      // SqlDbType and Value set.
      return parameter;
    }
  }
}
