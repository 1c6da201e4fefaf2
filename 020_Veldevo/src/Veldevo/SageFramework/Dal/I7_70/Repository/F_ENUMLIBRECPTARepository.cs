/*
 * Converts between F_ENUMLIBRECPTA rows and objects for SageRepositoryV1, using the same
 * five-column layout as the F_ENUMLIBRECIAL mapping under a different table name. Reading turns
 * each DBNull into null. Writing builds one typed parameter per field and turns null back into
 * DBNull.Value. The types are SmallInt for N_Info and N_File, VarChar for EL_Intitule, Char for
 * cbCreateur and SmallDateTime for cbModification.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;


 namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
   internal class F_ENUMLIBRECPTARepository : SageRepositoryV1<F_ENUMLIBRECPTA>
   {
      public F_ENUMLIBRECPTARepository(ISageContext context) : base(context)
      {
      }

      public override string GetTableName()
      {
         return "F_ENUMLIBRECPTA";
      }



      /// <summary>
      /// Every column is read by name inside the IsInitializing window. A cast failure throws out
      /// of the method, and the flag is never cleared on that path.
      /// </summary>
      public override F_ENUMLIBRECPTA GetObjectFromDataRow(DataRow dataRow)
      {
         var item = new F_ENUMLIBRECPTA { IsInitializing = true };

         // A stored 2 becomes 2, and a SQL NULL becomes null; the value must be boxed as Int16 or
         // the unboxing cast throws.
         item.N_Info = dataRow["N_Info"] == DBNull.Value ? (short?)null : (short)dataRow["N_Info"];
         item.N_File = dataRow["N_File"] == DBNull.Value ? (short?)null : (short)dataRow["N_File"];
         // The DBNull test is written the other way for strings, but a SQL NULL still gives null.
         item.EL_Intitule = dataRow["EL_Intitule"] != DBNull.Value ? (string)dataRow["EL_Intitule"] : null;
         item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
         item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"];

         
         item.IsInitializing = false;

         return item;
      }



      /// <summary>
      /// The field name picks both the SQL type and the value. The name match is exact, so the
      /// labels must equal the column names used in GetObjectFromDataRow.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, F_ENUMLIBRECPTA item)
      {
         var retVal = new SqlParameter();
         retVal.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

         switch (fieldName)
         {
            case "N_Info":
               retVal.SqlDbType = SqlDbType.SmallInt;
               // DBNull.Value rather than null is what makes SqlClient send SQL NULL.
               if (!item.N_Info.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.N_Info;
               break;
            case "N_File":
               retVal.SqlDbType = SqlDbType.SmallInt;
               if (!item.N_File.HasValue)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.N_File;
               break;
            case "EL_Intitule":
               retVal.SqlDbType = SqlDbType.VarChar;
               if (item.EL_Intitule == null)
                  retVal.Value = DBNull.Value;
               else
                  retVal.Value = item.EL_Intitule;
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
               // Names not listed return null, not a parameter.
               return null;
         }

         return retVal;
      }
   }
}
