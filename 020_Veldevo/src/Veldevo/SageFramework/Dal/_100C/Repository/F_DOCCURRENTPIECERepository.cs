/*
 * Maps rows of the F_DOCCURRENTPIECE table to F_DOCCURRENTPIECE objects and builds typed
 * SqlParameters back from them, in the same shape as F_DEPOTRepository. GetObjectFromDataRow reads
 * six columns and turns DBNull into null. GetSqlParameter handles the same six names, turns null
 * into DBNull and returns null for any other name.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_DOCCURRENTPIECERepository : SageRepositoryV1<F_DOCCURRENTPIECE>
    {
        public F_DOCCURRENTPIECERepository(ISageContext context) : base(context)
        {
        }

		public override string GetTableName()
        {
            return "F_DOCCURRENTPIECE";
        }		

        public override F_DOCCURRENTPIECE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing brackets the assignments as in the F_DEPOT mapping; here every
            // column, DC_Piece included, tolerates DBNull, so no column is required to hold a
            // value.
            F_DOCCURRENTPIECE item = new F_DOCCURRENTPIECE { IsInitializing = true };
            // The three smallint columns unbox to short?; a column stored as any other integer
            // type would make the cast throw InvalidCastException.
            item.DC_Domaine = dataRow["DC_Domaine"] == System.DBNull.Value ? null : (short?) dataRow["DC_Domaine"];
			item.DC_IdCol = dataRow["DC_IdCol"] == System.DBNull.Value ? null : (short?) dataRow["DC_IdCol"];
			item.DC_Souche = dataRow["DC_Souche"] == System.DBNull.Value ? null : (short?) dataRow["DC_Souche"];
			item.DC_Piece = dataRow["DC_Piece"] != System.DBNull.Value ? (string) dataRow["DC_Piece"] : null;
			item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string) dataRow["cbCreateur"] : null;
			item.cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?) dataRow["cbModification"];
			item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCCURRENTPIECE item)
        {
            var sqlParameter = new SqlParameter();
            // The name is cleaned by RemoveDiacritics, but the switch below still matches the raw
            // fieldName.
            sqlParameter.ParameterName = $@"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
				// The three smallint fields share SqlDbType.SmallInt, matching the short? casts on
				// the read side.
				case "DC_Domaine":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_Domaine == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DC_Domaine;
                    break;
				case "DC_IdCol":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_IdCol == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DC_IdCol;
                    break;
				case "DC_Souche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DC_Souche == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DC_Souche;
                    break;
				case "DC_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DC_Piece == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.DC_Piece;
                    break;
				case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
				case "cbModification":
                    // SmallDateTime keeps only minutes, so the seconds of cbModification are not
                    // stored.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = System.DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                // Names outside the six cases return null, so a caller gets no parameter, not an
                // exception, for a column this table does not have.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
