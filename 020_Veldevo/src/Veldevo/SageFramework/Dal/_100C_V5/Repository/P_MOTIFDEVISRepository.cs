/*
 * Maps rows of the P_MOTIFDEVIS table to P_MOTIFDEVIS objects and builds typed SQL parameters from
 * their two fields, supplying both conversions to the SageRepositoryV1 base, which receives the
 * context at construction.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class P_MOTIFDEVISRepository : SageRepositoryV1<P_MOTIFDEVIS>
    {
        public P_MOTIFDEVISRepository(ISageContext context) : base(context) { }

        public override string GetTableName()
        {
            return "P_MOTIFDEVIS";
        }

        public override P_MOTIFDEVIS GetObjectFromDataRow(DataRow dataRow)
        {
            var ret = new P_MOTIFDEVIS();
            // Both field assignments happen while IsInitializing is true, and the flag is cleared
            // only after both are set.
            ret.IsInitializing = true;
            // DBNull becomes null; any other value is cast directly, so a column of a different
            // type throws InvalidCastException.
            ret.M_MotifDevis = dataRow["M_MotifDevis"] != DBNull.Value ? (System.String)dataRow["M_MotifDevis"] : null;
            ret.cbIndice = dataRow["cbIndice"] != DBNull.Value ? (System.Int16?)dataRow["cbIndice"] : null;
            ret.IsInitializing = false;

            return ret;
        }

        public override SqlParameter GetSqlParameter(string fieldName, P_MOTIFDEVIS item)
        {
            // The name is "@" plus fieldName passed through TextHelper.RemoveDiacritics.
            var ret = new SqlParameter() { ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)) };
            // Matching is exact and case-sensitive on the unaltered fieldName.
            switch (fieldName)
            {
                case "M_MotifDevis":
                    ret.SqlDbType = SqlDbType.VarChar;
                    ret.Value = item.M_MotifDevis == null ? (object)DBNull.Value : item.M_MotifDevis;
                    break;
                case "cbIndice":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    ret.Value = item.cbIndice == null ? (object)DBNull.Value : item.cbIndice;
                    break;
                // Any other field name returns null rather than a parameter.
                default:
                    ret = null;
                    break;
            }

            return ret;
        }
    }
}
