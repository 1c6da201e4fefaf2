/*
 * Maps rows of the P_EXPEDITION table to P_EXPEDITION objects and back, as a SageRepositoryV1
 * subclass that supplies the table name, a row-to-object reader and a per-field parameter builder.
 * Reading copies ten columns and turns DBNull into null. Writing builds one SqlParameter per
 * requested field name and turns null back into DBNull. Both methods list the same ten column
 * names.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data.SqlClient;
using System;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class P_EXPEDITIONRepository : SageRepositoryV1<P_EXPEDITION>
    {
        public P_EXPEDITIONRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the fixed table name this repository works on.
        /// </summary>
        public override string GetTableName()
        {
            return "P_EXPEDITION";
        }

        /// <summary>
        /// Builds one object from a row that must contain all ten columns under these exact names.
        /// A missing column makes the DataRow indexer throw ArgumentException. A column whose
        /// stored type differs from the cast, for example an int column cast to short?, throws
        /// InvalidCastException.
        /// </summary>
        public override P_EXPEDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is set and lowered just before return,
            // so it is true only while the row's values are copied in.
            var item = new P_EXPEDITION
            {
                IsInitializing = true
            };
            item.E_Intitule = dataRow["E_Intitule"] != DBNull.Value ? (string)dataRow["E_Intitule"] : null;
            item.E_Mode = dataRow["E_Mode"] != DBNull.Value ? (string)dataRow["E_Mode"] : null;
            item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            // A boxed short unboxes to short?, and DBNull yields null, so an empty E_TypeFrais
            // column gives null rather than 0.
            item.E_TypeFrais = dataRow["E_TypeFrais"] != DBNull.Value ? (short?)dataRow["E_TypeFrais"] : default(short?);
            item.E_ValFrais = dataRow["E_ValFrais"] != DBNull.Value ? (decimal?)dataRow["E_ValFrais"] : default(decimal?);
            item.E_TypeLigneFrais = dataRow["E_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["E_TypeLigneFrais"] : default(short?);
            item.E_TypeFranco = dataRow["E_TypeFranco"] != DBNull.Value ? (short?)dataRow["E_TypeFranco"] : default(short?);
            item.E_ValFranco = dataRow["E_ValFranco"] != DBNull.Value ? (decimal?)dataRow["E_ValFranco"] : default(decimal?);
            item.E_TypeLigneFranco = dataRow["E_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["E_TypeLigneFranco"] : default(short?);
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : default(short?);
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns one parameter for a single column of the item, or null for any name the switch
        /// does not list. The string switch is case-sensitive, so "e_mode" also yields null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_EXPEDITION item)
        {
            var parameter = new SqlParameter();
            // The parameter name is the field name passed through TextHelper.RemoveDiacritics,
            // with an @ prefix.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "E_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.E_Intitule == null)
                    {
                        // DBNull.Value is stored instead of null because ADO.NET treats a
                        // parameter whose Value is null as not supplied rather than as SQL NULL.
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_Intitule;
                    }
                    break;
                case "E_Mode":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.E_Mode == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_Mode;
                    }
                    break;
                case "AR_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AR_Ref;
                    }
                    break;
                case "E_TypeFrais":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // default(short?) is null, so this tests only for a missing value. E_TypeFrais
                    // = 0 is sent as 0, and only null becomes DBNull.
                    if (item.E_TypeFrais == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeFrais;
                    }
                    break;
                case "E_ValFrais":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    // This is the same null test for decimal?: a value of 0m is sent as 0, not as
                    // NULL. No precision or scale is set on the parameter here.
                    if (item.E_ValFrais == default(decimal?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_ValFrais;
                    }
                    break;
                case "E_TypeLigneFrais":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.E_TypeLigneFrais == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeLigneFrais;
                    }
                    break;
                case "E_TypeFranco":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.E_TypeFranco == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeFranco;
                    }
                    break;
                case "E_ValFranco":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.E_ValFranco == default(decimal?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_ValFranco;
                    }
                    break;
                case "E_TypeLigneFranco":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.E_TypeLigneFranco == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeLigneFranco;
                    }
                    break;
                case "cbIndice":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.cbIndice == default(short?))
                    {
                        parameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbIndice;
                    }
                    break;
                default:
                    // Unlisted field names end here without building a parameter, so callers
                    // receive null and must check for it.
                    return null;
            }
            return parameter;
        }
    }
}
