/*
 * Maps the P_DEVISE table, the widest mapping here, between DataRows and P_DEVISE objects by
 * overriding SageRepositoryV1. It covers nineteen columns: seven strings, four decimals, seven
 * shorts and one DateTime. The read side and the parameter side list the same nineteen names. On
 * reading, a DBNull column becomes a null property. On writing, a null property becomes
 * DBNull.Value, so the column stores SQL NULL rather than the parameter being treated as missing.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
  internal class P_DEVISERepository : SageRepositoryV1<P_DEVISE>
  {
    public P_DEVISERepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_DEVISE";
    }

    /// <summary>
    /// Every column is read by name with a direct unboxing cast. The row must therefore contain all
    /// nineteen columns with matching CLR types: string, decimal, short, and DateTime for
    /// D_AncDate. A missing column throws ArgumentException, and a mismatched type throws
    /// InvalidCastException. D_CodeISONum is read as a string, so its column must be character
    /// data. IsInitializing is true while the initializer runs, because it is assigned first, and
    /// false when the object is returned.
    /// </summary>
    public override P_DEVISE GetObjectFromDataRow(DataRow dataRow)
    {
      var item = new P_DEVISE
      {
        IsInitializing = true,
        D_Intitule = dataRow["D_Intitule"] != System.DBNull.Value ? (string)dataRow["D_Intitule"] : null,
        D_Format = dataRow["D_Format"] != System.DBNull.Value ? (string)dataRow["D_Format"] : null,
        D_Cours = dataRow["D_Cours"] != System.DBNull.Value ? (decimal?)dataRow["D_Cours"] : null,
        D_CoursP = dataRow["D_CoursP"] != System.DBNull.Value ? (decimal?)dataRow["D_CoursP"] : null,
        D_Monnaie = dataRow["D_Monnaie"] != System.DBNull.Value ? (string)dataRow["D_Monnaie"] : null,
        D_SousMonnaie = dataRow["D_SousMonnaie"] != System.DBNull.Value ? (string)dataRow["D_SousMonnaie"] : null,
        D_CodeISO = dataRow["D_CodeISO"] != System.DBNull.Value ? (string)dataRow["D_CodeISO"] : null,
        D_Sigle = dataRow["D_Sigle"] != System.DBNull.Value ? (string)dataRow["D_Sigle"] : null,
        D_Mode = dataRow["D_Mode"] != System.DBNull.Value ? (short?)dataRow["D_Mode"] : null,
        N_DeviseCot = dataRow["N_DeviseCot"] != System.DBNull.Value ? (short?)dataRow["N_DeviseCot"] : null,
        D_CoursClot = dataRow["D_CoursClot"] != System.DBNull.Value ? (decimal?)dataRow["D_CoursClot"] : null,
        D_AncDate = dataRow["D_AncDate"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_AncDate"] : null,
        D_AncCours = dataRow["D_AncCours"] != System.DBNull.Value ? (decimal?)dataRow["D_AncCours"] : null,
        D_AncMode = dataRow["D_AncMode"] != System.DBNull.Value ? (short?)dataRow["D_AncMode"] : null,
        N_DeviseAncCot = dataRow["N_DeviseAncCot"] != System.DBNull.Value ? (short?)dataRow["N_DeviseAncCot"] : null,
        D_CodeRemise = dataRow["D_CodeRemise"] != System.DBNull.Value ? (short?)dataRow["D_CodeRemise"] : null,
        D_Euro = dataRow["D_Euro"] != System.DBNull.Value ? (short?)dataRow["D_Euro"] : null,
        D_CodeISONum = dataRow["D_CodeISONum"] != System.DBNull.Value ? (string)dataRow["D_CodeISONum"] : null,
        cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null
      };
      item.IsInitializing = false;
      return item;
    }

    /// <summary>
    /// Builds a single parameter for the named field. Its name is "@" plus
    /// TextHelper.RemoveDiacritics(fieldName), and its SqlDbType follows the type read in
    /// GetObjectFromDataRow. Callers needing several fields call this once per name.
    /// </summary>
    public override SqlParameter GetSqlParameter(string fieldName, P_DEVISE item)
    {
      var pr = new SqlParameter();
      pr.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

      switch (fieldName)
      {
        case "D_Intitule":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_Intitule == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Intitule;
          break;
        case "D_Format":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_Format == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Format;
          break;
        // The decimal fields D_Cours, D_CoursP, D_CoursClot and D_AncCours set no Precision or
        // Scale. These are derived from each value, so 6.55957m goes as precision 6 and scale 5.
        case "D_Cours":
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.D_Cours == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Cours;
          break;
        case "D_CoursP":
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.D_CoursP == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_CoursP;
          break;
        case "D_Monnaie":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_Monnaie == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Monnaie;
          break;
        case "D_SousMonnaie":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_SousMonnaie == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_SousMonnaie;
          break;
        case "D_CodeISO":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_CodeISO == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_CodeISO;
          break;
        case "D_Sigle":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_Sigle == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Sigle;
          break;
        case "D_Mode":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.D_Mode == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Mode;
          break;
        // N_DeviseCot, like the other short fields, is sent as SmallInt. A boxed short fits its
        // range of -32768 to 32767 without conversion.
        case "N_DeviseCot":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.N_DeviseCot == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.N_DeviseCot;
          break;
        case "D_CoursClot":
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.D_CoursClot == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_CoursClot;
          break;
        // SqlDbType.DateTime accepts only dates from 1753-01-01 to 9999-12-31. A D_AncDate such as
        // DateTime.MinValue fails when the command executes, not here.
        case "D_AncDate":
          pr.SqlDbType = SqlDbType.DateTime;
          if (item.D_AncDate == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_AncDate;
          break;
        case "D_AncCours":
          pr.SqlDbType = SqlDbType.Decimal;
          if (item.D_AncCours == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_AncCours;
          break;
        case "D_AncMode":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.D_AncMode == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_AncMode;
          break;
        case "N_DeviseAncCot":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.N_DeviseAncCot == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.N_DeviseAncCot;
          break;
        case "D_CodeRemise":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.D_CodeRemise == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_CodeRemise;
          break;
        case "D_Euro":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.D_Euro == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_Euro;
          break;
        // D_CodeISONum is sent as VarChar, matching its string read, so a value like "978" is
        // passed as text.
        case "D_CodeISONum":
          pr.SqlDbType = SqlDbType.VarChar;
          if (item.D_CodeISONum == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.D_CodeISONum;
          break;
        case "cbIndice":
          pr.SqlDbType = SqlDbType.SmallInt;
          if (item.cbIndice == null)
            pr.Value = System.DBNull.Value;
          else
            pr.Value = item.cbIndice;
          break;
        // Field names outside the nineteen cases, including the same names in another casing,
        // return null.
        default:
          return null;
      }

      return pr;
    }
  }
}
