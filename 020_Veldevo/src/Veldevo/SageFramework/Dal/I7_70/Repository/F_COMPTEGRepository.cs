/*
 * Converts between rows of the F_COMPTEG table and F_COMPTEG records for the SageRepositoryV1
 * base. GetObjectFromDataRow reads each column of a DataRow into a new record and maps DBNull to
 * null, except for CG_Num, which is read as a required value. GetSqlParameter goes the other way,
 * building one typed SqlParameter for a named field and mapping null back to DBNull. Types
 * correspond on both sides: Int16 columns are written as SmallInt, strings as VarChar or Char, and
 * dates as SmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

// ReSharper disable once CheckNamespace
namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository for one table; it adds only the table name and the two mappings to
    /// SageRepositoryV1.
    /// </summary>
    internal class F_COMPTEGRepository : SageRepositoryV1<F_COMPTEG>
    {
        /// <summary>
        /// Passes the context straight to the base; no fields are kept here.
        /// </summary>
        public F_COMPTEGRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Literal table name; it must be the table whose columns are listed in both mapping
        /// methods.
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTEG";
        }

        /// <summary>
        /// Creates one record per row. Every column named below must exist in the row, since
        /// indexing a DataRow with an unknown column name throws. Nullable columns are checked
        /// against DBNull.Value before the cast, because casting DBNull to a nullable type throws
        /// rather than returning null.
        /// </summary>
        public override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
        {
            var record = new F_COMPTEG();
            // Held true while properties are assigned and reset just before the record is
            // returned; a failed cast leaves the half-built record unreturned.
            record.IsInitializing = true;
            // CG_Num has no DBNull check, so a row with NULL there throws InvalidCastException;
            // every other column may be NULL.
            record.CG_Num = (string)dataRow["CG_Num"];
            // Unboxed as Int16?, so the column must arrive as a boxed Int16; an Int32 value would
            // throw even if small. Every numeric column of this table is read this way.
            record.CG_Type = dataRow["CG_Type"] == DBNull.Value ? null : (Int16?)dataRow["CG_Type"];
            record.CG_Intitule = dataRow["CG_Intitule"] == DBNull.Value ? null : (string)dataRow["CG_Intitule"];
            record.CG_Classement = dataRow["CG_Classement"] == DBNull.Value ? null : (string)dataRow["CG_Classement"];
            record.N_Nature = dataRow["N_Nature"] == DBNull.Value ? null : (Int16?)dataRow["N_Nature"];
            record.CG_Report = dataRow["CG_Report"] == DBNull.Value ? null : (Int16?)dataRow["CG_Report"];
            record.CR_Num = dataRow["CR_Num"] == DBNull.Value ? null : (string)dataRow["CR_Num"];
            record.CG_Raccourci = dataRow["CG_Raccourci"] == DBNull.Value ? null : (string)dataRow["CG_Raccourci"];
            record.CG_Saut = dataRow["CG_Saut"] == DBNull.Value ? null : (Int16?)dataRow["CG_Saut"];
            record.CG_Regroup = dataRow["CG_Regroup"] == DBNull.Value ? null : (Int16?)dataRow["CG_Regroup"];
            record.CG_Analytique = dataRow["CG_Analytique"] == DBNull.Value ? null : (Int16?)dataRow["CG_Analytique"];
            record.CG_Echeance = dataRow["CG_Echeance"] == DBNull.Value ? null : (Int16?)dataRow["CG_Echeance"];
            record.CG_Quantite = dataRow["CG_Quantite"] == DBNull.Value ? null : (Int16?)dataRow["CG_Quantite"];
            record.CG_Lettrage = dataRow["CG_Lettrage"] == DBNull.Value ? null : (Int16?)dataRow["CG_Lettrage"];
            record.CG_Tiers = dataRow["CG_Tiers"] == DBNull.Value ? null : (Int16?)dataRow["CG_Tiers"];
            // CG_DateCreate and cbModification are unboxed as DateTime? and written back as
            // SmallDateTime.
            record.CG_DateCreate = dataRow["CG_DateCreate"] == DBNull.Value ? null : (DateTime?)dataRow["CG_DateCreate"];
            record.CG_Devise = dataRow["CG_Devise"] == DBNull.Value ? null : (Int16?)dataRow["CG_Devise"];
            record.N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (Int16?)dataRow["N_Devise"];
            record.TA_Code = dataRow["TA_Code"] == DBNull.Value ? null : (string)dataRow["TA_Code"];
            record.CG_Sommeil = dataRow["CG_Sommeil"] == DBNull.Value ? null : (Int16?)dataRow["CG_Sommeil"];
            record.CG_ReportAnal = dataRow["CG_ReportAnal"] == DBNull.Value ? null : (Int16?)dataRow["CG_ReportAnal"];
            record.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
            record.cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"];
            record.IsInitializing = false;
            return record;
        }

        /// <summary>
        /// Returns a typed parameter for the named field, or null when the name matches no case.
        /// Matching is exact and case-sensitive, so "cg_num" returns null and "CG_Num" returns a
        /// VarChar parameter holding item.CG_Num.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
        {
            var parameter = new SqlParameter();
            // The name is assigned before the switch, so for an unknown field this object is
            // created and then discarded.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CG_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Unlike the other fields, CG_Num is passed as it is with no DBNull
                    // substitution, matching the read side, where it is treated as always present.
                    parameter.Value = item.CG_Num;
                    break;
                case "CG_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // A SqlParameter whose Value is null is not sent as SQL NULL, hence the
                    // DBNull.Value substitution. For example, CG_Type = null gives DBNull.Value,
                    // and CG_Type = 3 gives the Int16 3.
                    if (!item.CG_Type.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Type; }
                    break;
                case "CG_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Intitule == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Intitule; }
                    break;
                case "CG_Classement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Classement == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Classement; }
                    break;
                case "N_Nature":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.N_Nature; }
                    break;
                case "CG_Report":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Report.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Report; }
                    break;
                case "CR_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CR_Num == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CR_Num; }
                    break;
                case "CG_Raccourci":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Raccourci == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Raccourci; }
                    break;
                case "CG_Saut":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Saut.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Saut; }
                    break;
                case "CG_Regroup":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Regroup.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Regroup; }
                    break;
                case "CG_Analytique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Analytique.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Analytique; }
                    break;
                case "CG_Echeance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Echeance.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Echeance; }
                    break;
                case "CG_Quantite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Quantite.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Quantite; }
                    break;
                case "CG_Lettrage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Lettrage.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Lettrage; }
                    break;
                case "CG_Tiers":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Tiers.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Tiers; }
                    break;
                case "CG_DateCreate":
                    // SmallDateTime keeps whole minutes between 1900 and 2079, so seconds are lost
                    // and out-of-range dates fail when the command executes.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.CG_DateCreate.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_DateCreate; }
                    break;
                case "CG_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Devise.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Devise; }
                    break;
                case "N_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.N_Devise; }
                    break;
                case "TA_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.TA_Code; }
                    break;
                case "CG_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Sommeil.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_Sommeil; }
                    break;
                case "CG_ReportAnal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_ReportAnal.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.CG_ReportAnal; }
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, the only such field; the other
                    // strings use VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) { parameter.Value = DBNull.Value; } else { parameter.Value = item.cbModification; }
                    break;
                // Names outside the list above yield null rather than an exception.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
