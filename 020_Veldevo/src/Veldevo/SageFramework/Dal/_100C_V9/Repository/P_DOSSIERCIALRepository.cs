/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and turns single object fields
 * back into typed SqlParameter values. The class is a thin subclass of SageRepositoryV1 that
 * supplies three overrides: the table name, a row-to-object reader and a per-field parameter
 * builder. The reader and the builder must agree on column names and SQL types. For example,
 * D_ValiditePeriod is read as Int16 and written as SmallInt.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data.SqlClient;
using System.Data;
using Veldevo.SageFramework.Dal._100C_V9.Dto;

namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
   /// <summary>
   /// Holds no state of its own; everything beyond these overrides comes from the base repository
   /// built on the given context.
   /// </summary>
   internal class P_DOSSIERCIALRepository : SageRepositoryV1<P_DOSSIERCIAL>
   {
      public P_DOSSIERCIALRepository(ISageContext context)
      : base(context){}
      
      /// <summary>
      /// The returned name has to match the table whose columns GetObjectFromDataRow reads by name,
      /// or those lookups fail.
      /// </summary>
      public override string GetTableName()
      { 
         return "P_DOSSIERCIAL"; 
      }
      
      public override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
      { 
         // IsInitializing stays true during every assignment below and is set back to false only
         // just before the item is returned.
         var item = new P_DOSSIERCIAL(){ IsInitializing = true };
         // Each nullable column follows the same pattern: DBNull becomes null, and any other value
         // is cast to the property's type. A missing column makes the DataRow indexer throw, and a
         // column of another type makes the cast throw.
         item.D_FormatQte = (dataRow["D_FormatQte"] != DBNull.Value) ? (string)dataRow["D_FormatQte"] : null;
         item.D_FormatPrix = (dataRow["D_FormatPrix"] != DBNull.Value) ? (string)dataRow["D_FormatPrix"] : null;
         item.D_ArchivePeriod = (dataRow["D_ArchivePeriod"] != DBNull.Value) ? (DateTime?)dataRow["D_ArchivePeriod"] :  null;
         // The boxed value must be exactly Int16, so the column has to be smallint. Unboxing an
         // Int32 as Int16? throws InvalidCastException.
         item.D_ValiditePeriod = (dataRow["D_ValiditePeriod"] != DBNull.Value) ? (Int16?)dataRow["D_ValiditePeriod"] :  null;
         item.D_DerniereCloture = (dataRow["D_DerniereCloture"] != DBNull.Value) ? (DateTime?)dataRow["D_DerniereCloture"] :  null;
         item.D_ImprimeFacture = (dataRow["D_ImprimeFacture"] != DBNull.Value) ? (string)dataRow["D_ImprimeFacture"] : null;
         item.D_ImprimeCGV = (dataRow["D_ImprimeCGV"] != DBNull.Value) ? (string)dataRow["D_ImprimeCGV"] : null;
         item.D_FormatParamCpta = (dataRow["D_FormatParamCpta"] != DBNull.Value) ? (string)dataRow["D_FormatParamCpta"] : null;
         // cbMarq has no DBNull check, so a row whose cbMarq is null throws here instead of
         // producing an item.
         item.cbMarq = (Int32)dataRow["cbMarq"];
         item.CAL_No = (dataRow["CAL_No"] != DBNull.Value) ? (Int32?)dataRow["CAL_No"] :  null;
         item.D_ImprimeCGVLangue1 = (dataRow["D_ImprimeCGVLangue1"] != DBNull.Value) ? (string)dataRow["D_ImprimeCGVLangue1"] : null;
         item.D_ImprimeCGVLangue2 = (dataRow["D_ImprimeCGVLangue2"] != DBNull.Value) ? (string)dataRow["D_ImprimeCGVLangue2"] : null;
         // Runs only if every read above succeeded; an exception leaves a half-filled item that is
         // never returned.
         item.IsInitializing = false;
         return item;
      }
      
      /// <summary>
      /// Builds one parameter for the named field, or returns null when the name is not one of the
      /// twelve handled cases.
      /// </summary>
      public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
      {
         var sqlParameter = new SqlParameter();
         // The field name goes through TextHelper.RemoveDiacritics and gets an "@" prefix. The
         // switch below still matches on the unchanged fieldName.
         sqlParameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
         // Matching is exact and case-sensitive, so "d_formatqte" falls through to default and
         // yields null.
         switch(fieldName)
         {
            case "D_FormatQte": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               // A null property is sent as DBNull.Value because a SqlParameter whose Value is
               // null is treated as not supplied, not as SQL NULL.
               if (item.D_FormatQte == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_FormatQte;
               }
               break;
            
            case "D_FormatPrix": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_FormatPrix == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_FormatPrix;
               }
               break;
            
            case "D_ArchivePeriod": 
               // SQL Server datetime has a narrower range than .NET DateTime, so out-of-range
               // values fail when the command runs, not here.
               sqlParameter.SqlDbType = SqlDbType.DateTime;
               if (item.D_ArchivePeriod == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ArchivePeriod;
               }
               break;
            
            case "D_ValiditePeriod": 
               // SmallInt mirrors the Int16? cast used when reading this column.
               sqlParameter.SqlDbType = SqlDbType.SmallInt;
               if (item.D_ValiditePeriod == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ValiditePeriod;
               }
               break;
            
            case "D_DerniereCloture": 
               sqlParameter.SqlDbType = SqlDbType.DateTime;
               if (item.D_DerniereCloture == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_DerniereCloture;
               }
               break;
            
            case "D_ImprimeFacture": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_ImprimeFacture == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ImprimeFacture;
               }
               break;
            
            case "D_ImprimeCGV": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_ImprimeCGV == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ImprimeCGV;
               }
               break;
            
            case "D_FormatParamCpta": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_FormatParamCpta == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_FormatParamCpta;
               }
               break;
            
            // cbMarq is a non-nullable Int32 on the item, so it has no DBNull branch and always
            // sends its current value.
            case "cbMarq": 
               sqlParameter.SqlDbType = SqlDbType.Int;
                  sqlParameter.Value = item.cbMarq;
               break;
            
            // CAL_No is nullable and is written the same way as the text fields, only with
            // SqlDbType.Int.
            case "CAL_No": 
               sqlParameter.SqlDbType = SqlDbType.Int;
               if (item.CAL_No == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.CAL_No;
               }
               break;
            
            case "D_ImprimeCGVLangue1": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_ImprimeCGVLangue1 == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ImprimeCGVLangue1;
               }
               break;
            
            case "D_ImprimeCGVLangue2": 
               sqlParameter.SqlDbType = SqlDbType.VarChar;
               if (item.D_ImprimeCGVLangue2 == null) 
               { 
                  sqlParameter.Value = DBNull.Value; 
               }
               else
               {
                  sqlParameter.Value = item.D_ImprimeCGVLangue2;
               }
               break;
            
            // Unknown names return null without throwing, and the parameter created above is
            // dropped, so callers must check for null.
            default: return null;
         }
         // Reached only from a matched case, so the parameter always has a name, an SqlDbType and
         // a Value.
         return sqlParameter;
      }      
   }
}
