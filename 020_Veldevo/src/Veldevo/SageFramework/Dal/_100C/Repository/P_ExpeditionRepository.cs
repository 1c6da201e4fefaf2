/*
 * Converts between rows of the P_EXPEDITION table and P_EXPEDITION objects for a SageRepositoryV1
 * repository built on an ISageContext. GetObjectFromDataRow reads ten columns from a DataRow into
 * nullable properties, turning DBNull into null. GetSqlParameter goes the other way, building one
 * typed SqlParameter per column name and turning null back into DBNull. Both methods list the same
 * ten column names, so a column added to one belongs in the other too.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <inheritdoc />
    internal class P_EXPEDITIONRepository : SageRepositoryV1<P_EXPEDITION>
    {
        /// <inheritdoc />
        public P_EXPEDITIONRepository(ISageContext context) : base(context) { }

        /// <inheritdoc />
        public override string GetTableName() => "P_EXPEDITION";



        /// <inheritdoc />
        public override P_EXPEDITION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the properties below are assigned and is cleared
            // only just before the object is returned.
            var obj = new P_EXPEDITION { IsInitializing = true };

            // Each column is looked up by name, so a DataRow lacking any of these columns throws
            // before an object is produced; DBNull becomes null instead of failing the cast.
            obj.E_Intitule = (dataRow["E_Intitule"]) != DBNull.Value ? (string)dataRow["E_Intitule"] : null;
            obj.E_Mode = (dataRow["E_Mode"]) != DBNull.Value ? (string)dataRow["E_Mode"] : null;
            obj.AR_Ref = (dataRow["AR_Ref"]) != DBNull.Value ? (string)dataRow["AR_Ref"] : null;
            // The cast to Int16? unboxes directly, so the stored value must already be a 16-bit
            // integer; an Int32 value, for example, throws InvalidCastException rather than being
            // converted, and the decimal columns likewise need System.Decimal values.
            obj.E_TypeFrais = (dataRow["E_TypeFrais"]) != DBNull.Value ? (Int16?)dataRow["E_TypeFrais"] : (Int16?)null;
            obj.E_ValFrais = (dataRow["E_ValFrais"]) != DBNull.Value ? (decimal?)dataRow["E_ValFrais"] : (decimal?)null;
            obj.E_TypeLigneFrais = (dataRow["E_TypeLigneFrais"]) != DBNull.Value ? (Int16?)dataRow["E_TypeLigneFrais"] : (Int16?)null;
            obj.E_TypeFranco = (dataRow["E_TypeFranco"]) != DBNull.Value ? (Int16?)dataRow["E_TypeFranco"] : (Int16?)null;
            obj.E_ValFranco = (dataRow["E_ValFranco"]) != DBNull.Value ? (decimal?)dataRow["E_ValFranco"] : (decimal?)null;
            obj.E_TypeLigneFranco = (dataRow["E_TypeLigneFranco"]) != DBNull.Value ? (Int16?)dataRow["E_TypeLigneFranco"] : (Int16?)null;
            obj.cbIndice = (dataRow["cbIndice"]) != DBNull.Value ? (Int16?)dataRow["cbIndice"] : (Int16?)null;
            // Reached only after every column has been read; if any read above throws, no object
            // is returned.
            obj.IsInitializing = false;
            return obj;
        }


        /// <inheritdoc />
        public override SqlParameter GetSqlParameter(string fieldName, P_EXPEDITION item)
        {
            var p = new SqlParameter();
            // The name is "@" plus the field name with diacritics removed, so "E_ValFrais" gives
            // "@E_ValFrais"; the switch below still matches on the unaltered fieldName.
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            // Matching is exact and case-sensitive, and a null fieldName matches no case; anything
            // outside the ten listed names reaches default.
            switch (fieldName)
            {
                case "E_Intitule":
                    p.SqlDbType = SqlDbType.VarChar;
                    // A null property is sent as DBNull.Value, because leaving Value null would
                    // mean no value is supplied for the parameter rather than SQL NULL.
                    if (item.E_Intitule is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_Intitule;
                    break;
                case "E_Mode":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.E_Mode is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_Mode;
                    break;
                case "AR_Ref":
                    p.SqlDbType = SqlDbType.VarChar;
                    if (item.AR_Ref is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.AR_Ref;
                    break;
                case "E_TypeFrais":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeFrais is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_TypeFrais;
                    break;
                case "E_ValFrais":
                    // Example: E_ValFrais = 12.5m yields a parameter named @E_ValFrais of type
                    // Decimal with Value 12.5; precision and scale are not set here.
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.E_ValFrais is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_ValFrais;
                    break;
                case "E_TypeLigneFrais":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeLigneFrais is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_TypeLigneFrais;
                    break;
                case "E_TypeFranco":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeFranco is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_TypeFranco;
                    break;
                case "E_ValFranco":
                    p.SqlDbType = SqlDbType.Decimal;
                    if (item.E_ValFranco is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_ValFranco;
                    break;
                case "E_TypeLigneFranco":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.E_TypeLigneFranco is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.E_TypeLigneFranco;
                    break;
                case "cbIndice":
                    p.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice is null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbIndice;
                    break;
                default:
                    // Returning null here skips the final return, so callers get null, not a
                    // half-built parameter, for an unknown field and must check for it.
                    return null;
            }

            return p;
        }


    }
}
