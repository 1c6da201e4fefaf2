/*
 * Maps rows of the P_EXPEDITION table to P_EXPEDITION objects and turns single fields of such an
 * object into typed SqlParameter values, as overrides of SageRepository's table-name, row-reading
 * and parameter hooks. Reading and writing match column for column. The same ten columns are read
 * in GetObjectFromDataRow and accepted by GetSqlParameter: strings as VarChar, the type codes and
 * cbIndice as SmallInt, and the two amounts as Decimal. In both directions a database NULL and a
 * C# null stand for each other. The class adds no fields of its own.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_EXPEDITIONRepository : SageRepository<P_EXPEDITION>
    {
        /// <summary>
        /// The context is only handed on to the base constructor; this class keeps no reference of
        /// its own.
        /// </summary>
        public P_EXPEDITIONRepository(ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            // Returned as a bare name with no schema or brackets, and every column name used in
            // the two methods below must belong to this table.
            return "P_EXPEDITION";
        }

        protected override P_EXPEDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is true while the ten properties are assigned and is cleared only
            // after the last one is set.
            P_EXPEDITION expedition = new P_EXPEDITION { IsInitializing = true };
            // Each column is compared with DBNull before casting, because casting DBNull.Value to
            // string or to a nullable number throws InvalidCastException, so a NULL E_Intitule
            // becomes null; indexing a column the row does not contain throws ArgumentException.
            expedition.E_Intitule = dataRow["E_Intitule"] != DBNull.Value ? (string)dataRow["E_Intitule"] : null;
            expedition.E_Mode = dataRow["E_Mode"] != DBNull.Value ? (string)dataRow["E_Mode"] : null;
            expedition.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            // Unboxing to Int16? only succeeds when the column holds a boxed Int16 (smallint); an
            // int column would throw InvalidCastException here, and the decimal? casts likewise
            // need a decimal column.
            expedition.E_TypeFrais = dataRow["E_TypeFrais"] != DBNull.Value ? (Int16?)dataRow["E_TypeFrais"] : null;
            expedition.E_ValFrais = dataRow["E_ValFrais"] != DBNull.Value ? (decimal?)dataRow["E_ValFrais"] : null;
            expedition.E_TypeLigneFrais = dataRow["E_TypeLigneFrais"] != DBNull.Value ? (Int16?)dataRow["E_TypeLigneFrais"] : null;
            expedition.E_TypeFranco = dataRow["E_TypeFranco"] != DBNull.Value ? (Int16?)dataRow["E_TypeFranco"] : null;
            expedition.E_ValFranco = dataRow["E_ValFranco"] != DBNull.Value ? (decimal?)dataRow["E_ValFranco"] : null;
            expedition.E_TypeLigneFranco = dataRow["E_TypeLigneFranco"] != DBNull.Value ? (Int16?)dataRow["E_TypeLigneFranco"] : null;
            expedition.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (Int16?)dataRow["cbIndice"] : null;
            // Cleared last so that every assignment above runs with the flag still set.
            expedition.IsInitializing = false;
            return expedition;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_EXPEDITION item)
        {
            var parameter = new SqlParameter();
            // The parameter name is '@' plus StringTool.RemoveDiacritics applied to fieldName, so
            // SQL that refers to this parameter must be built from the column name in the same
            // way.
            parameter.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                case "E_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // A null property is sent as DBNull.Value rather than null, because ADO.NET
                    // treats a parameter whose Value is null as not supplied instead of as SQL
                    // NULL.
                    if (item.E_Intitule == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_Intitule;
                    }
                    break;
                case "E_Mode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.E_Mode == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_Mode;
                    }
                    break;
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AR_Ref;
                    }
                    break;
                case "E_TypeFrais":
                    // SmallInt matches the Int16? type the reader unboxes this column to; the
                    // other type codes and cbIndice follow the same pairing.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.E_TypeFrais == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeFrais;
                    }
                    break;
                case "E_ValFrais":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.E_ValFrais == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_ValFrais;
                    }
                    break;
                case "E_TypeLigneFrais":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeLigneFrais == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeLigneFrais;
                    }
                    break;
                case "E_TypeFranco":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if(item.E_TypeFranco == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeFranco;
                    }
                    break;
                case "E_ValFranco":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.E_ValFranco == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_ValFranco;
                    }
                    break;
                case "E_TypeLigneFranco":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeLigneFranco == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.E_TypeLigneFranco;
                    }
                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbIndice;
                    }
                    break;

                // Any other name, including one that differs only in case since the string switch
                // is case-sensitive, returns null and no parameter is built.
                default:
                    return null;
            }
            return parameter;
        }

    }
}
