/*
 * Maps rows of the P_GAMME table to P_GAMME objects and back to SQL parameters, in the same way as
 * P_EXPEDITIONRepository. Three columns are read under the IsInitializing flag, with DBNull turned
 * into null. GetSqlParameter builds a VarChar or SmallInt parameter for each known field and
 * returns null for any other name.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class P_GAMMERepository : SageRepositoryV1<P_GAMME>
    {
        public P_GAMMERepository(ISageContext context) : base(context) { }
        #region Overriden methods
        public override string GetTableName()
        {
            return "P_GAMME";
        }

        public override P_GAMME GetObjectFromDataRow(DataRow dataRow)
        {
            P_GAMME item = new P_GAMME();
            item.IsInitializing = true;
            
            item.G_Intitule = dataRow["G_Intitule"] != DBNull.Value ? (string)dataRow["G_Intitule"] : default(string);
            // G_Type and cbIndice must come back as smallint, because the cast unboxes to short
            // and any other numeric type would throw InvalidCastException.
            item.G_Type = dataRow["G_Type"] != DBNull.Value ? (short?)dataRow["G_Type"] : default(short?);
            item.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (short?)dataRow["cbIndice"] : default(short?);

            item.IsInitializing = false;
            return item;
        }
        public override SqlParameter GetSqlParameter(string fieldName, P_GAMME item)
        {
            SqlParameter operand = new SqlParameter();
            // For example, 'G_Type' gives '@G_Type', while the switch matches the name as passed
            // in.
            operand.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case nameof(P_GAMME.G_Intitule):
                    operand.SqlDbType = SqlDbType.VarChar;
                    operand.Value = item.G_Intitule == null ? DBNull.Value : (object)item.G_Intitule;
                    break;
                case nameof(P_GAMME.G_Type):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.G_Type == null ? DBNull.Value : (object)item.G_Type;
                    break;
                case nameof(P_GAMME.cbIndice):
                    operand.SqlDbType = SqlDbType.SmallInt;
                    operand.Value = item.cbIndice == null ? DBNull.Value : (object)item.cbIndice;
                    break;
                // Any name other than G_Intitule, G_Type or cbIndice yields null rather than a
                // parameter.
                default:
                    return null;
            }
            return operand;
        }
        #endregion
    }
}
