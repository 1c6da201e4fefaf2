/*
 * Maps the F_ENUMCOND table between DataRow and F_ENUMCOND objects through the two overrides of
 * SageRepositoryV1. All five columns are nullable on the way in: DBNull becomes null. On the way
 * out, GetSqlParameter builds a typed parameter for one named field, sending null as DBNull.Value.
 * EC_Champ is SmallInt, EC_Enumere is VarChar, EC_Quantite is Decimal, cbCreateur is Char and
 * cbModification is SmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;


 namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
   internal class F_ENUMCONDRepository : SageRepositoryV1<F_ENUMCOND>
   {
      public F_ENUMCONDRepository(ISageContext context) : base(context)
      {
      }

      public override string GetTableName()
      {
         return "F_ENUMCOND";
      }



      /// <summary>
      /// Each value is unboxed to its exact CLR type, so a column stored under another type throws
      /// InvalidCastException rather than being converted.
      /// </summary>
      public override F_ENUMCOND GetObjectFromDataRow(DataRow dataRow)
      {
         // IsInitializing stays true from here until every column has been assigned.
         var item = new F_ENUMCOND { IsInitializing = true };

         item.EC_Champ = dataRow["EC_Champ"] == DBNull.Value ? (short?)null : (short)dataRow["EC_Champ"];
         // For a string, the DBNull test is reversed but gives the same result: a SQL NULL gives
         // null, and anything else is cast to string.
         item.EC_Enumere = dataRow["EC_Enumere"] != DBNull.Value ? (string)dataRow["EC_Enumere"] : null;
         item.EC_Quantite = dataRow["EC_Quantite"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["EC_Quantite"];
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
         item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

         
         item.IsInitializing = false;

         return item;
      }



      /// <summary>
      /// Returns a parameter only for the five names handled here. Matching is exact and
      /// case-sensitive, and any other name yields null.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, F_ENUMCOND item)
      {
         var retVal = new SqlParameter();
         retVal.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

         switch (fieldName)
         {
            case "EC_Champ":
               retVal.SqlDbType = SqlDbType.SmallInt;
               // HasValue false maps to DBNull.Value, which SqlClient sends as SQL NULL; a plain
               // null would leave the parameter without a value.
               if (!item.EC_Champ.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EC_Champ;
               break;
            case "EC_Enumere":
               retVal.SqlDbType = SqlDbType.VarChar;
               if (item.EC_Enumere == null)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EC_Enumere;
               break;
            case "EC_Quantite":
               retVal.SqlDbType = SqlDbType.Decimal;
               if (!item.EC_Quantite.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EC_Quantite;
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
               // The parameter built above is discarded here, so an unknown field gives null and
               // not an untyped parameter.
               return null;
         }

         return retVal;
      }
   }
}
