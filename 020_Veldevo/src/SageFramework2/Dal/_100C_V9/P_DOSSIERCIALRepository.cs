/*
 * Maps rows of P_DOSSIERCIAL to P_DOSSIERCIAL objects, and single fields back to typed
 * SqlParameter objects, for the SageRepository base class. GetObjectFromDataRow reads each column
 * into the matching property and turns DBNull into null or an empty nullable. GetSqlParameter does
 * the reverse for one named field and turns null back into DBNull.Value. cbMarq is the only column
 * read and written without a null check.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// The constructor passes the context to the base class and adds no state of its own.
    /// </summary>
    internal class P_DOSSIERCIALRepository : SageRepository<P_DOSSIERCIAL>
    {
        public P_DOSSIERCIALRepository(ISageContext context) : base(context) { }   
        
        protected override string GetTableName()
        {
            return "P_DOSSIERCIAL";
        }

        /// <summary>
        /// Every column below must exist in the row's table, since the DataRow indexer throws
        /// ArgumentException for an unknown name. Types must match exactly because the casts unbox,
        /// so D_ValiditePeriod must be stored as Int16 and CAL_No as Int32.
        /// </summary>
        protected override P_DOSSIERCIAL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing brackets all the assignments: it is set true here and cleared only
            // after the last property is filled.
            var o = new P_DOSSIERCIAL{IsInitializing = true};
            o.D_FormatQte = dataRow["D_FormatQte"] != DBNull.Value ? (string)dataRow["D_FormatQte"]: null;
            o.D_FormatPrix = dataRow["D_FormatPrix"] != DBNull.Value ? (string)dataRow["D_FormatPrix"]: null;
            // Date columns become DateTime?, so a NULL D_ArchivePeriod leaves the property without
            // a value rather than holding DateTime.MinValue.
            o.D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value ? new DateTime?() : (System.DateTime)dataRow["D_ArchivePeriod"];
            o.D_ValiditePeriod = dataRow["D_ValiditePeriod"] == DBNull.Value ? new short?() : (System.Int16)dataRow["D_ValiditePeriod"];
            o.D_DerniereCloture = dataRow["D_DerniereCloture"] == DBNull.Value ? new DateTime?() : (System.DateTime)dataRow["D_DerniereCloture"];
            o.D_ImprimeFacture = dataRow["D_ImprimeFacture"] != DBNull.Value ? (string)dataRow["D_ImprimeFacture"]: null;
            o.D_ImprimeCGV = dataRow["D_ImprimeCGV"] != DBNull.Value ? (string)dataRow["D_ImprimeCGV"]: null;
            o.D_FormatParamCpta = dataRow["D_FormatParamCpta"] != DBNull.Value ? (string)dataRow["D_FormatParamCpta"]: null;
            // cbMarq is unboxed directly, so a NULL there throws InvalidCastException and no
            // object is returned.
            o.cbMarq = (int)dataRow["cbMarq"];
            o.CAL_No = dataRow["CAL_No"] == DBNull.Value ? new int?() : (System.Int32)dataRow["CAL_No"];
            o.D_ImprimeCGVLangue1 = dataRow["D_ImprimeCGVLangue1"] != DBNull.Value ? (string)dataRow["D_ImprimeCGVLangue1"]: null;
            o.D_ImprimeCGVLangue2 = dataRow["D_ImprimeCGVLangue2"] != DBNull.Value ? (string)dataRow["D_ImprimeCGVLangue2"]: null;
            o.IsInitializing = false;
            return o;
        }

        /// <summary>
        /// Produces the parameter for one field, or null for a name not in the switch. The switch
        /// compares the raw fieldName exactly and case-sensitively, while the parameter name uses
        /// the RemoveDiacritics result.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIERCIAL item)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            switch (fieldName)
            {
                case "D_FormatQte":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    // Null strings and empty nullables are sent as DBNull.Value, because SqlClient
                    // treats a null Value as a parameter that was not supplied.
                    if (item.D_FormatQte == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_FormatQte;
                    

                    break;
                case "D_FormatPrix":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_FormatPrix == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_FormatPrix;
                    

                    break;
                case "D_ArchivePeriod":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                   
                    // DateTime values go out as SqlDbType.DateTime; when D_ArchivePeriod has a
                    // value, the boxed DateTime itself is assigned.
                    if (! item.D_ArchivePeriod.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ArchivePeriod;
                    

                    break;
                case "D_ValiditePeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    if (! item.D_ValiditePeriod.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ValiditePeriod;
                    

                    break;
                case "D_DerniereCloture":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                   
                    if (! item.D_DerniereCloture.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_DerniereCloture;
                    

                    break;
                case "D_ImprimeFacture":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_ImprimeFacture == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ImprimeFacture;
                    

                    break;
                case "D_ImprimeCGV":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_ImprimeCGV == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ImprimeCGV;
                    

                    break;
                case "D_FormatParamCpta":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_FormatParamCpta == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_FormatParamCpta;
                    

                    break;
                case "cbMarq":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // cbMarq has no null branch, which matches how the row mapper reads it.
                    sqlParameter.Value = item.cbMarq;
                    break;
                case "CAL_No":
                    // CAL_No is the one nullable int in this table, so it uses the HasValue test
                    // with SqlDbType.Int.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                   
                    if (! item.CAL_No.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.CAL_No;
                    

                    break;
                case "D_ImprimeCGVLangue1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_ImprimeCGVLangue1 == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ImprimeCGVLangue1;
                    

                    break;
                case "D_ImprimeCGVLangue2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.D_ImprimeCGVLangue2 == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.D_ImprimeCGVLangue2;
                    

                    break;
                // An unknown field name, such as 'd_formatqte' in lower case, returns null, and
                // the parameter built above is dropped.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
