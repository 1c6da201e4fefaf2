/*
 * Converts rows of the F_ARTSTOCKEMPL table into F_ARTSTOCKEMPL objects, and converts their
 * properties back into typed SqlParameters, one field at a time. The AR_Ref, DE_No and DP_No
 * columns are read with plain casts and written without any DBNull handling. The AE_ quantity
 * columns and the cb columns become null when they hold DBNull and are sent as DBNull when empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class F_ARTSTOCKEMPLRepository : SageRepositoryV1<F_ARTSTOCKEMPL>
    {
        public F_ARTSTOCKEMPLRepository(ISageContext context) : base(context)
        {

        }

        public override string GetTableName()
        {
    return @"F_ARTSTOCKEMPL";
    }

        /// <summary>
        /// Builds one object from one row by column name, so every listed column must be present in
        /// the DataRow. The nullable columns map DBNull to null; for example, an AE_QtePrepa of
        /// DBNull becomes null, not 0m.
        /// </summary>
        public override F_ARTSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTSTOCKEMPL result = new F_ARTSTOCKEMPL
                {
                        IsInitializing = true,
                        AR_Ref = (string) dataRow[@"AR_Ref"],
                        DE_No = (int) dataRow[@"DE_No"],
                        DP_No = (int) dataRow[@"DP_No"],
                        AE_QteSto = dataRow[@"AE_QteSto"] == DBNull.Value ? null : (decimal?) dataRow[@"AE_QteSto"],
                        AE_QtePrepa = dataRow[@"AE_QtePrepa"] == DBNull.Value ? null : (decimal?) dataRow[@"AE_QtePrepa"],
                        AE_QteAControler = dataRow[@"AE_QteAControler"] == DBNull.Value ? null : (decimal?) dataRow[@"AE_QteAControler"],
                        cbCreateur = dataRow[@"cbCreateur"] == DBNull.Value ? null : (string) dataRow[@"cbCreateur"],
                        cbModification = dataRow[@"cbModification"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbModification"],
                        cbCreation = dataRow[@"cbCreation"] == DBNull.Value ? null : (DateTime?) dataRow[@"cbCreation"],
                        cbCreationUser = dataRow[@"cbCreationUser"] == DBNull.Value ? null : (Guid?) dataRow[@"cbCreationUser"]
                        
                        
                    };

            // The flag stays true until all eleven columns have been assigned in the initializer
            // above, and is cleared only after the object is complete.
            result.IsInitializing = false;

            return result;
        }

        /// <summary>
        /// Builds one parameter named "@" plus the field name after TextHelper.RemoveDiacritics.
        /// Only names listed in the switch are handled; anything else returns null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCKEMPL item)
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
                case "DE_No":
                    prm.SqlDbType = SqlDbType.Int;
                    // DE_No is a non-nullable int, so its value is always sent, 0 included; this
                    // field has no DBNull path.
                    prm.Value = item.DE_No;
                    break;
                case "DP_No":
                    prm.SqlDbType = SqlDbType.Int;
                    prm.Value = item.DP_No;
                    break;
                case "AE_QteSto":
                    // Precision and Scale are not set, so the provider derives them from the
                    // decimal value being sent.
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AE_QteSto.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AE_QteSto;
                    break;
                case "AE_QtePrepa":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AE_QtePrepa.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AE_QtePrepa;
                    break;
                case "AE_QteAControler":
                    prm.SqlDbType = SqlDbType.Decimal;
                    if (!item.AE_QteAControler.HasValue)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.AE_QteAControler;
                    break;
                case "cbCreateur":
                    // Char is a fixed-length SQL type. The string is passed unchanged, and only a
                    // null reference becomes DBNull.
                    prm.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        prm.Value = DBNull.Value;
                    else
                        prm.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SqlDbType.DateTime only covers years from 1753 onward, so an earlier
                    // DateTime cannot be sent through this parameter.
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
                    // Names from other tables are not recognised here: "AS_QteSto" returns null,
                    // while "AE_QteSto" gives a Decimal parameter.
                    return null;
            }

            return prm;
        }

    }
}
