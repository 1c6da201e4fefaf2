/*
 * Converts rows of the F_ARTPRIX table into F_ARTPRIX objects, and converts their properties back
 * into typed SqlParameters. GetTableName supplies the table name, GetObjectFromDataRow builds one
 * object from one DataRow, and GetSqlParameter builds one parameter for one named field. The
 * column names read from a row are the same strings that GetSqlParameter accepts, so any property
 * loaded here can be written back under the same name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_ARTPRIXRepository : SageRepositoryV1<F_ARTPRIX>
    {
        public F_ARTPRIXRepository(ISageContext context) : base(context)
        {

        }

        public override string GetTableName()
        {
    return @"F_ARTPRIX";
    }

        /// <summary>
        /// Reads each column by name, so the DataRow must contain every column listed below; a
        /// missing column makes the indexer throw. Nullable columns map DBNull to null. For
        /// example, a row whose AG_No1 is DBNull gives AG_No1 == null, not 0.
        /// </summary>
        public override F_ARTPRIX GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTPRIX result = new F_ARTPRIX
                {
                        IsInitializing = true,
                        AR_Ref = (string) dataRow[@"AR_Ref"],
                        AG_No1 = dataRow[@"AG_No1"] == DBNull.Value ? null : (int?) dataRow[@"AG_No1"],
                        AG_No2 = dataRow[@"AG_No2"] == DBNull.Value ? null : (int?) dataRow[@"AG_No2"],
                        AR_PUNet = dataRow[@"AR_PUNet"] == DBNull.Value ? null : (decimal?) dataRow[@"AR_PUNet"],
                        AR_CoutStd = dataRow[@"AR_CoutStd"] == DBNull.Value ? null : (decimal?) dataRow[@"AR_CoutStd"],
                        cbCreateur = dataRow[@"cbCreateur"] == DBNull.Value ? null : (string) dataRow[@"cbCreateur"],
                        cbModification = dataRow[@"cbModification"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbModification"],
                        cbCreation = dataRow[@"cbCreation"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbCreation"],
                        cbCreationUser = dataRow[@"cbCreationUser"] == DBNull.Value ? null : (Guid?) dataRow[@"cbCreationUser"]
                        
                        
                    };

            // IsInitializing is set to true at the start of the initializer and cleared only after
            // every column has been assigned. While those assignments run, the object reports that
            // it is still being filled.
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ARTPRIX item)
        {
            SqlParameter prm = new SqlParameter
                                   {
                                       ParameterName =
                                           $@"@{TextHelper.RemoveDiacritics(fieldName)}"
                                   };

            switch (fieldName)
            {
                case "AR_Ref":
                    prm.SqlDbType = SqlDbType.VarChar;
                    prm.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    prm.SqlDbType = SqlDbType.Int;
                    // An empty nullable is sent as DBNull.Value because ADO.NET treats a parameter
                    // whose Value is null as not supplied, not as SQL NULL. With AG_No1 = 12, the
                    // boxed value 12 is sent instead.
                    if (!item.AG_No1.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.AG_No2.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AG_No2;
                    break;
                case "AR_PUNet":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_PUNet.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_PUNet;
                    break;
                case "AR_CoutStd":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AR_CoutStd.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AR_CoutStd;
                    break;
                case "cbCreateur":
                    prm.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    prm.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbModification;
                    break;
                case "cbCreation":
                    prm.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    prm.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreationUser;
                    break;
                default:
                    // Returns before any value is set, so the half-built parameter is dropped.
                    return null;
            }

            return prm;
        }

    }
}
