/*
 * Moves F_DOCCURRENTPIECE data between DataRows, objects and SqlParameters for the
 * SageRepositoryV1 base class. GetObjectFromDataRow reads eight columns, each with a DBNull check,
 * and GetSqlParameter writes the same eight by name, turning null into DBNull.Value. No column is
 * read as required, so a row of all NULLs still loads into an object whose every property is null.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Stateless apart from what the base class keeps from the context.
    /// </summary>
    internal class F_DOCCURRENTPIECERepository : SageRepositoryV1<F_DOCCURRENTPIECE>
    {

        public F_DOCCURRENTPIECERepository(ISageContext context): base(context)
        {
		
        }

        public override string GetTableName()
        {
            return "F_DOCCURRENTPIECE";
        }

        public override F_DOCCURRENTPIECE GetObjectFromDataRow(DataRow dataRow)
        {
            F_DOCCURRENTPIECE x = new F_DOCCURRENTPIECE();
            // IsInitializing is true for the whole copy and is reset to false just before the
            // object is returned.
            x.IsInitializing = true;
            // DC_Domaine, DC_IdCol and DC_Souche are smallint and must arrive boxed as short;
            // DBNull becomes null.
            x.DC_Domaine = (dataRow["DC_Domaine"] == DBNull.Value ? (short?) null : (short?) dataRow["DC_Domaine"]);
            x.DC_IdCol = (dataRow["DC_IdCol"] == DBNull.Value ? (short?) null : (short?) dataRow["DC_IdCol"]);
            x.DC_Souche = (dataRow["DC_Souche"] == DBNull.Value ? (short?) null : (short?) dataRow["DC_Souche"]);
            // DBNull maps to null, and any stored text, blank or not, is kept as is.
            x.DC_Piece = (dataRow["DC_Piece"] != DBNull.Value) ? (string) dataRow["DC_Piece"] : null;
            x.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string) dataRow["cbCreateur"] : null;
            x.cbModification = (dataRow["cbModification"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbModification"]);
            x.cbCreation = (dataRow["cbCreation"] == DBNull.Value ? (DateTime?) null : (DateTime?) dataRow["cbCreation"]);
            x.cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value ? (Guid?) null : (Guid?) dataRow["cbCreationUser"]);
            x.IsInitializing = false;
            return x;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCCURRENTPIECE item)
        {
            SqlParameter result = new SqlParameter();
            // The parameter name comes from RemoveDiacritics on fieldName, while the switch
            // matches the unchanged fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "DC_Domaine":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // A DC_Domaine of 2 is sent as SmallInt 2; an empty DC_Domaine sends
                    // DBNull.Value.
                    result.Value = (item.DC_Domaine.HasValue ? item.DC_Domaine : (object) System.DBNull.Value);
                    break;
                case "DC_IdCol":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DC_IdCol.HasValue ? item.DC_IdCol : (object) System.DBNull.Value);
                    break;
                case "DC_Souche":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    result.Value = (item.DC_Souche.HasValue ? item.DC_Souche : (object) System.DBNull.Value);
                    break;
                case "DC_Piece":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Null text becomes DBNull.Value, so the column is written as SQL NULL.
                    result.Value = (item.DC_Piece == null ? (object) System.DBNull.Value : item.DC_Piece);
                    break;
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    result.Value = (item.cbCreateur == null ? (object) System.DBNull.Value : item.cbCreateur);
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = (item.cbModification.HasValue ? item.cbModification : (object) System.DBNull.Value);
                    break;
                case "cbCreation":
                    result.SqlDbType = System.Data.SqlDbType.DateTime;
                    result.Value = (item.cbCreation.HasValue ? item.cbCreation : (object) System.DBNull.Value);
                    break;
                case "cbCreationUser":
                    result.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    result.Value = (item.cbCreationUser.HasValue ? item.cbCreationUser : (object) System.DBNull.Value);
                    break;
                // Unknown or differently cased names, such as "dc_piece", return null.
                default:
                    return null;
            }
            return result;
        }
		
    }

}
