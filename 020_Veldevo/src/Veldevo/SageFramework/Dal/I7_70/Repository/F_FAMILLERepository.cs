/*
 * Converts rows of the F_FAMILLE table into F_FAMILLE objects, and fields of those objects into
 * SQL parameters, as a concrete repository on top of SageRepositoryV1. GetTableName supplies the
 * table name, GetObjectFromDataRow turns one DataRow into a filled object, and GetSqlParameter
 * turns one named field of an object into a typed SqlParameter. The read and write sides mirror
 * each other: each column read from the row has a matching case in the switch. Short fields are
 * sent as SmallInt, decimal as Decimal, int as Int, strings as VarChar or Char, and the timestamp
 * as SmallDateTime. In both directions a database NULL and a C# null stand for each other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
  /// <summary>
  /// Internal, so only code in the same assembly can create it. The base class is closed over
  /// F_FAMILLE, which fixes the item type that the overrides below take and return.
  /// </summary>
  internal class F_FAMILLERepository : SageRepositoryV1<F_FAMILLE>
  {
    /// <summary>
    /// Passes the context straight to the base constructor and keeps no state of its own, so
    /// instances differ only in the context they were given.
    /// </summary>
    public F_FAMILLERepository(ISageContext context) : base(context)
    {
    }

    /// <summary>
    /// Returns a fixed literal, the same for every instance and every call, so this repository is
    /// bound to one table.
    /// </summary>
    public override string GetTableName()
    {
      // The name is returned bare, with no schema prefix or brackets.
      return "F_FAMILLE";
    }

    /// <summary>
    /// Builds one F_FAMILLE from a row whose columns are looked up by name. The DataRow indexer
    /// throws ArgumentException if a listed column is absent, so the row must carry every column
    /// named here. Nullable columns are compared with DBNull.Value before the cast, because casting
    /// DBNull to short?, decimal?, int?, string or DateTime? throws InvalidCastException. The value
    /// casts unbox, so the stored type must match exactly: an int where short? is expected also
    /// throws. Example: FA_Coef holding 2.5 gives 2.5m, and a NULL FA_Coef gives null.
    /// </summary>
    public override F_FAMILLE GetObjectFromDataRow(DataRow dataRow)
    {
      // Object initializer assignments run in the order written. IsInitializing is therefore true
      // while every other property is assigned, and is set back to false only after the
      // initializer finishes, so whatever F_FAMILLE does while that flag is set applies to each
      // assignment here. FA_CodeFamille is the one column cast without a DBNull check, so a row
      // where it is NULL makes the whole conversion throw instead of yielding a null code.
      F_FAMILLE item = new F_FAMILLE()
      {
        IsInitializing = true,

        FA_CodeFamille = (string)dataRow["FA_CodeFamille"],
        FA_Type = dataRow["FA_Type"] != DBNull.Value ? (short?)dataRow["FA_Type"] : null,
        FA_Intitule = dataRow["FA_Intitule"] != DBNull.Value ? (string)dataRow["FA_Intitule"] : null,
        FA_UniteVen = dataRow["FA_UniteVen"] != DBNull.Value ? (short?)dataRow["FA_UniteVen"] : null,
        FA_Coef = dataRow["FA_Coef"] != DBNull.Value ? (decimal?)dataRow["FA_Coef"] : null,
        FA_SuiviStock = dataRow["FA_SuiviStock"] != DBNull.Value ? (short?)dataRow["FA_SuiviStock"] : null,
        FA_Garantie = dataRow["FA_Garantie"] != DBNull.Value ? (short?)dataRow["FA_Garantie"] : null,
        FA_Central = dataRow["FA_Central"] != DBNull.Value ? (string)dataRow["FA_Central"] : null,
        FA_Stat01 = dataRow["FA_Stat01"] != DBNull.Value ? (string)dataRow["FA_Stat01"] : null,
        FA_Stat02 = dataRow["FA_Stat02"] != DBNull.Value ? (string)dataRow["FA_Stat02"] : null,
        FA_Stat03 = dataRow["FA_Stat03"] != DBNull.Value ? (string)dataRow["FA_Stat03"] : null,
        FA_Stat04 = dataRow["FA_Stat04"] != DBNull.Value ? (string)dataRow["FA_Stat04"] : null,
        FA_Stat05 = dataRow["FA_Stat05"] != DBNull.Value ? (string)dataRow["FA_Stat05"] : null,
        FA_CodeFiscal = dataRow["FA_CodeFiscal"] != DBNull.Value ? (string)dataRow["FA_CodeFiscal"] : null,
        FA_Pays = dataRow["FA_Pays"] != DBNull.Value ? (string)dataRow["FA_Pays"] : null,
        FA_UnitePoids = dataRow["FA_UnitePoids"] != DBNull.Value ? (short?)dataRow["FA_UnitePoids"] : null,
        FA_Escompte = dataRow["FA_Escompte"] != DBNull.Value ? (short?)dataRow["FA_Escompte"] : null,
        FA_Delai = dataRow["FA_Delai"] != DBNull.Value ? (short?)dataRow["FA_Delai"] : null,
        FA_HorsStat = dataRow["FA_HorsStat"] != DBNull.Value ? (short?)dataRow["FA_HorsStat"] : null,
        FA_VteDebit = dataRow["FA_VteDebit"] != DBNull.Value ? (short?)dataRow["FA_VteDebit"] : null,
        FA_NotImp = dataRow["FA_NotImp"] != DBNull.Value ? (short?)dataRow["FA_NotImp"] : null,
        FA_Frais01FR_Denomination = dataRow["FA_Frais01FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais01FR_Denomination"] : null,
        FA_Frais01FR_Rem01REM_Valeur = dataRow["FA_Frais01FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem01REM_Valeur"] : null,
        FA_Frais01FR_Rem01REM_Type = dataRow["FA_Frais01FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem01REM_Type"] : null,
        FA_Frais01FR_Rem02REM_Valeur = dataRow["FA_Frais01FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem02REM_Valeur"] : null,
        FA_Frais01FR_Rem02REM_Type = dataRow["FA_Frais01FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem02REM_Type"] : null,
        FA_Frais01FR_Rem03REM_Valeur = dataRow["FA_Frais01FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais01FR_Rem03REM_Valeur"] : null,
        FA_Frais01FR_Rem03REM_Type = dataRow["FA_Frais01FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais01FR_Rem03REM_Type"] : null,
        FA_Frais02FR_Denomination = dataRow["FA_Frais02FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais02FR_Denomination"] : null,
        FA_Frais02FR_Rem01REM_Valeur = dataRow["FA_Frais02FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem01REM_Valeur"] : null,
        FA_Frais02FR_Rem01REM_Type = dataRow["FA_Frais02FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem01REM_Type"] : null,
        FA_Frais02FR_Rem02REM_Valeur = dataRow["FA_Frais02FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem02REM_Valeur"] : null,
        FA_Frais02FR_Rem02REM_Type = dataRow["FA_Frais02FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem02REM_Type"] : null,
        FA_Frais02FR_Rem03REM_Valeur = dataRow["FA_Frais02FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais02FR_Rem03REM_Valeur"] : null,
        FA_Frais02FR_Rem03REM_Type = dataRow["FA_Frais02FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais02FR_Rem03REM_Type"] : null,
        FA_Frais03FR_Denomination = dataRow["FA_Frais03FR_Denomination"] != DBNull.Value ? (string)dataRow["FA_Frais03FR_Denomination"] : null,
        FA_Frais03FR_Rem01REM_Valeur = dataRow["FA_Frais03FR_Rem01REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem01REM_Valeur"] : null,
        FA_Frais03FR_Rem01REM_Type = dataRow["FA_Frais03FR_Rem01REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem01REM_Type"] : null,
        FA_Frais03FR_Rem02REM_Valeur = dataRow["FA_Frais03FR_Rem02REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem02REM_Valeur"] : null,
        FA_Frais03FR_Rem02REM_Type = dataRow["FA_Frais03FR_Rem02REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem02REM_Type"] : null,
        FA_Frais03FR_Rem03REM_Valeur = dataRow["FA_Frais03FR_Rem03REM_Valeur"] != DBNull.Value ? (decimal?)dataRow["FA_Frais03FR_Rem03REM_Valeur"] : null,
        FA_Frais03FR_Rem03REM_Type = dataRow["FA_Frais03FR_Rem03REM_Type"] != DBNull.Value ? (short?)dataRow["FA_Frais03FR_Rem03REM_Type"] : null,
        FA_Contremarque = dataRow["FA_Contremarque"] != DBNull.Value ? (short?)dataRow["FA_Contremarque"] : null,
        FA_FactPoids = dataRow["FA_FactPoids"] != DBNull.Value ? (short?)dataRow["FA_FactPoids"] : null,
        FA_FactForfait = dataRow["FA_FactForfait"] != DBNull.Value ? (short?)dataRow["FA_FactForfait"] : null,
        FA_Publie = dataRow["FA_Publie"] != DBNull.Value ? (short?)dataRow["FA_Publie"] : null,
        FA_RacineRef = dataRow["FA_RacineRef"] != DBNull.Value ? (string)dataRow["FA_RacineRef"] : null,
        FA_RacineCB = dataRow["FA_RacineCB"] != DBNull.Value ? (string)dataRow["FA_RacineCB"] : null,
        CL_No1 = dataRow["CL_No1"] != DBNull.Value ? (int?)dataRow["CL_No1"] : null,
        CL_No2 = dataRow["CL_No2"] != DBNull.Value ? (int?)dataRow["CL_No2"] : null,
        CL_No3 = dataRow["CL_No3"] != DBNull.Value ? (int?)dataRow["CL_No3"] : null,
        CL_No4 = dataRow["CL_No4"] != DBNull.Value ? (int?)dataRow["CL_No4"] : null,
        FA_Nature = dataRow["FA_Nature"] != DBNull.Value ? (short?)dataRow["FA_Nature"] : null,
        FA_NbColis = dataRow["FA_NbColis"] != DBNull.Value ? (short?)dataRow["FA_NbColis"] : null,
        FA_SousTraitance = dataRow["FA_SousTraitance"] != DBNull.Value ? (short?)dataRow["FA_SousTraitance"] : null,
        FA_Fictif = dataRow["FA_Fictif"] != DBNull.Value ? (short?)dataRow["FA_Fictif"] : null,
        cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
        cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
      };

      // Set IsInitializing to false
      item.IsInitializing = false;

      // Return item
      return item;
    }

    /// <summary>
    /// Builds the parameter for the single field of item named by fieldName and returns it, or
    /// returns null. Nulls on the item become DBNull.Value because SqlClient does not send a
    /// parameter whose Value is null as SQL NULL. Example: fieldName "FA_Coef" with FA_Coef = 1.5m
    /// yields SqlDbType Decimal and Value 1.5m; with FA_Coef null it yields the same type and
    /// DBNull.Value. Each call handles one field, so a caller wanting several parameters calls this
    /// once per field name.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, F_FAMILLE item)
    {
      // Created before the switch so the name is set once for all cases; the default branch
      // returns null and this object is dropped.
      SqlParameter sqlParameter = new SqlParameter();
      // The name is fieldName passed through TextHelper.RemoveDiacritics and prefixed with @,
      // while the switch below matches the unaltered fieldName. Any SQL text that uses this
      // parameter has to refer to it by the transformed name.
      sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
      // C# string switches compare ordinally and case-sensitively, so fieldName must equal a
      // column name exactly; "fa_type", or a name with surrounding spaces, falls through to
      // default.
      switch (fieldName)
      {
        // FA_CodeFamille is the only case assigned without a null check, so a null value here
        // leaves Value null rather than DBNull.Value.
        case "FA_CodeFamille":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          sqlParameter.Value = item.FA_CodeFamille;
          // Each case ends in break, so control reaches the single return at the end; only default
          // leaves early.
          break;

        // SmallInt cases pair with the short? properties read in GetObjectFromDataRow. HasValue
        // false means the object holds null, which is sent as DBNull.Value.
        case "FA_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          // When HasValue is true, the short? is boxed as a plain short, so the parameter carries
          // a short and not a Nullable wrapper.
          if (!item.FA_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Type;
          break;

        // VarChar cases test the string reference against null. An empty string is not null and is
        // sent as an empty value, not as NULL.
        case "FA_Intitule":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Intitule == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Intitule;
          break;

        case "FA_UniteVen":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_UniteVen.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_UniteVen;
          break;

        // Decimal cases carry the decimal? unchanged; FA_Coef = 0m is sent as 0, and only a
        // missing value becomes DBNull.Value.
        case "FA_Coef":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Coef.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Coef;
          break;

        case "FA_SuiviStock":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_SuiviStock.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_SuiviStock;
          break;

        case "FA_Garantie":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Garantie.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Garantie;
          break;

        case "FA_Central":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Central == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Central;
          break;

        case "FA_Stat01":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Stat01 == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Stat01;
          break;

        case "FA_Stat02":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Stat02 == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Stat02;
          break;

        case "FA_Stat03":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Stat03 == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Stat03;
          break;

        case "FA_Stat04":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Stat04 == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Stat04;
          break;

        case "FA_Stat05":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Stat05 == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Stat05;
          break;

        case "FA_CodeFiscal":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_CodeFiscal == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_CodeFiscal;
          break;

        case "FA_Pays":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Pays == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Pays;
          break;

        case "FA_UnitePoids":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_UnitePoids.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_UnitePoids;
          break;

        case "FA_Escompte":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Escompte.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Escompte;
          break;

        case "FA_Delai":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Delai.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Delai;
          break;

        case "FA_HorsStat":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_HorsStat.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_HorsStat;
          break;

        case "FA_VteDebit":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_VteDebit.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_VteDebit;
          break;

        case "FA_NotImp":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_NotImp.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_NotImp;
          break;

        // The three Frais groups repeat one pattern: a VarChar denomination, then three pairs of a
        // Decimal value and a SmallInt type, named Rem01 to Rem03. Adding a column to a group
        // needs a case here and a matching line in GetObjectFromDataRow.
        case "FA_Frais01FR_Denomination":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Frais01FR_Denomination == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Denomination;
          break;

        // A first Frais01 value of 12.5m with type 1 becomes two parameters, one Decimal 12.5m and
        // one SmallInt 1, each built by its own call to this method.
        case "FA_Frais01FR_Rem01REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais01FR_Rem01REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Valeur;
          break;

        case "FA_Frais01FR_Rem01REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais01FR_Rem01REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem01REM_Type;
          break;

        case "FA_Frais01FR_Rem02REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais01FR_Rem02REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Valeur;
          break;

        case "FA_Frais01FR_Rem02REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais01FR_Rem02REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem02REM_Type;
          break;

        case "FA_Frais01FR_Rem03REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais01FR_Rem03REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Valeur;
          break;

        case "FA_Frais01FR_Rem03REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais01FR_Rem03REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais01FR_Rem03REM_Type;
          break;

        // Same shape as the Frais01 group with only the names changed. The names here and in
        // GetObjectFromDataRow must stay identical for the read and write sides to line up.
        case "FA_Frais02FR_Denomination":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Frais02FR_Denomination == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Denomination;
          break;

        case "FA_Frais02FR_Rem01REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais02FR_Rem01REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Valeur;
          break;

        case "FA_Frais02FR_Rem01REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais02FR_Rem01REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem01REM_Type;
          break;

        case "FA_Frais02FR_Rem02REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais02FR_Rem02REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Valeur;
          break;

        case "FA_Frais02FR_Rem02REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais02FR_Rem02REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem02REM_Type;
          break;

        case "FA_Frais02FR_Rem03REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais02FR_Rem03REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Valeur;
          break;

        case "FA_Frais02FR_Rem03REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais02FR_Rem03REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais02FR_Rem03REM_Type;
          break;

        // In all three groups the Valeur and Type entries are nullable independently, so a value
        // may be sent with a NULL type, or a type with a NULL value.
        case "FA_Frais03FR_Denomination":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_Frais03FR_Denomination == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Denomination;
          break;

        case "FA_Frais03FR_Rem01REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais03FR_Rem01REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Valeur;
          break;

        case "FA_Frais03FR_Rem01REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais03FR_Rem01REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem01REM_Type;
          break;

        case "FA_Frais03FR_Rem02REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais03FR_Rem02REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Valeur;
          break;

        case "FA_Frais03FR_Rem02REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais03FR_Rem02REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem02REM_Type;
          break;

        case "FA_Frais03FR_Rem03REM_Valeur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Decimal;
          if (!item.FA_Frais03FR_Rem03REM_Valeur.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Valeur;
          break;

        case "FA_Frais03FR_Rem03REM_Type":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Frais03FR_Rem03REM_Type.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Frais03FR_Rem03REM_Type;
          break;

        // From here the cases return to single short, string and int columns, each following the
        // same null to DBNull.Value rule.
        case "FA_Contremarque":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Contremarque.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Contremarque;
          break;

        case "FA_FactPoids":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_FactPoids.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_FactPoids;
          break;

        case "FA_FactForfait":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_FactForfait.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_FactForfait;
          break;

        case "FA_Publie":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Publie.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Publie;
          break;

        // FA_RacineRef and FA_RacineCB are read as strings and sent as VarChar, like the other
        // text columns.
        case "FA_RacineRef":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_RacineRef == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_RacineRef;
          break;

        case "FA_RacineCB":
          sqlParameter.SqlDbType = System.Data.SqlDbType.VarChar;
          if (item.FA_RacineCB == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_RacineCB;
          break;

        // The four CL_No cases are the only Int-typed parameters; their int? values are boxed as
        // int when present.
        case "CL_No1":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.CL_No1.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.CL_No1;
          break;

        case "CL_No2":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.CL_No2.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.CL_No2;
          break;

        case "CL_No3":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.CL_No3.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.CL_No3;
          break;

        case "CL_No4":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Int;
          if (!item.CL_No4.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.CL_No4;
          break;

        case "FA_Nature":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Nature.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Nature;
          break;

        case "FA_NbColis":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_NbColis.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_NbColis;
          break;

        case "FA_SousTraitance":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_SousTraitance.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_SousTraitance;
          break;

        case "FA_Fictif":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallInt;
          if (!item.FA_Fictif.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.FA_Fictif;
          break;

        // cbCreateur is read as a string but sent as Char rather than VarChar, the only Char case
        // in the switch; a null string still becomes DBNull.Value.
        case "cbCreateur":
          sqlParameter.SqlDbType = System.Data.SqlDbType.Char;
          if (item.cbCreateur == null)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.cbCreateur;
          break;

        // cbModification is read as DateTime? and sent as SmallDateTime, which SQL Server keeps
        // only to the minute and within a narrower range than DateTime. A value outside that range
        // fails when the command runs, not here.
        case "cbModification":
          sqlParameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
          if (!item.cbModification.HasValue)
            sqlParameter.Value = DBNull.Value;
          else
            sqlParameter.Value = item.cbModification;
          break;

        // Any fieldName without a case, including one that differs only in letter case, returns
        // null instead of throwing, and the parameter built above is dropped. Callers must check
        // for null, since adding null to a SqlParameterCollection throws ArgumentNullException.
        default:
          return null;
      }

      // Return
      return sqlParameter;
    }
  }
}
