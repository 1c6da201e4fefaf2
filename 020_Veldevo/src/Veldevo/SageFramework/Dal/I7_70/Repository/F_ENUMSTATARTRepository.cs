/*
 * Maps F_ENUMSTATART rows to F_ENUMSTATART objects and single fields back to typed SQL parameters
 * for SageRepositoryV1. Unlike the other columns, SA_Enumere has no NULL handling: it is read with
 * a plain string cast and written as held. SA_Champ is SmallInt, SA_Enumere is VarChar, cbCreateur
 * is Char and cbModification is SmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;


 namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
   internal class F_ENUMSTATARTRepository : SageRepositoryV1<F_ENUMSTATART>
   {
      public F_ENUMSTATARTRepository(ISageContext context) : base(context)
      {
      }

      public override string GetTableName()
      {
         return "F_ENUMSTATART";
      }



      public override F_ENUMSTATART GetObjectFromDataRow(DataRow dataRow)
      {
         var item = new F_ENUMSTATART { IsInitializing = true };

         // This if/else has the same effect as the conditional form used on the other lines:
         // DBNull gives null, and anything else is unboxed as Int16.
         if (dataRow["SA_Champ"] == DBNull.Value)
            item.SA_Champ = null;
         else
            item.SA_Champ = (Int16)dataRow["SA_Champ"];
         // With no DBNull test, the row must hold a string here; a SQL NULL would make this cast
         // throw.
         item.SA_Enumere =(string) dataRow["SA_Enumere"];
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
         item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

         
         item.IsInitializing = false;

         return item;
      }



      public override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTATART item)
      {
         var retVal = new SqlParameter();
         retVal.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

         switch (fieldName)
         {
            case "SA_Champ":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.SA_Champ.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.SA_Champ;
               break;
            case "SA_Enumere":
               retVal.SqlDbType = SqlDbType.VarChar;
               // Assigned directly, with no DBNull substitution, matching the read side, which
               // only accepts a non-null value.
               retVal.Value = item.SA_Enumere;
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
               // Any field name other than the four cases returns null.
               return null;
         }

         return retVal;
      }
   }
}
