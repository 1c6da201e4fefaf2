/*
 * Converts between rows of the F_TAXE table and F_TAXE entities for the generic SageRepository
 * base. GetObjectFromDataRow reads nineteen named columns from a DataRow into a new entity and
 * turns DBNull into null for nullable columns. GetSqlParameter does the reverse for one field at a
 * time: it picks the SQL type for each column and sends DBNull.Value for null values. CG_Num,
 * TA_No and TA_Code are the three columns treated as required on both sides. They are read without
 * a DBNull check and written without substitution. GetTableName returns the table name supplied to
 * the base.
 */
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    class F_TAXERepository : SageRepository<F_TAXE>
    {
        public F_TAXERepository(ISageContext context) : base(context) { }

        protected override string GetTableName()
        {
            return "F_TAXE";
        }

        /// <summary>
        /// Requires all nineteen columns to be present in the row under their exact names. The
        /// DataRow indexer throws ArgumentException for a missing one, and the partly filled entity
        /// is never returned.
        /// </summary>
        protected override F_TAXE GetObjectFromDataRow(DataRow dataRow)
        {
            var data = new F_TAXE();
            // IsInitializing stays true across every column assignment and is reset only once the
            // entity is complete.
            data.IsInitializing = true;
            data.TA_Intitule = dataRow["TA_Intitule"] != DBNull.Value ? (string)dataRow["TA_Intitule"] : null;
            // Small integer columns are unboxed to short?, which needs the row to hold a boxed
            // Int16. A value stored as Int32 throws InvalidCastException instead of converting.
            data.TA_TTaux = dataRow["TA_TTaux"] != DBNull.Value ? (short?)dataRow["TA_TTaux"] : null;
            // TA_Taux and TA_Assujet are unboxed as decimal?, matching the SqlDbType.Decimal used
            // when they are written back.
            data.TA_Taux = dataRow["TA_Taux"] != DBNull.Value ? (decimal?)dataRow["TA_Taux"] : null;
            data.TA_Type = dataRow["TA_Type"] != DBNull.Value ? (short?)dataRow["TA_Type"] : null;
            // CG_Num, TA_No and TA_Code are cast without a DBNull check, so a NULL in any of these
            // three columns throws InvalidCastException.
            data.CG_Num = (string)dataRow["CG_Num"];
            data.TA_No = (int)dataRow["TA_No"];
            data.TA_Code = (string)dataRow["TA_Code"];
            data.TA_NP = dataRow["TA_NP"] != DBNull.Value ? (short?)dataRow["TA_NP"] : null;
            data.TA_Sens = dataRow["TA_Sens"] != DBNull.Value ? (short?)dataRow["TA_Sens"] : null;
            data.TA_Provenance = dataRow["TA_Provenance"] != DBNull.Value ? (short?)dataRow["TA_Provenance"] : null;
            data.TA_Regroup = dataRow["TA_Regroup"] != DBNull.Value ? (string)dataRow["TA_Regroup"] : null;
            data.TA_Assujet = dataRow["TA_Assujet"] != DBNull.Value ? (decimal?)dataRow["TA_Assujet"] : null;
            data.TA_GrilleBase = dataRow["TA_GrilleBase"] != DBNull.Value ? (string)dataRow["TA_GrilleBase"] : null;
            data.TA_GrilleTaxe = dataRow["TA_GrilleTaxe"] != DBNull.Value ? (string)dataRow["TA_GrilleTaxe"] : null;
            data.TA_EdiCode = dataRow["TA_EdiCode"] != DBNull.Value ? (string)dataRow["TA_EdiCode"] : null;
            data.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            data.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            data.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            data.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            data.IsInitializing = false;
            return data;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_TAXE item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                case "TA_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Null is sent as DBNull.Value because ADO.NET treats a SqlParameter whose
                    // Value is null as not supplied rather than as SQL NULL.
                    if (item.TA_Intitule == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Intitule;
                    break;
                case "TA_TTaux":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Assigning a short? that has a value boxes it, and in C# that yields a boxed
                    // short. A TA_TTaux of 5 is therefore sent as SmallInt 5.
                    if (!item.TA_TTaux.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_TTaux;
                    break;
                case "TA_Taux":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Taux.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Taux;
                    break;
                case "TA_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Type.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Type;
                    break;
                // CG_Num is written without a null branch, mirroring its required read in
                // GetObjectFromDataRow.
                case "CG_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CG_Num;
                    break;
                case "TA_No":
                    // TA_No is an int that cannot be null, so its value is passed directly.
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.TA_No;
                    break;
                case "TA_Code":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.TA_Code;
                    break;
                case "TA_NP":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_NP.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_NP;
                    break;
                case "TA_Sens":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Sens.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Sens;
                    break;
                case "TA_Provenance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.TA_Provenance.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Provenance;
                    break;
                case "TA_Regroup":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Regroup == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Regroup;
                    break;
                case "TA_Assujet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.TA_Assujet.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_Assujet;
                    break;
                case "TA_GrilleBase":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_GrilleBase == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_GrilleBase;
                    break;
                case "TA_GrilleTaxe":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_GrilleTaxe == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_GrilleTaxe;
                    break;
                case "TA_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_EdiCode == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.TA_EdiCode;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one text field typed Char instead of VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    // cbCreationUser is sent as UniqueIdentifier from a Guid?, matching the Guid
                    // read in GetObjectFromDataRow.
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                default:
                    {
                        // The SqlParameter created before the switch is dropped here, so callers
                        // must handle a null result for any field not listed.
                        return null;
                    }
            } // Fin du Switch

            return parameter;
        }

    }
}
