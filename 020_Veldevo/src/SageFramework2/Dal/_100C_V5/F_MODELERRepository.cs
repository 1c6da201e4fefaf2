/*
 * Maps rows of the F_MODELER table to F_MODELER objects and back for the generic SageRepository
 * base. GetTableName supplies the table name, GetObjectFromDataRow builds one entity from a
 * DataRow, and GetSqlParameter turns a single named field of an entity into a typed SqlParameter.
 * DBNull on the row side corresponds to null on the entity side in both directions.
 */
namespace SageFramework2.Dal._100C_V5
{
   using System.Data;
   using System;
   using SageFramework2.Tools;
   using SageFramework2.Dal.Repositories;
   using System.Data.SqlClient;
   using Veldevo.SageFramework.Dal.Interface;

   internal class F_MODELERRepository : SageRepository<F_MODELER>
   {
      public F_MODELERRepository(ISageContext context)
         : base(context)
      {
      }

      protected override string GetTableName()
      {
         return "F_MODELER";
      }

      protected override F_MODELER GetObjectFromDataRow(System.Data.DataRow dataRow)
      {
         // Object initializer assignments run in written order, so IsInitializing is true while
         // every column property is set. MR_No is unboxed directly, so a DBNull or a non-int value
         // in that column throws InvalidCastException.
         F_MODELER toReturn = new F_MODELER
         {
            IsInitializing = true,
            MR_No = (int)dataRow["MR_No"],
            MR_Intitule = dataRow["MR_Intitule"] != DBNull.Value ? (string)dataRow["MR_Intitule"] : null,
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
            cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
         };

         toReturn.IsInitializing = false;
         return toReturn;
      }

      protected override SqlParameter GetSqlParameter(string fieldName, F_MODELER item)
      {
         SqlParameter param = new SqlParameter();

         // The switch below matches the raw fieldName; only the parameter name passes through
         // RemoveDiacritics.
         param.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

         switch (fieldName)
         {

            case "MR_No":
               {
                  param.SqlDbType = SqlDbType.Int;
                  // MR_No is a non-nullable int, so it is passed without DBNull substitution.
                  param.Value = (object)item.MR_No;
                  break;
               }
            case "MR_Intitule":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.MR_Intitule == null ? (object)DBNull.Value : (object)item.MR_Intitule;
                  break;
               }
            case "cbCreateur":
               {
                  param.SqlDbType = SqlDbType.Char;
                  param.Value = item.cbCreateur == null ? (object)DBNull.Value : (object)item.cbCreateur;
                  break;
               }
            case "cbModification":
               {
                  // This column uses SmallDateTime, which rounds to the minute on the server. A
                  // null cbModification becomes DBNull.Value.
                  param.SqlDbType = SqlDbType.SmallDateTime;
                  param.Value = !item.cbModification.HasValue ? (object)DBNull.Value : (object)item.cbModification;
                  break;
               }

            // Any name not listed yields null instead of a parameter. This includes a case variant
            // such as "mr_no", because a string switch compares ordinally.
            default:
               {
                  return null;
               }
         }

         return param;
      }

   }
}
