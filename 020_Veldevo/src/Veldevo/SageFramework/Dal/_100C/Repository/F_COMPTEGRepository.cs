/*
 * Converts rows of the F_COMPTEG table into F_COMPTEG objects and builds SQL parameters from those
 * objects, through three overrides of SageRepositoryV1. GetObjectFromDataRow reads 23 columns from
 * one DataRow. For 22 of them it turns DBNull into null, but CG_Num is cast directly and so must
 * hold a value. GetSqlParameter builds one typed parameter per column name and returns null for a
 * name it does not list. The two methods keep no shared state, but their column lists and types
 * have to stay in step.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Repository Sage 100c
    ///
    /// WARNING - This file has been generated
    ///         - Please do not modify
    /// </summary>
    internal class F_COMPTEGRepository : SageRepositoryV1<F_COMPTEG>
    {

        #region Constructor and overridden functions
        /// <summary>
        /// The context is only passed on to the base constructor; this class stores nothing itself.
        /// </summary>
        public F_COMPTEGRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed table name; the column names in the methods below are separate literals
        /// and do not follow a change here.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTEG";
        }

        /// <summary>
        /// Reads all 23 columns by name, so each must exist in the row's table, or DataRow's
        /// indexer throws ArgumentException.
        /// </summary>
        public override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
        {

            var result = new F_COMPTEG();
            // Every property below is assigned while this flag is true, and it is cleared just
            // before the object is returned.
            result.IsInitializing = true;

            // CG_Num is the one column read without a DBNull test: a DBNull here makes the string
            // cast throw InvalidCastException, so every row must carry a value for it.
            result.CG_Num = (string)dataRow["CG_Num"];
            // The other columns use the null-safe pattern; a stored Int16 of 0 gives CG_Type = 0,
            // and only DBNull gives null, while any column type other than Int16 fails to unbox.
            result.CG_Type = dataRow["CG_Type"] != System.DBNull.Value ? (short?)dataRow["CG_Type"] :  null;
            result.CG_Intitule = dataRow["CG_Intitule"] != System.DBNull.Value ? (string)dataRow["CG_Intitule"] :  null;
            result.CG_Classement = dataRow["CG_Classement"] != System.DBNull.Value ? (string)dataRow["CG_Classement"] :  null;
            result.N_Nature = dataRow["N_Nature"] != System.DBNull.Value ? (short?)dataRow["N_Nature"] :  null;
            result.CG_Report = dataRow["CG_Report"] != System.DBNull.Value ? (short?)dataRow["CG_Report"] :  null;
            result.CR_Num = dataRow["CR_Num"] != System.DBNull.Value ? (string)dataRow["CR_Num"] :  null;
            result.CG_Raccourci = dataRow["CG_Raccourci"] != System.DBNull.Value ? (string)dataRow["CG_Raccourci"] :  null;
            result.CG_Saut = dataRow["CG_Saut"] != System.DBNull.Value ? (short?)dataRow["CG_Saut"] :  null;
            result.CG_Regroup = dataRow["CG_Regroup"] != System.DBNull.Value ? (short?)dataRow["CG_Regroup"] :  null;
            result.CG_Analytique = dataRow["CG_Analytique"] != System.DBNull.Value ? (short?)dataRow["CG_Analytique"] :  null;
            result.CG_Echeance = dataRow["CG_Echeance"] != System.DBNull.Value ? (short?)dataRow["CG_Echeance"] :  null;
            result.CG_Quantite = dataRow["CG_Quantite"] != System.DBNull.Value ? (short?)dataRow["CG_Quantite"] :  null;
            result.CG_Lettrage = dataRow["CG_Lettrage"] != System.DBNull.Value ? (short?)dataRow["CG_Lettrage"] :  null;
            result.CG_Tiers = dataRow["CG_Tiers"] != System.DBNull.Value ? (short?)dataRow["CG_Tiers"] :  null;
            // The creation date is unboxed as it comes from the row, with no adjustment to its
            // kind or time zone.
            result.CG_DateCreate = dataRow["CG_DateCreate"] != System.DBNull.Value ? (System.DateTime?)dataRow["CG_DateCreate"] :  null;
            result.CG_Devise = dataRow["CG_Devise"] != System.DBNull.Value ? (short?)dataRow["CG_Devise"] :  null;
            result.N_Devise = dataRow["N_Devise"] != System.DBNull.Value ? (short?)dataRow["N_Devise"] :  null;
            result.TA_Code = dataRow["TA_Code"] != System.DBNull.Value ? (string)dataRow["TA_Code"] :  null;
            result.CG_Sommeil = dataRow["CG_Sommeil"] != System.DBNull.Value ? (short?)dataRow["CG_Sommeil"] :  null;
            result.CG_ReportAnal = dataRow["CG_ReportAnal"] != System.DBNull.Value ? (short?)dataRow["CG_ReportAnal"] :  null;
            // Read as a plain string, although GetSqlParameter binds this column as Char.
            result.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] :  null;
            result.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] :  null;

            // Cleared only when all assignments have succeeded; an exception above leaves the flag
            // set on an object the caller never receives.
            result.IsInitializing = false;
            return result;
        }

        /// <summary>
        /// Builds the parameter for one column. With fieldName "CG_Type", CG_Type = 0 gives
        /// SmallInt with Value 0, because a zero still has HasValue true, while CG_Type null gives
        /// DBNull.Value.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
        {

            var param = new SqlParameter();

            // The switch compares the original fieldName, not the name after RemoveDiacritics, and
            // it is case-sensitive, so only the exact column spelling matches.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            switch (fieldName)
            {
                case "CG_Num": 
                                param.SqlDbType = SqlDbType.VarChar;
                                // The only case with no null test, matching the read above that
                                // treats CG_Num as required; Value receives whatever string the
                                // object holds.
                                param.Value = item.CG_Num;
                    break;
                case "CG_Type": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                // Nullable numbers test HasValue and strings test for null; either
                                // absence becomes DBNull.Value, which ADO.NET sends as SQL NULL.
                                if (!item.CG_Type.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Type; }
                    break;
                case "CG_Intitule": 
                                param.SqlDbType = SqlDbType.VarChar;
                                // An empty string is not null, so it is sent as an empty VarChar
                                // and not as SQL NULL.
                                if (item.CG_Intitule == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Intitule; }
                    break;
                case "CG_Classement": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CG_Classement == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Classement; }
                    break;
                case "N_Nature": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.N_Nature.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.N_Nature; }
                    break;
                case "CG_Report": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Report.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Report; }
                    break;
                case "CR_Num": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CR_Num == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CR_Num; }
                    break;
                case "CG_Raccourci": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.CG_Raccourci == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Raccourci; }
                    break;
                case "CG_Saut": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Saut.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Saut; }
                    break;
                case "CG_Regroup": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Regroup.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Regroup; }
                    break;
                case "CG_Analytique": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Analytique.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Analytique; }
                    break;
                case "CG_Echeance": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Echeance.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Echeance; }
                    break;
                case "CG_Quantite": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Quantite.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Quantite; }
                    break;
                case "CG_Lettrage": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Lettrage.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Lettrage; }
                    break;
                case "CG_Tiers": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Tiers.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Tiers; }
                    break;
                case "CG_DateCreate": 
                                // CG_DateCreate binds as DateTime, while cbModification below
                                // binds as SmallDateTime, so the two date columns do not use the
                                // same SQL type.
                                param.SqlDbType = SqlDbType.DateTime;
                                if (!item.CG_DateCreate.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_DateCreate; }
                    break;
                case "CG_Devise": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Devise.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Devise; }
                    break;
                case "N_Devise": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.N_Devise.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.N_Devise; }
                    break;
                case "TA_Code": 
                                param.SqlDbType = SqlDbType.VarChar;
                                if (item.TA_Code == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.TA_Code; }
                    break;
                case "CG_Sommeil": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_Sommeil.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_Sommeil; }
                    break;
                case "CG_ReportAnal": 
                                param.SqlDbType = SqlDbType.SmallInt;
                                if (!item.CG_ReportAnal.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.CG_ReportAnal; }
                    break;
                case "cbCreateur": 
                                // cbCreateur is the one Char column; this method neither pads nor
                                // trims the string.
                                param.SqlDbType = SqlDbType.Char;
                                if (item.cbCreateur == null) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.cbCreateur; }
                    break;
                case "cbModification": 
                                // SmallDateTime has a narrower range and only minute precision
                                // compared with DateTime.
                                param.SqlDbType = SqlDbType.SmallDateTime;
                                if (!item.cbModification.HasValue) { param.Value = System.DBNull.Value; }
                                else { param.Value = item.cbModification; }
                    break;
                // A name not listed returns null rather than throwing, and the parameter named
                // above is discarded.
                default: return null;
            }

            // Reached only through a break, so every parameter returned has its name, SQL type and
            // value set.
            return param;
        }
        #endregion
    }
}
