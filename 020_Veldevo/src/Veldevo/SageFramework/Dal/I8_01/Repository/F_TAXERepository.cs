/*
 * Maps rows of the F_TAXE table to Dto.F_TAXE objects and back to typed SQL parameters through the
 * SageRepositoryV1 base class. Both methods cover the same 17 columns, so each column read in
 * GetObjectFromDataRow has a matching case in GetSqlParameter. CG_Num, TA_No and TA_Code are read
 * with plain casts and written without DBNull substitution. All the other columns convert between
 * DBNull and null in both directions.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// The class holds no fields; its behaviour comes from these three overrides together with the
    /// base class.
    /// </summary>
    internal class F_TAXERepository : SageRepositoryV1<Dto.F_TAXE>
    {
        public F_TAXERepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            // A fixed literal that does not depend on the context.
            return "F_TAXE";
        }
        
        /// <summary>
        /// The row must contain all 17 columns read below; a missing column makes the DataRow
        /// indexer throw ArgumentException.
        /// </summary>
        public override Dto.F_TAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // CG_Num and TA_Code use plain string casts and TA_No a plain int cast, so a DBNull in
            // any of them throws InvalidCastException while the object is still being built.
            // TA_Taux and TA_Assujet unbox to decimal? and fail in the same way if the column
            // holds another numeric type. Example: TA_Taux = 20.000 and TA_NP = DBNull give
            // TA_Taux 20.000m and TA_NP null.
            var item = new Dto.F_TAXE{IsInitializing = true,
                                                                TA_Intitule = dataRow["TA_Intitule"] != DBNull.Value ? (string)dataRow["TA_Intitule"] : null,
                                                                TA_TTaux = dataRow["TA_TTaux"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_TTaux"],
                                                                TA_Taux = dataRow["TA_Taux"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TA_Taux"],
                                                                TA_Type = dataRow["TA_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Type"],
                                                                CG_Num = (string)dataRow["CG_Num"],
                                                                TA_No = (int)dataRow["TA_No"],
                                                                TA_Code = (string)dataRow["TA_Code"],
                                                                TA_NP = dataRow["TA_NP"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_NP"],
                                                                TA_Sens = dataRow["TA_Sens"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Sens"],
                                                                TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"],
                                                                TA_Regroup = dataRow["TA_Regroup"] != DBNull.Value ? (string)dataRow["TA_Regroup"] : null,
                                                                TA_Assujet = dataRow["TA_Assujet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TA_Assujet"],
                                                                TA_GrilleBase = dataRow["TA_GrilleBase"] != DBNull.Value ? (string)dataRow["TA_GrilleBase"] : null,
                                                                TA_GrilleTaxe = dataRow["TA_GrilleTaxe"] != DBNull.Value ? (string)dataRow["TA_GrilleTaxe"] : null,
                                                                TA_EdiCode = dataRow["TA_EdiCode"] != DBNull.Value ? (string)dataRow["TA_EdiCode"] : null,
                                                                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                                                                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            // IsInitializing was true during every assignment above and is cleared only once the
            // whole object has been filled.
            item.IsInitializing = false;
            return item;
        }
        /// <summary>
        /// Returns a parameter for one column, chosen by an exact, case-sensitive match of
        /// fieldName. The name sent is "@" plus fieldName passed through RemoveDiacritics.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_TAXE item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch(fieldName) 
            {
                case "TA_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Null text becomes DBNull.Value, because ADO.NET treats a parameter whose
                    // Value is null as not supplied rather than as SQL NULL.
                    if (item.TA_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Intitule;
                    break;
                case "TA_TTaux":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_TTaux.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_TTaux;
                    break;
                // TA_Taux is sent as Decimal with no Precision or Scale set on the parameter.
                // Example: 5.5 gives @TA_Taux as Decimal 5.5, and null gives DBNull.
                case "TA_Taux":
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TA_Taux.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Taux;
                    break;
                case "TA_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Type;
                    break;
                // CG_Num is assigned as it is, with no DBNull substitution, so a null CG_Num
                // leaves Value null rather than DBNull.Value.
                case "CG_Num":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.CG_Num;
                    break;
                // Assigned without a null check, which matches its plain int cast when reading.
                // Example: 3 gives @TA_No as Int 3.
                case "TA_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.TA_No;
                    break;
                // Handled like CG_Num: it is sent as VarChar with no DBNull substitution.
                case "TA_Code":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.TA_Code;
                    break;
                case "TA_NP":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_NP.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_NP;
                    break;
                case "TA_Sens":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_Sens.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Sens;
                    break;
                case "TA_Provenance":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Provenance;
                    break;
                case "TA_Regroup":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TA_Regroup == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Regroup;
                    break;
                case "TA_Assujet":
                    // TA_Assujet is the second Decimal column; like TA_Taux, only its type and
                    // value are set.
                    parameter.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (!item.TA_Assujet.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_Assujet;
                    break;
                case "TA_GrilleBase":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TA_GrilleBase == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_GrilleBase;
                    break;
                case "TA_GrilleTaxe":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TA_GrilleTaxe == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_GrilleTaxe;
                    break;
                case "TA_EdiCode":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TA_EdiCode == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TA_EdiCode;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
                    // above.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // Sent as SmallDateTime, so the minute precision and date range of that SQL
                    // Server type apply to cbModification.
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                default:
                    // Names not listed, or ones differing only in case, return null instead of a
                    // parameter.
                    return null;
            }
            // Reached only after a case matched, so any returned parameter has its name, type and
            // value set.
            return parameter;
        }
    }
}
