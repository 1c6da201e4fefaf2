/*
 * Maps rows of the F_ECRITUREA table to F_ECRITUREA objects and back to SQL parameters, by
 * overriding the same three SageRepositoryV1 members as the other repositories. EC_No,
 * N_Analytique and CA_Num are read and written as required values. The other columns map DBNull to
 * null on read and null back to DBNull.Value on write.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository for F_ECRITUREA entities. It keeps no state of its own beyond the base class.
    /// </summary>
    internal class F_ECRITUREARepository : SageRepositoryV1<F_ECRITUREA>
    {
        public F_ECRITUREARepository(ISageContext context)
            : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ECRITUREA";
        }

        /// <summary>
        /// Retourne une entité selon DataRow
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public override F_ECRITUREA GetObjectFromDataRow(DataRow dataRow)
        {
            // EC_No, N_Analytique and CA_Num are cast with no DBNull check, so a NULL in any of
            // them throws an InvalidCastException. N_Analytique must arrive as a boxed short, and
            // a boxed int throws.
            F_ECRITUREA item = new F_ECRITUREA
            {
                IsInitializing = true,
                EC_No = (int)dataRow["EC_No"],
                N_Analytique = (short)dataRow["N_Analytique"],
                EA_Ligne = dataRow["EA_Ligne"] != DBNull.Value ? (short?)dataRow["EA_Ligne"] : (short?)null,
                CA_Num = (string)dataRow["CA_Num"],
                EA_Montant = dataRow["EA_Montant"] != DBNull.Value ? (decimal?)dataRow["EA_Montant"] : (decimal?)null,
                EA_Quantite = dataRow["EA_Quantite"] != DBNull.Value ? (decimal?)dataRow["EA_Quantite"] : (decimal?)null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null
            };

            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// retourne un sqlParameter
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public override SqlParameter GetSqlParameter(string fieldName, F_ECRITUREA item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is built as in the other repositories: "@" plus the field name after
            // TextHelper.RemoveDiacritics. The switch still matches on the raw name.
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "EC_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;

                // N_Analytique is a non-nullable short sent as SmallInt, so 0 is sent as 0, never
                // as NULL.
                case "N_Analytique":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = item.N_Analytique;
                    break;

                case "EA_Ligne":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.EA_Ligne.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Ligne;
                    break;

                // CA_Num gets no DBNull substitution, unlike the nullable text fields, so its
                // string is passed as it stands.
                case "CA_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.CA_Num;
                    break;

                // Decimal parameters set no Precision or Scale, so SqlClient infers them from the
                // value. For example, 12.50m is sent with the scale of that value.
                case "EA_Montant":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EA_Montant.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Montant;
                    break;

                case "EA_Quantite":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.EA_Quantite.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.EA_Quantite;
                    break;

                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;

                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;

                default:
                    // Returns null for any unmatched name, exactly as the F_EBANQUE repository
                    // does.
                    return null;
            }
            return parameter;
        }
    }

}
