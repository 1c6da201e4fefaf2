/*
 * Maps rows of the F_NOMENCLAT table to F_NOMENCLAT entities and builds typed SqlParameters from
 * entity fields, as overrides of the generic SageRepository base. GetObjectFromDataRow reads every
 * column by name, turning DBNull into null for nullable properties. GetSqlParameter does the
 * reverse for one field at a time, selected by its exact column name. The SqlDbType chosen for
 * each field matches the CLR type read back for it: Int for int?, SmallInt for short?, Decimal for
 * decimal?, UniqueIdentifier for Guid?.
 */
namespace SageFramework2.Dal._100C_V5
{
   using System.Data;
   using System.Data.SqlClient;
   using System;
   using Veldevo.SageFramework.Common.Helper;
   using SageFramework2.Dal.Repositories;
   using Veldevo.SageFramework.Dal.Interface;

   internal class F_NOMENCLATRepository : SageRepository<F_NOMENCLAT>
   {
      public F_NOMENCLATRepository(ISageContext context)
         : base(context)
      {
      }

      protected override string GetTableName()
      {
         return "F_NOMENCLAT";
      }

      protected override F_NOMENCLAT GetObjectFromDataRow(System.Data.DataRow dataRow)
      {
         // IsInitializing is assigned first in the initializer and cleared only after all columns
         // are copied, so every property setter runs while it is true. AR_Ref and NO_RefDet are
         // cast directly, so DBNull in either column throws InvalidCastException.
         F_NOMENCLAT toReturn = new F_NOMENCLAT
         {
            IsInitializing = true,
            AR_Ref = (string)dataRow["AR_Ref"],
            NO_RefDet = (string)dataRow["NO_RefDet"],
            NO_Qte = dataRow["NO_Qte"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["NO_Qte"],
            AG_No1 = dataRow["AG_No1"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1"],
            AG_No2 = dataRow["AG_No2"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2"],
            NO_Type = dataRow["NO_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_Type"],
            NO_Repartition = dataRow["NO_Repartition"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["NO_Repartition"],
            NO_Operation = dataRow["NO_Operation"] != DBNull.Value ? (string)dataRow["NO_Operation"] : null,
            NO_Commentaire = dataRow["NO_Commentaire"] != DBNull.Value ? (string)dataRow["NO_Commentaire"] : null,
            DE_No = dataRow["DE_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DE_No"],
            NO_Ordre = dataRow["NO_Ordre"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_Ordre"],
            AG_No1Comp = dataRow["AG_No1Comp"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No1Comp"],
            AG_No2Comp = dataRow["AG_No2Comp"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No2Comp"],
            NO_SousTraitance = dataRow["NO_SousTraitance"] == DBNull.Value ? (short?)null : (short?)dataRow["NO_SousTraitance"],
            cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
            cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
            cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"]
         };

         toReturn.IsInitializing = false;
         return toReturn;
      }

      protected override SqlParameter GetSqlParameter(string fieldName, F_NOMENCLAT item)
      {
         SqlParameter param = new SqlParameter();

         // The parameter name is "@" plus fieldName after TextHelperCommon.RemoveDiacritics. The
         // switch still tests the unmodified fieldName.
         param.ParameterName = $"@{TextHelperCommon.RemoveDiacritics(fieldName)}";

         switch (fieldName)
         {

            // AR_Ref and NO_RefDet are written as-is with no DBNull substitution, mirroring the
            // read side, which treats both as always present.
            case "AR_Ref":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = (object)item.AR_Ref;
                  break;
               }
            case "NO_RefDet":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = (object)item.NO_RefDet;
                  break;
               }
            // Boxing a nullable that has a value boxes the underlying value. So NO_Qte = 3.5m
            // gives a Value holding the decimal 3.5m, while NO_Qte = null gives DBNull.Value.
            case "NO_Qte":
               {
                  param.SqlDbType = SqlDbType.Decimal;
                  param.Value = !item.NO_Qte.HasValue ? (object)DBNull.Value : (object)item.NO_Qte;
                  break;
               }
            case "AG_No1":
               {
                  param.SqlDbType = SqlDbType.Int;
                  param.Value = !item.AG_No1.HasValue ? (object)DBNull.Value : (object)item.AG_No1;
                  break;
               }
            case "AG_No2":
               {
                  param.SqlDbType = SqlDbType.Int;
                  param.Value = !item.AG_No2.HasValue ? (object)DBNull.Value : (object)item.AG_No2;
                  break;
               }
            case "NO_Type":
               {
                  // SmallInt matches the short? property, and the same holds for NO_Ordre and
                  // NO_SousTraitance below.
                  param.SqlDbType = SqlDbType.SmallInt;
                  param.Value = !item.NO_Type.HasValue ? (object)DBNull.Value : (object)item.NO_Type;
                  break;
               }
            case "NO_Repartition":
               {
                  param.SqlDbType = SqlDbType.Decimal;
                  param.Value = !item.NO_Repartition.HasValue ? (object)DBNull.Value : (object)item.NO_Repartition;
                  break;
               }
            case "NO_Operation":
               {
                  // String fields map a null reference to DBNull.Value, and an empty string is
                  // passed through as an empty value.
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.NO_Operation == null ? (object)DBNull.Value : (object)item.NO_Operation;
                  break;
               }
            case "NO_Commentaire":
               {
                  param.SqlDbType = SqlDbType.VarChar;
                  param.Value = item.NO_Commentaire == null ? (object)DBNull.Value : (object)item.NO_Commentaire;
                  break;
               }
            case "DE_No":
               {
                  param.SqlDbType = SqlDbType.Int;
                  param.Value = !item.DE_No.HasValue ? (object)DBNull.Value : (object)item.DE_No;
                  break;
               }
            case "NO_Ordre":
               {
                  param.SqlDbType = SqlDbType.SmallInt;
                  param.Value = !item.NO_Ordre.HasValue ? (object)DBNull.Value : (object)item.NO_Ordre;
                  break;
               }
            case "AG_No1Comp":
               {
                  param.SqlDbType = SqlDbType.Int;
                  param.Value = !item.AG_No1Comp.HasValue ? (object)DBNull.Value : (object)item.AG_No1Comp;
                  break;
               }
            case "AG_No2Comp":
               {
                  param.SqlDbType = SqlDbType.Int;
                  param.Value = !item.AG_No2Comp.HasValue ? (object)DBNull.Value : (object)item.AG_No2Comp;
                  break;
               }
            case "NO_SousTraitance":
               {
                  param.SqlDbType = SqlDbType.SmallInt;
                  param.Value = !item.NO_SousTraitance.HasValue ? (object)DBNull.Value : (object)item.NO_SousTraitance;
                  break;
               }
            case "cbCreateur":
               {
                  // Char is the fixed-length type, so the server may pad shorter strings.
                  param.SqlDbType = SqlDbType.Char;
                  param.Value = item.cbCreateur == null ? (object)DBNull.Value : (object)item.cbCreateur;
                  break;
               }
            case "cbModification":
               {
                  // This repository uses DateTime for cbModification, whereas F_MODELERRepository
                  // uses SmallDateTime for the same column name.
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
                  // A Guid? with a value is boxed as a plain Guid, matching UniqueIdentifier.
                  param.SqlDbType = SqlDbType.UniqueIdentifier;
                  param.Value = !item.cbCreationUser.HasValue ? (object)DBNull.Value : (object)item.cbCreationUser;
                  break;
               }

            // Unknown or differently cased field names return null, and no parameter object is
            // handed back.
            default:
               {
                  return null;
               }
         }

         return param;
      }

   }
}
