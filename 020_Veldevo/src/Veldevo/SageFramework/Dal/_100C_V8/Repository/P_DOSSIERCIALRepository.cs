/*
 * Maps rows of the P_DOSSIERCIAL table to P_DOSSIERCIAL objects and turns single fields back into
 * typed SQL parameters, using the same SageRepositoryV1 base and the same two-way pattern as
 * F_LIVRAISONRepository. GetObjectFromDataRow reads a row into a new object, and GetSqlParameter
 * returns one parameter for each known column name, or null for any other name.
 */
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
    /// <summary>
    /// Every column here is nullable in both directions: reading maps DBNull to null and writing
    /// maps null to DBNull, so no column of a row is required to hold a value.
    /// </summary>
    internal class P_DOSSIERCIALRepository : SageRepositoryV1<Veldevo.SageFramework.Dal._100C_V8.Dto.P_DOSSIERCIAL>
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public P_DOSSIERCIALRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns the literal table name, which must match the columns named in the mapping
        /// methods below.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        /// <summary>
        /// Unlike the F_LIVRAISON mapping, every column is read with a DBNull check, so even a row
        /// where all columns are DBNull gives an object whose properties are all null.
        /// </summary>
        public override Veldevo.SageFramework.Dal._100C_V8.Dto.P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // D?clarer une variable interm?diaire afin de pouvoir unifier l'affectation de la clef primaire pour les entit?s simples ou compos?es.
            // Pour cela on b?n?ficie du "Getters-only auto-properties" de C# 6.0 pour alimenter un PK.
            var jusqueIci = new Veldevo.SageFramework.Dal._100C_V8.Dto.P_DOSSIERCIAL { IsInitializing = true,

                D_FormatQte = dataRow["D_FormatQte"] == DBNull.Value ? null : (string)dataRow["D_FormatQte"],
                D_FormatPrix = dataRow["D_FormatPrix"] == DBNull.Value ? null : (string)dataRow["D_FormatPrix"],
                D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["D_ArchivePeriod"],
                D_ValiditePeriod = dataRow["D_ValiditePeriod"] == DBNull.Value ? (Int16?)null : (Int16?)dataRow["D_ValiditePeriod"],
                D_DerniereCloture = dataRow["D_DerniereCloture"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["D_DerniereCloture"],
                D_ImprimeFacture = dataRow["D_ImprimeFacture"] == DBNull.Value ? null : (string)dataRow["D_ImprimeFacture"],
                D_ImprimeCGV = dataRow["D_ImprimeCGV"] == DBNull.Value ? null : (string)dataRow["D_ImprimeCGV"],
                D_FormatParamCpta = dataRow["D_FormatParamCpta"] == DBNull.Value ? null : (string)dataRow["D_FormatParamCpta"],
                CAL_No = dataRow["CAL_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CAL_No"],
            };
            // The flag is lowered only after every column above has been assigned, so it stays
            // true throughout the fill.
            jusqueIci.IsInitializing = false;
            return jusqueIci;
        }

        public override SqlParameter GetSqlParameter(string fieldName, Veldevo.SageFramework.Dal._100C_V8.Dto.P_DOSSIERCIAL item)
        {
            var param = new SqlParameter();
            // With diacritics removed, "CAL_No" becomes "@CAL_No", but the cases below compare
            // against the original fieldName.
            param.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            switch (fieldName)
            {
                // Each case sets the SQL type first and then either the value or DBNull.Value,
                // because SqlClient treats a null Value as a parameter that was not supplied.
                case "D_FormatQte":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQte == null) param.Value = DBNull.Value; else param.Value = item.D_FormatQte;
                    break;
                case "D_FormatPrix":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatPrix == null) param.Value = DBNull.Value; else param.Value = item.D_FormatPrix;
                    break;
                // D_ArchivePeriod is sent as SQL datetime, whose range is narrower than .NET
                // DateTime, so a date outside that range fails when the command runs.
                case "D_ArchivePeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null) param.Value = DBNull.Value; else param.Value = item.D_ArchivePeriod;
                    break;
                case "D_ValiditePeriod":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ValiditePeriod == null) param.Value = DBNull.Value; else param.Value = item.D_ValiditePeriod;
                    break;
                case "D_DerniereCloture":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DerniereCloture == null) param.Value = DBNull.Value; else param.Value = item.D_DerniereCloture;
                    break;
                case "D_ImprimeFacture":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ImprimeFacture == null) param.Value = DBNull.Value; else param.Value = item.D_ImprimeFacture;
                    break;
                case "D_ImprimeCGV":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ImprimeCGV == null) param.Value = DBNull.Value; else param.Value = item.D_ImprimeCGV;
                    break;
                case "D_FormatParamCpta":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatParamCpta == null) param.Value = DBNull.Value; else param.Value = item.D_FormatParamCpta;
                    break;
                // CAL_No is the only Int column here; an int? that has a value boxes as a plain
                // int, which matches SqlDbType.Int.
                case "CAL_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CAL_No == null) param.Value = DBNull.Value; else param.Value = item.CAL_No;
                    break;
                // Unknown names return null, so callers must skip null results.
                default:
                    return null;
            }
            return param;
        }
    }
}
