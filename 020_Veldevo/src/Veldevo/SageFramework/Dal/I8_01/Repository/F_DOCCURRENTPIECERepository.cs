/*
 * Maps rows of the F_DOCCURRENTPIECE table to F_DOCCURRENTPIECE objects and turns those objects
 * back into typed SQL parameters for the SageRepositoryV1 base it plugs into. GetTableName names
 * the table, GetObjectFromDataRow reads one DataRow into a new item, and GetSqlParameter builds
 * one parameter per field name; the column names in both methods must match the table.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DOCCURRENTPIECERepository : SageRepositoryV1<F_DOCCURRENTPIECE>
    {
        /// <summary>
        /// Holds no state of its own; the context is handed straight to the base repository.
        /// </summary>
        public F_DOCCURRENTPIECERepository(ISageContext context) : base(context) { }

        public override string GetTableName() {
            return "F_DOCCURRENTPIECE";
        }

        /// <summary>
        /// Every column read below must exist in the row's table, or the DataRow indexer throws.
        /// </summary>
        public override F_DOCCURRENTPIECE GetObjectFromDataRow(DataRow dataRow) {
            //--------------------------------------
            //Mapping des valeurs de la base vers les proprietes de l'objet
            //--------------------------------------
            F_DOCCURRENTPIECE item = new F_DOCCURRENTPIECE();
            // All assignments sit between raising and lowering IsInitializing, so a new column
            // must be mapped inside that window to be set as part of the load.
            item.IsInitializing = true;
            // DBNull becomes null; any other value is unboxed as short, so a column holding
            // another numeric type would throw InvalidCastException.
            item.DC_Domaine = dataRow["DC_Domaine"] != DBNull.Value ? (short?)(dataRow["DC_Domaine"]) : null;
            item.DC_IdCol = dataRow["DC_IdCol"] != DBNull.Value ? (short?)(dataRow["DC_IdCol"]) : null;
            item.DC_Souche = dataRow["DC_Souche"] != DBNull.Value ? (short?)(dataRow["DC_Souche"]) : null;
            item.DC_Piece = dataRow["DC_Piece"] != DBNull.Value ? (string)(dataRow["DC_Piece"]) : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)(dataRow["cbCreateur"]) : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (Nullable<System.DateTime>)(dataRow["cbModification"]) : null;
            item.IsInitializing = false;
            //--------------------------------------
            return item;
        }

        /// <summary>
        /// A field name not listed in the switch yields null instead of a parameter, so callers
        /// must handle null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCCURRENTPIECE item) {
            SqlParameter parameter = new SqlParameter();
            // The name is '@' plus the field with diacritics stripped, e.g. DC_Piece gives
            // @DC_Piece, while the switch still matches the unstripped name.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            //--------------------------------------
            switch (fieldName) {
                case "DC_Domaine":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // An empty value is sent as DBNull.Value so the column is written as SQL NULL.
                    parameter.Value = item.DC_Domaine.HasValue ? (object)item.DC_Domaine : DBNull.Value;
                    break;
                case "DC_IdCol":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = item.DC_IdCol.HasValue ? (object)item.DC_IdCol : DBNull.Value;
                    break;
                case "DC_Souche":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = item.DC_Souche.HasValue ? (object)item.DC_Souche : DBNull.Value;
                    break;
                case "DC_Piece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.DC_Piece != null ? (object)item.DC_Piece : DBNull.Value;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    parameter.Value = item.cbCreateur != null ? (object)item.cbCreateur : DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    parameter.Value = item.cbModification != null ? (object)item.cbModification : DBNull.Value;
                    break;
                default:
                    return null;
            }
            //--------------------------------------

            return parameter;
        }
    }
}
