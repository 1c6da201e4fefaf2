/*
 * Reads rows of the F_ENUMGAMME table into F_ENUMGAMME objects and writes single fields back as
 * typed SQL parameters, supplying SageRepositoryV1 with its table name and column mapping. Every
 * column may be NULL: the reader turns DBNull into null, and the writer turns null into
 * DBNull.Value. EG_Champ and EG_Ligne are SmallInt, EG_Enumere is VarChar, EG_BorneSup is Decimal,
 * cbCreateur is Char and cbModification is SmallDateTime. A column added to one method needs the
 * matching case in the other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;


 namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
   internal class F_ENUMGAMMERepository : SageRepositoryV1<F_ENUMGAMME>
   {
      public F_ENUMGAMMERepository(ISageContext context) : base(context)
      {
      }

      public override string GetTableName()
      {
         return "F_ENUMGAMME";
      }



      /// <summary>
      /// Copies the six columns in a fixed order while IsInitializing is true, then clears the
      /// flag. An unboxing failure on any column throws before the flag is cleared, so no
      /// half-built item is returned.
      /// </summary>
      public override F_ENUMGAMME GetObjectFromDataRow(DataRow dataRow)
      {
         var item = new F_ENUMGAMME { IsInitializing = true };

         // Unboxing requires the stored value to be exactly Int16; for example, a stored 3 becomes
         // 3 and a SQL NULL becomes null.
         item.EG_Champ = dataRow["EG_Champ"] == DBNull.Value ? (short?)null : (short)dataRow["EG_Champ"];
         item.EG_Ligne = dataRow["EG_Ligne"] == DBNull.Value ? (short?)null : (short)dataRow["EG_Ligne"];
         item.EG_Enumere = dataRow["EG_Enumere"] != DBNull.Value ? (string)dataRow["EG_Enumere"] : null;
         // Decimal is unboxed directly, so a NULL bound becomes null rather than 0.
         item.EG_BorneSup = dataRow["EG_BorneSup"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["EG_BorneSup"];
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
         item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

         
         item.IsInitializing = false;

         return item;
      }



      /// <summary>
      /// The parameter name is "@" followed by the field name after TextHelper.RemoveDiacritics. It
      /// is built before the switch and kept only when a case matches.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, F_ENUMGAMME item)
      {
         var retVal = new SqlParameter();
         retVal.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

         switch (fieldName)
         {
            case "EG_Champ":
               retVal.SqlDbType = SqlDbType.SmallInt;
               // A missing value is sent as DBNull.Value, which SqlClient writes as SQL NULL.
               if (!item.EG_Champ.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EG_Champ;
               break;
            case "EG_Ligne":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.EG_Ligne.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EG_Ligne;
               break;
            case "EG_Enumere":
               retVal.SqlDbType = SqlDbType.VarChar;
               if (item.EG_Enumere == null)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EG_Enumere;
               break;
            case "EG_BorneSup":
               retVal.SqlDbType = SqlDbType.Decimal;
               if (!item.EG_BorneSup.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EG_BorneSup;
               break;
            case "cbCreateur":
               retVal.SqlDbType = SqlDbType.Char;
               if (item.cbCreateur == null)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.cbCreateur;
               break;
            case "cbModification":
               retVal.SqlDbType = SqlDbType.SmallDateTime;
               if (!item.cbModification.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.cbModification;
               break;
            default:
               // A field name outside the six cases, including one that differs only in letter
               // case, returns null.
               return null;
         }

         return retVal;
      }
   }
}
