/*
 * Converts rows of F_GAMSTOCKEMPL into F_GAMSTOCKEMPL objects and converts single properties of
 * such an object into typed SqlParameters, through the SageRepositoryV1 overrides. Reading and
 * writing share column names and types. AR_Ref, DE_No and DP_No are read and written without null
 * handling. The other columns map DBNull to null on read and null to DBNull.Value on write.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_GAMSTOCKEMPLRepository : SageRepositoryV1<F_GAMSTOCKEMPL>
    {
        public F_GAMSTOCKEMPLRepository(ISageContext context) : base(context)
        {
        }
        
        public override string GetTableName()
        {
            // Literal table name; the DataRow column names used below must all be present in rows
            // read from it.
            return "F_GAMSTOCKEMPL";
        }

        public override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref, DE_No and DP_No are cast directly, so a row with NULL in any of them throws
            // InvalidCastException. DE_No and DP_No are plain int, so the DTO cannot hold a
            // missing value for them. The quantities are unboxed as decimal?, which requires the
            // column to come back as decimal, not as float or int.
            var item = new F_GAMSTOCKEMPL() { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"],
                                            AG_No1 = dataRow["AG_No1"] != DBNull.Value
                                            ? (int?)dataRow["AG_No1"] : default(int?),
                                            AG_No2 = dataRow["AG_No2"] != DBNull.Value
                                            ? (int?)dataRow["AG_No2"] : default(int?),
                                            DE_No = (int)dataRow["DE_No"],
                                            DP_No = (int)dataRow["DP_No"],
                                            GE_QteSto = dataRow["GE_QteSto"] != DBNull.Value
                                            ? (decimal?)dataRow["GE_QteSto"] : default(decimal?),
                                            GE_QtePrepa = dataRow["GE_QtePrepa"] != DBNull.Value
                                            ? (decimal?)dataRow["GE_QtePrepa"] : default(decimal?),
                                            GE_QteAControler = dataRow["GE_QteAControler"] != DBNull.Value
                                            ? (decimal?)dataRow["GE_QteAControler"] : default(decimal?),
                                            cbCreateur = dataRow["cbCreateur"] != DBNull.Value
                                            ? (string)dataRow["cbCreateur"] : default(string),
                                            cbModification = dataRow["cbModification"] != DBNull.Value
                                            ? (DateTime?)dataRow["cbModification"] : default(DateTime?)};
            // Set back to false only after every property has been assigned by the initializer
            // above.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns one parameter for fieldName, or null for a name not listed. With fieldName
        /// "AG_No2" and item.AG_No2 null, the result is an Int parameter with Value DBNull.Value;
        /// with AG_No2 7 it carries 7.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
        {
            var p = new SqlParameter();
            p.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "AR_Ref":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    p.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    // A missing AG_No1 must be sent as DBNull.Value, because SqlClient treats a
                    // null Value as a parameter that was not supplied.
                    if (item.AG_No1.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.AG_No1;
                       break;
                case "AG_No2":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if (item.AG_No2.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.AG_No2;
                       break;
                // DE_No and DP_No are non-nullable on the DTO, so there is no null branch and the
                // value is always an int.
                case "DE_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    p.Value = item.DE_No;
                    break;
                case "DP_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    p.Value = item.DP_No;
                    break;
                case "GE_QteSto":
                    // No precision or scale is set on this Decimal parameter, so SqlClient derives
                    // them from the value being sent.
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GE_QteSto.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GE_QteSto;
                       break;
                case "GE_QtePrepa":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GE_QtePrepa.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GE_QtePrepa;
                       break;
                case "GE_QteAControler":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.GE_QteAControler.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.GE_QteAControler;
                       break;
                case "cbCreateur":
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbCreateur;
                       break;
                case "cbModification":
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue == false)
                        p.Value = DBNull.Value;
                    else
                          p.Value = item.cbModification;
                       break;
                default:
                // Unlisted names, including differently cased ones, return null and discard the
                // parameter built above.
                return null;

            }

            return p;
        }
    }
}
