/*
 * Converts rows of the F_EMODELER table into F_EMODELER objects, and one field of such an object
 * into a typed SQL parameter, for the generic SageRepositoryV1 base. GetObjectFromDataRow reads
 * each column by name and turns DBNull into null for every column except MR_No. GetSqlParameter
 * goes the other way for a single named field, turning null into DBNull.Value. The two methods
 * must list the same columns with the same types: the short columns are SmallInt, ER_VRepart is
 * Decimal, cbCreateur is Char and cbModification is SmallDateTime. The class declares no fields,
 * and the context goes straight to the base constructor.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;


 namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
   internal class F_EMODELERRepository : SageRepositoryV1<F_EMODELER>
   {
      public F_EMODELERRepository(ISageContext context) : base(context)
      {
      }

      public override string GetTableName()
      {
         return "F_EMODELER";
      }



      /// <summary>
      /// Looks each column up by name. A column missing from the row's table makes the DataRow
      /// indexer throw. A boxed value of another CLR type makes the unboxing cast throw
      /// InvalidCastException.
      /// </summary>
      public override F_EMODELER GetObjectFromDataRow(DataRow dataRow)
      {
         // The flag is set in the initializer, before any column is copied, and stays true for
         // every assignment below.
         var item = new F_EMODELER { IsInitializing = true };

         // MR_No has no DBNull test, so the row must hold a non-null int here; a SQL NULL would
         // fail the cast.
         item.MR_No = (int)dataRow["MR_No"];
         // This pattern is used for every other value column. DBNull gives null; otherwise the
         // value is unboxed as short, so a stored 30 gives 30 and a SQL NULL gives null. Unboxing
         // needs an exact Int16, not an int.
         item.N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?)null : (short)dataRow["N_Reglement"];
         item.ER_Condition = dataRow["ER_Condition"] == DBNull.Value ? (short?)null : (short)dataRow["ER_Condition"];
         item.ER_NbJour = dataRow["ER_NbJour"] == DBNull.Value ? (short?)null : (short)dataRow["ER_NbJour"];
         item.ER_JourTb01 = dataRow["ER_JourTb01"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb01"];
         item.ER_JourTb02 = dataRow["ER_JourTb02"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb02"];
         item.ER_JourTb03 = dataRow["ER_JourTb03"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb03"];
         item.ER_JourTb04 = dataRow["ER_JourTb04"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb04"];
         item.ER_JourTb05 = dataRow["ER_JourTb05"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb05"];
         item.ER_JourTb06 = dataRow["ER_JourTb06"] == DBNull.Value ? (short?)null : (short)dataRow["ER_JourTb06"];
         item.ER_TRepart = dataRow["ER_TRepart"] == DBNull.Value ? (short?)null : (short)dataRow["ER_TRepart"];
         item.ER_VRepart = dataRow["ER_VRepart"] == DBNull.Value ? (decimal?)null : (decimal)dataRow["ER_VRepart"];
         // String columns test the opposite way but give the same result: DBNull becomes null, and
         // any other value is cast to string.
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
         item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

         
         // The flag is cleared only after the last column is copied; if any cast above throws, no
         // item is returned.
         item.IsInitializing = false;

         return item;
      }



      /// <summary>
      /// Builds one parameter for one field. The case labels must spell the column names exactly as
      /// GetObjectFromDataRow reads them.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, F_EMODELER item)
      {
         var retVal = new SqlParameter();
         retVal.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

         // A string switch compares ordinally and case-sensitively, so "mr_no" falls through to
         // default.
         switch (fieldName)
         {
            case "MR_No":
               retVal.SqlDbType = SqlDbType.Int;
               retVal.Value = item.MR_No;
               break;
            case "N_Reglement":
               retVal.SqlDbType = SqlDbType.SmallInt;
               // Null becomes DBNull.Value because SqlClient sends DBNull as SQL NULL, while a
               // null Value means no value was supplied. The same test is repeated in each
               // nullable case below.
               if (!item.N_Reglement.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.N_Reglement;
               break;
            case "ER_Condition":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_Condition.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_Condition;
               break;
            case "ER_NbJour":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_NbJour.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_NbJour;
               break;
            case "ER_JourTb01":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb01.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb01;
               break;
            case "ER_JourTb02":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb02.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb02;
               break;
            case "ER_JourTb03":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb03.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb03;
               break;
            case "ER_JourTb04":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb04.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb04;
               break;
            case "ER_JourTb05":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb05.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb05;
               break;
            case "ER_JourTb06":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_JourTb06.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_JourTb06;
               break;
            case "ER_TRepart":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.ER_TRepart.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_TRepart;
               break;
            case "ER_VRepart":
               retVal.SqlDbType = SqlDbType.Decimal;
               if (!item.ER_VRepart.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.ER_VRepart;
               break;
            case "cbCreateur":
               retVal.SqlDbType = SqlDbType.Char;
               if (item.cbCreateur == null)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.cbCreateur;
               break;
            case "cbModification":
               // SmallDateTime rounds to the minute and covers a narrower range than DateTime, so
               // an out-of-range value fails when the command runs.
               retVal.SqlDbType = SqlDbType.SmallDateTime;
               if (!item.cbModification.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.cbModification;
               break;
            default:
               // An unknown field name returns null, and the parameter whose name was already
               // built is dropped, so callers must test for null.
               return null;
         }

         return retVal;
      }
   }
}
