/*
 * Maps the F_COMPTEG table, keyed by the string CG_Num, between DataRow rows and F_COMPTEG objects
 * in both directions, as the per-table overrides of SageRepositoryV1. GetObjectFromDataRow reads
 * twenty-four named columns into a new object, and GetSqlParameter takes one of the same
 * twenty-four field names and returns a single typed parameter carrying that property's value.
 * Strings go out as VarChar except cbCreateur, which is Char, and dates go out as DateTime except
 * cbModification, which is SmallDateTime. Every column except CG_Num treats DBNull and null as the
 * same thing on both sides, and the two column lists have to be edited together.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    /// <summary>
    /// Holds no fields of its own and adds the constructor and three overrides to SageRepositoryV1.
    /// </summary>
    class F_COMPTEGRepository : SageRepositoryV1<F_COMPTEG>
    {
        /// <summary>
        /// The context is forwarded to the base constructor as it is.
        /// </summary>
        public F_COMPTEGRepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Returns the unqualified table name "F_COMPTEG".
        /// </summary>
        public override string GetTableName()
        {
            return "F_COMPTEG";
        }
        /// <summary>
        /// Each lookup by column name throws ArgumentException if the DataRow lacks that column.
        /// Each unbox needs the exact stored type: the seventeen short? columns must hold Int16,
        /// the strings must hold String, and CG_DateCreate and cbModification must hold DateTime.
        /// </summary>
        public override F_COMPTEG GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is assigned before everything else in the initializer and is cleared
            // after it, so the flag spans all twenty-four column assignments. CG_Num is cast to
            // string with no DBNull test, so a NULL key throws InvalidCastException. The other
            // string columns use the reversed form of the test, which has the same effect: DBNull
            // gives null, and anything else is cast.
            var result = new F_COMPTEG
            {
                IsInitializing = true,
                CG_Num = (string)dataRow["CG_Num"],
                CG_Type = dataRow["CG_Type"] == DBNull.Value ? null : (short?)dataRow["CG_Type"],
                CG_Intitule = dataRow["CG_Intitule"] != DBNull.Value ? (string)dataRow["CG_Intitule"] : null,
                CG_Classement = dataRow["CG_Classement"] != DBNull.Value ? (string)dataRow["CG_Classement"] : null,
                N_Nature = dataRow["N_Nature"] == DBNull.Value ? null : (short?)dataRow["N_Nature"],
                CG_Report = dataRow["CG_Report"] == DBNull.Value ? null : (short?)dataRow["CG_Report"],
                CR_Num = dataRow["CR_Num"] != DBNull.Value ? (string)dataRow["CR_Num"] : null,
                CG_Raccourci = dataRow["CG_Raccourci"] != DBNull.Value ? (string)dataRow["CG_Raccourci"] : null,
                CG_Saut = dataRow["CG_Saut"] == DBNull.Value ? null : (short?)dataRow["CG_Saut"],
                CG_Regroup = dataRow["CG_Regroup"] == DBNull.Value ? null : (short?)dataRow["CG_Regroup"],
                CG_Analytique = dataRow["CG_Analytique"] == DBNull.Value ? null : (short?)dataRow["CG_Analytique"],
                CG_Echeance = dataRow["CG_Echeance"] == DBNull.Value ? null : (short?)dataRow["CG_Echeance"],
                CG_Quantite = dataRow["CG_Quantite"] == DBNull.Value ? null : (short?)dataRow["CG_Quantite"],
                CG_Lettrage = dataRow["CG_Lettrage"] == DBNull.Value ? null : (short?)dataRow["CG_Lettrage"],
                CG_Tiers = dataRow["CG_Tiers"] == DBNull.Value ? null : (short?)dataRow["CG_Tiers"],
                CG_DateCreate = dataRow["CG_DateCreate"] == DBNull.Value ? null : (DateTime?)dataRow["CG_DateCreate"],
                CG_Devise = dataRow["CG_Devise"] == DBNull.Value ? null : (short?)dataRow["CG_Devise"],
                N_Devise = dataRow["N_Devise"] == DBNull.Value ? null : (short?)dataRow["N_Devise"],
                TA_Code = dataRow["TA_Code"] != DBNull.Value ? (string)dataRow["TA_Code"] : null,
                CG_Sommeil = dataRow["CG_Sommeil"] == DBNull.Value ? null : (short?)dataRow["CG_Sommeil"],
                CG_ReportAnal = dataRow["CG_ReportAnal"] == DBNull.Value ? null : (short?)dataRow["CG_ReportAnal"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"],
                CG_LettrageSaisie = dataRow["CG_LettrageSaisie"] == DBNull.Value ? null : (short?)dataRow["CG_LettrageSaisie"]
            };
            result.IsInitializing = false;
            return result;
        }
        /// <summary>
        /// Returns null for any field name outside the twenty-four handled, case-sensitive names.
        /// Otherwise it returns a parameter whose type and value come from the matching property of
        /// item.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_COMPTEG item)
        {
            var res = new SqlParameter();
            // The '@' name is built from TextHelper.RemoveDiacritics(fieldName), while the switch
            // compares fieldName itself.
            res.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "CG_Num":
                    res.SqlDbType = SqlDbType.VarChar;
                    // CG_Num is the one string written without the null-to-DBNull step, just as
                    // the read side has no DBNull branch for it.
                    res.Value = item.CG_Num;
                    break;
                case "CG_Type":
                    res.SqlDbType = SqlDbType.SmallInt;
                    // Nullable smallint fields send DBNull.Value when empty, because a parameter
                    // whose Value is null goes out with no value instead of as SQL NULL. For
                    // example, CG_Type = 1 is sent as smallint 1, and an empty CG_Type is sent as
                    // NULL.
                    if (!item.CG_Type.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Type;
                    }
                    break;
                case "CG_Intitule":
                    res.SqlDbType = SqlDbType.VarChar;
                    // For reference-type strings the emptiness test is a null check rather than
                    // HasValue. An empty string "" is not null, so it is sent as "" and not as
                    // NULL.
                    if (item.CG_Intitule == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Intitule;
                    }
                    break;
                case "CG_Classement":
                    res.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Classement == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Classement;
                    }
                    break;
                case "N_Nature":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Nature.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.N_Nature;
                    }
                    break;
                case "CG_Report":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Report.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Report;
                    }
                    break;
                case "CR_Num":
                    // CR_Num is a nullable VarChar like CG_Intitule and CG_Classement.
                    res.SqlDbType = SqlDbType.VarChar;
                    if (item.CR_Num == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CR_Num;
                    }
                    break;
                case "CG_Raccourci":
                    // CG_Raccourci follows the same null-to-DBNull rule as the other VarChar
                    // fields.
                    res.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Raccourci == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Raccourci;
                    }
                    break;
                case "CG_Saut":
                    // The run of smallint flags from CG_Saut to CG_Tiers repeats the same HasValue
                    // pattern, each field mapped to its own parameter.
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Saut.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Saut;
                    }
                    break;
                case "CG_Regroup":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Regroup.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Regroup;
                    }
                    break;
                case "CG_Analytique":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Analytique.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Analytique;
                    }
                    break;
                case "CG_Echeance":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Echeance.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Echeance;
                    }
                    break;
                case "CG_Quantite":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Quantite.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Quantite;
                    }
                    break;
                case "CG_Lettrage":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Lettrage.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Lettrage;
                    }
                    break;
                case "CG_Tiers":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Tiers.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Tiers;
                    }
                    break;
                case "CG_DateCreate":
                    // CG_DateCreate is full DateTime, so it is not limited to the smaller
                    // SmallDateTime range used for cbModification.
                    res.SqlDbType = SqlDbType.DateTime;
                    if (!item.CG_DateCreate.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_DateCreate;
                    }
                    break;
                case "CG_Devise":
                    res.SqlDbType = SqlDbType.SmallInt;
                    // CG_Devise and N_Devise are separate smallint columns, each written only when
                    // it has a value.
                    if (!item.CG_Devise.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Devise;
                    }
                    break;
                case "N_Devise":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Devise.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.N_Devise;
                    }
                    break;
                case "TA_Code":
                    // TA_Code is a nullable VarChar, read and written by the same rule as the
                    // other optional strings.
                    res.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Code == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.TA_Code;
                    }
                    break;
                case "CG_Sommeil":
                    // CG_Sommeil and CG_ReportAnal use the same SmallInt and DBNull handling as
                    // the other short? flags.
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_Sommeil.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_Sommeil;
                    }
                    break;
                case "CG_ReportAnal":
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_ReportAnal.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_ReportAnal;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is the only Char parameter in this mapping. Every other string
                    // goes out as VarChar.
                    res.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // SmallDateTime stores 1900-01-01 through 2079-06-06 rounded to the minute, so
                    // a DateTime outside that range fails when the command runs.
                    res.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbModification;
                    }
                    break;
                case "CG_LettrageSaisie":
                    // CG_LettrageSaisie comes last in both the read list and the switch, and it is
                    // written as SmallInt like the other short? fields.
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.CG_LettrageSaisie.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.CG_LettrageSaisie;
                    }
                    break;
                default:
                    // An unknown name drops the parameter already created and returns null to the
                    // caller.
                    return null;
            }
            // Reached only through a matched case, so the returned parameter always has both
            // SqlDbType and Value set.
            return res;
        }
    }
}
