/*
 * Maps rows of the F_DOCCURRENTPIECE table to F_DOCCURRENTPIECE objects and builds typed
 * SqlParameter values from single fields of such an object, supplying the table-specific parts of
 * a SageRepositoryV1 repository. Every column, on read and on write, treats SQL NULL as a null
 * property. The parameter for a field is named from that field's name.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Has no fields of its own; it passes the context to the base class and overrides only the
    /// table name, the row mapping and the parameter building.
    /// </summary>
    class F_DOCCURRENTPIECERepository : SageRepositoryV1<F_DOCCURRENTPIECE>
    {
        
        public F_DOCCURRENTPIECERepository (ISageContext context)
            : base(context)
        {
        }
        
        public override string GetTableName()
        {
            return "F_DOCCURRENTPIECE";
        }

        /// <summary>
        /// Unlike the depot mapping, every column read here is checked for DBNull, so a row that is
        /// NULL in every column still produces an object with all properties null.
        /// </summary>
        public override F_DOCCURRENTPIECE GetObjectFromDataRow(DataRow dataRow) {
            var item = new F_DOCCURRENTPIECE()
                { IsInitializing = true };
            // DC_Domaine, DC_IdCol and DC_Souche are unboxed as short, so their columns must come
            // back as 16-bit integers; any other numeric type throws InvalidCastException.
            item.DC_Domaine = (dataRow["DC_Domaine"] == DBNull.Value ? (short?)null : (short?)dataRow["DC_Domaine"]);
            item.DC_IdCol = (dataRow["DC_IdCol"] == DBNull.Value ? (short?)null : (short?)dataRow["DC_IdCol"]);
            item.DC_Souche = (dataRow["DC_Souche"] == DBNull.Value ? (short?)null : (short?)dataRow["DC_Souche"]);
                        item.DC_Piece = dataRow["DC_Piece"] != DBNull.Value ? (string)dataRow["DC_Piece"] : null;
                        item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]);
            
            // Cleared only after all six columns are copied; a failing cast leaves the method
            // before this line, so no partly filled object is returned.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null for any fieldName other than the six column names below, which are compared
        /// case-sensitively.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCCURRENTPIECE item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is '@' plus the field name after TextHelper.RemoveDiacritics,
            // while the switch tests the unmodified name.
            param.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                // A null value becomes DBNull.Value so the parameter is sent as SQL NULL. For
                // example, DC_Souche = 2 goes out as SmallInt 2, and DC_Souche = null goes out as
                // NULL.
                case "DC_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_Domaine == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DC_Domaine;
                break;
                case "DC_IdCol":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_IdCol == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DC_IdCol;
                break;
                case "DC_Souche":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_Souche == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DC_Souche;
                break;
                case "DC_Piece":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DC_Piece == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.DC_Piece;
                break;
                // Char is fixed-length, unlike the VarChar used for DC_Piece.
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.cbCreateur;
                break;
                // SmallDateTime rounds to the minute and has a narrower range than DateTime, so
                // this value may not come back exactly as it was read.
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = DBNull.Value;
                    else
                    param.Value = item.cbModification;
                break;
                default:
                    return null;
            }
            return param;
        }
    }
}
