/*
 * Converts rows of the F_ARTSTOCK table into F_ARTSTOCK objects, and converts their properties
 * back into typed SqlParameters, one field at a time. GetObjectFromDataRow reads twenty columns by
 * name, and GetSqlParameter recognises the same twenty names. AR_Ref and DE_No are read with plain
 * casts and written as-is. Every other column is nullable in both directions: DBNull becomes null
 * when reading, and an empty value becomes DBNull when writing. The C# type chosen for each
 * property matches the SqlDbType used for it: decimal to Decimal, short to SmallInt, int to Int.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_ARTSTOCKRepository : SageRepositoryV1<F_ARTSTOCK>
    {
        public F_ARTSTOCKRepository(ISageContext context) : base(context)
        {

        }

        public override string GetTableName()
        {
    return @"F_ARTSTOCK";
    }

        /// <summary>
        /// Expects a DataRow that holds all twenty columns below, each under the exact name used
        /// here; a missing column makes the indexer throw.
        /// </summary>
        public override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTSTOCK result = new F_ARTSTOCK
                {
                        IsInitializing = true,
                        AR_Ref = (string) dataRow[@"AR_Ref"],
                        DE_No = (int) dataRow[@"DE_No"],
                        AS_QteMini = dataRow[@"AS_QteMini"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteMini"],
                        AS_QteMaxi = dataRow[@"AS_QteMaxi"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteMaxi"],
                        AS_MontSto = dataRow[@"AS_MontSto"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_MontSto"],
                        AS_QteSto = dataRow[@"AS_QteSto"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteSto"],
                        AS_QteRes = dataRow[@"AS_QteRes"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteRes"],
                        AS_QteCom = dataRow[@"AS_QteCom"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteCom"],
                        AS_Principal = dataRow[@"AS_Principal"] == DBNull.Value ? null : (short?) dataRow[@"AS_Principal"],
                        AS_QteResCM = dataRow[@"AS_QteResCM"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteResCM"],
                        AS_QteComCM = dataRow[@"AS_QteComCM"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteComCM"],
                        AS_QtePrepa = dataRow[@"AS_QtePrepa"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QtePrepa"],
                        DP_NoPrincipal = dataRow[@"DP_NoPrincipal"] == DBNull.Value ? null : (int?) dataRow[@"DP_NoPrincipal"],
                        DP_NoControle = dataRow[@"DP_NoControle"] == DBNull.Value ? null : (int?) dataRow[@"DP_NoControle"],
                        AS_QteAControler = dataRow[@"AS_QteAControler"] == DBNull.Value ? null : (decimal?) dataRow[@"AS_QteAControler"],
                        AS_Mouvemente = dataRow[@"AS_Mouvemente"] == DBNull.Value ? null : (short?) dataRow[@"AS_Mouvemente"],
                        cbCreateur = dataRow[@"cbCreateur"] == DBNull.Value ? null : (string) dataRow[@"cbCreateur"],
                        cbModification = dataRow[@"cbModification"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbModification"],
                        cbCreation = dataRow[@"cbCreation"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbCreation"],
                        cbCreationUser = dataRow[@"cbCreationUser"] == DBNull.Value ? null : (Guid?) dataRow[@"cbCreationUser"]
                        
                        
                    };

            // Cleared only once the initializer has assigned all twenty columns, so the flag is
            // true throughout the assignments above.
            result.IsInitializing = false;

            return result;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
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
                    // AR_Ref is assigned with no null test, unlike the nullable fields below that
                    // map an empty value to DBNull.
                    prm.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    prm.SqlDbType = SqlDbType.Int;
                    // DE_No is a plain int, so its value, 0 included, is always sent.
                    prm.Value = item.DE_No;
                    break;
                case "AS_QteMini":
                    // Decimal parameters leave Precision and Scale unset, so the provider infers
                    // them from each value sent.
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteMini.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteMini;
                    break;
                case "AS_QteMaxi":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteMaxi.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteMaxi;
                    break;
                case "AS_MontSto":
                    prm.SqlDbType = SqlDbType.Decimal;
                    // An empty AS_MontSto is sent as DBNull.Value because a parameter whose Value
                    // is null counts as not supplied.
                    if (!item.AS_MontSto.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_MontSto;
                    break;
                case "AS_QteSto":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteSto.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteSto;
                    break;
                case "AS_QteRes":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteRes.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteRes;
                    break;
                case "AS_QteCom":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteCom.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteCom;
                    break;
                case "AS_Principal":
                    // SmallInt matches the short property, so a value such as 1 is sent as a
                    // smallint and a missing value as DBNull.
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AS_Principal.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_Principal;
                    break;
                case "AS_QteResCM":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteResCM.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteResCM;
                    break;
                case "AS_QteComCM":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteComCM.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteComCM;
                    break;
                case "AS_QtePrepa":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QtePrepa.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QtePrepa;
                    break;
                case "DP_NoPrincipal":
                    // DP_NoPrincipal uses Int like DE_No but, being nullable, can also send
                    // DBNull.
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoPrincipal.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.DP_NoPrincipal;
                    break;
                case "DP_NoControle":
                    prm.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoControle.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.DP_NoControle;
                    break;
                case "AS_QteAControler":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteAControler.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_QteAControler;
                    break;
                case "AS_Mouvemente":
                    // AS_Mouvemente uses the same short-to-SmallInt mapping as AS_Principal.
                    prm.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AS_Mouvemente.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AS_Mouvemente;
                    break;
                case "cbCreateur":
                    // Char is fixed-length on the SQL side. Only a null reference becomes DBNull;
                    // an empty string is sent as a value.
                    prm.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SqlDbType.DateTime only holds years from 1753 onward, so earlier DateTime
                    // values cannot be sent through this parameter.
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
                    // UniqueIdentifier matches the Guid? property. An empty value is sent as
                    // DBNull, not as an all-zero Guid.
                    prm.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreationUser;
                    break;
                default:
                    // Unknown names, including differently cased ones such as "as_qtesto", return
                    // null before any SqlDbType or value is set.
                    return null;
            }

            return prm;
        }

    }
}
