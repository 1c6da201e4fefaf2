/*
 * Maps rows of the P_EXPEDITION table to P_EXPEDITION objects, and builds typed SQL parameters
 * from their fields, on top of the generic SageRepositoryV1 base that takes the context.
 * GetObjectFromDataRow reads ten named columns, turns DBNull into null, and sets the object's
 * IsInitializing flag around the assignments. GetSqlParameter goes the other way, one field at a
 * time: it picks the SQL type for that field and returns null for any name it does not know.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class P_EXPEDITIONRepository : SageRepositoryV1<P_EXPEDITION>
    {
        public P_EXPEDITIONRepository(ISageContext context) : base(context) { }
        #region Overriden methods
        public override string GetTableName()
        {
            return "P_EXPEDITION";
        }

        /// <summary>
        /// Each column is read by name, so a column missing from the row makes DataRow throw
        /// ArgumentException. DBNull becomes null for strings and nullable numbers alike.
        /// </summary>
        public override P_EXPEDITION GetObjectFromDataRow(DataRow dataRow)
        {
            P_EXPEDITION item = new P_EXPEDITION();
            // The flag stays true only while the fields below are assigned, and it is cleared just
            // before the object is returned.
            item.IsInitializing = true;
            
            item.E_Intitule = dataRow["E_Intitule"] != DBNull.Value ? (string)dataRow["E_Intitule"] : default(string);
            item.E_Mode = dataRow["E_Mode"] != DBNull.Value ? (string)dataRow["E_Mode"] : default(string);
            item.AR_Ref = dataRow["AR_Ref"] != DBNull.Value ? (string)dataRow["AR_Ref"] : default(string);
            // The cast unboxes, so the column must hold a boxed short (SQL smallint). An int or
            // byte value here would throw InvalidCastException.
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
        /// Builds one parameter for the named field of item. The caller gets null instead of a
        /// parameter when the field is not one of the ten mapped below.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_EXPEDITION item)
        {
            SqlParameter operand = new SqlParameter();
            // The name is '@' plus the field name with diacritics removed, so 'E_ValFrais' becomes
            // '@E_ValFrais'. The switch below still matches on the unstripped name.
            operand.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case nameof(P_EXPEDITION.E_Intitule):
                    operand.SqlDbType = SqlDbType.VarChar;
                    // A null value is sent as DBNull.Value, which ADO.NET needs in order to write
                    // SQL NULL. The object cast lets both branches share one type.
                    operand.Value = item.E_Intitule == null ? DBNull.Value : (object)item.E_Intitule;
                    break;
                case nameof(P_EXPEDITION.E_Mode):
                    operand.SqlDbType = SqlDbType.VarChar;
                    operand.Value = item.E_Mode == null ? DBNull.Value : (object)item.E_Mode;
                    break;
                case nameof(P_EXPEDITION.AR_Ref):
                    operand.SqlDbType = SqlDbType.VarChar;
                    operand.Value = item.AR_Ref == null ? DBNull.Value : (object)item.AR_Ref;
                    break;
                case nameof(P_EXPEDITION.E_TypeFrais):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.E_TypeFrais == null ? DBNull.Value : (object)item.E_TypeFrais;
                    break;
                case nameof(P_EXPEDITION.E_ValFrais):
                    operand.SqlDbType = SqlDbType.Decimal;
                    operand.Value = item.E_ValFrais == null ? DBNull.Value : (object)item.E_ValFrais;
                    break;
                case nameof(P_EXPEDITION.E_TypeLigneFrais):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.E_TypeLigneFrais == null ? DBNull.Value : (object)item.E_TypeLigneFrais;
                    break;
                case nameof(P_EXPEDITION.E_TypeFranco):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.E_TypeFranco == null ? DBNull.Value : (object)item.E_TypeFranco;
                    break;
                case nameof(P_EXPEDITION.E_ValFranco):
                    operand.SqlDbType = SqlDbType.Decimal;
                    operand.Value = item.E_ValFranco == null ? DBNull.Value : (object)item.E_ValFranco;
                    break;
                case nameof(P_EXPEDITION.E_TypeLigneFranco):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.E_TypeLigneFranco == null ? DBNull.Value : (object)item.E_TypeLigneFranco;
                    break;
                case nameof(P_EXPEDITION.cbIndice):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.cbIndice == null ? DBNull.Value : (object)item.cbIndice;
                    break;
                // Unknown or misspelled field names, including names that differ only in case,
                // fall through to null rather than throwing.
                default:
                    return null;
            }
            return operand;
        }
        #endregion
    }
}
