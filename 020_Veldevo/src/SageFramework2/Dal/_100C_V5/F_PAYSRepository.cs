/*
 * Maps rows of the F_PAYS table to F_PAYS entities and builds typed SqlParameters from them, as
 * overrides of the generic SageRepository base. Every column is treated as nullable on read,
 * including PA_No, so a row with DBNull in any column still produces an entity. GetSqlParameter
 * converts one named field at a time, sending null properties as DBNull.Value and choosing an
 * SqlDbType that matches the property's CLR type.
 */
namespace SageFramework2.Dal._100C_V5
{
   using System.Data;
   using System;
   using SageFramework2.Tools;
   using SageFramework2.Dal.Repositories;
   using System.Data.SqlClient;
   using Veldevo.SageFramework.Dal.Interface;

   internal class F_PAYSRepository : SageRepository<F_PAYS>
   {
      public F_PAYSRepository(ISageContext context)
         : base(context)
      {
      }

      protected override string GetTableName()
      {
         return "F_PAYS";
      }

      protected override F_PAYS GetObjectFromDataRow(System.Data.DataRow dataRow)
      {
         // IsInitializing is true while the initializer assigns each column and is reset before
         // return. A column absent from the row makes the DataRow indexer throw ArgumentException.
         F_PAYS toReturn = new F_PAYS
         {
            IsInitializing = true,
            PA_Intitule = dataRow["PA_Intitule"] != DBNull.Value ? (string)dataRow["PA_Intitule"] : null,
            PA_Code = dataRow["PA_Code"] != DBNull.Value ? (string)dataRow["PA_Code"] : null,
            PA_CodeEdi = dataRow["PA_CodeEdi"] != DBNull.Value ? (string)dataRow["PA_CodeEdi"] : null,
            PA_Assurance = dataRow["PA_Assurance"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["PA_Assurance"],
            PA_Transport = dataRow["PA_Transport"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["PA_Transport"],
            PA_CodeISO2 = dataRow["PA_CodeISO2"] != DBNull.Value ? (string)dataRow["PA_CodeISO2"] : null,
            PA_SEPA = dataRow["PA_SEPA"] == DBNull.Value ? (short?)null : (short?)dataRow["PA_SEPA"],
            PA_No = dataRow["PA_No"] == DBNull.Value ? (int?)null : (int?)dataRow["PA_No"],
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
            cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
            cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
         };

         toReturn.IsInitializing = false;
         return toReturn;
      }

      protected override SqlParameter GetSqlParameter(string fieldName, F_PAYS item)
      {
         SqlParameter param = new SqlParameter();

         // The switch uses the original fieldName, while the "@"-prefixed parameter name goes
         // through StringTool.RemoveDiacritics.
         param.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

         switch (fieldName)
         {

            case "PA_Intitule":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  // A null PA_Intitule is sent as DBNull.Value. Any other string, empty included,
                  // is sent unchanged.
                  param.Value = item.PA_Intitule == null ? (object)DBNull.Value : (object)item.PA_Intitule;
                  break;
               }
            case "PA_Code":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.PA_Code == null ? (object)DBNull.Value : (object)item.PA_Code;
                  break;
               }
            case "PA_CodeEdi":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.PA_CodeEdi == null ? (object)DBNull.Value : (object)item.PA_CodeEdi;
                  break;
               }
            case "PA_Assurance":
               {
                  param.SqlDbType = SqlDbType.Decimal;
                  // A PA_Assurance of 12.5m is boxed as a plain decimal 12.5m, and null becomes
                  // DBNull.Value. No precision or scale is set on the parameter.
                  param.Value = !item.PA_Assurance.HasValue ? (object)DBNull.Value : (object)item.PA_Assurance;
                  break;
               }
            case "PA_Transport":
               {
                  param.SqlDbType = SqlDbType.Decimal;
                  param.Value = !item.PA_Transport.HasValue ? (object)DBNull.Value : (object)item.PA_Transport;
                  break;
               }
            case "PA_CodeISO2":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.PA_CodeISO2 == null ? (object)DBNull.Value : (object)item.PA_CodeISO2;
                  break;
               }
            case "PA_SEPA":
               {
                  param.SqlDbType = SqlDbType.SmallInt;
                  // SmallInt matches the short? read back in GetObjectFromDataRow.
                  param.Value = !item.PA_SEPA.HasValue ? (object)DBNull.Value : (object)item.PA_SEPA;
                  break;
               }
            case "PA_No":
               {
                  param.SqlDbType = SqlDbType.Int;
                  // For example, PA_No = 7 gives a Value holding the int 7, and PA_No = null gives
                  // DBNull.Value.
                  param.Value = !item.PA_No.HasValue ? (object)DBNull.Value : (object)item.PA_No;
                  break;
               }
            case "cbCreateur":
               {
                  // Char is the fixed-length type, as with cbCreateur in the other repositories.
                  param.SqlDbType = SqlDbType.Char;
                  param.Value = item.cbCreateur == null ? (object)DBNull.Value : (object)item.cbCreateur;
                  break;
               }
            case "cbModification":
               {
                  // The audit dates use DateTime, and null maps to DBNull.Value.
                  param.SqlDbType = SqlDbType.DateTime;
                  param.Value = !item.cbModification.HasValue ? (object)DBNull.Value : (object)item.cbModification;
                  break;
               }
            case "cbCreation":
               {
                  param.SqlDbType = SqlDbType.DateTime;
                  param.Value = !item.cbCreation.HasValue ? (object)DBNull.Value : (object)item.cbCreation;
                  break;
               }
            case "cbCreationUser":
               {
                  // A Guid? with a value is boxed as Guid, matching UniqueIdentifier.
                  param.SqlDbType = SqlDbType.UniqueIdentifier;
                  param.Value = !item.cbCreationUser.HasValue ? (object)DBNull.Value : (object)item.cbCreationUser;
                  break;
               }

            // Names outside the listed columns, including case variants, return null.
            default:
               {
                  return null;
               }
         }

         return param;
      }

   }
}
