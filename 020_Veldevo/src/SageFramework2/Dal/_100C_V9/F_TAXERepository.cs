/*
 * Maps rows of the F_TAXE table to F_TAXE objects, and single fields back to typed SqlParameter
 * objects, for the generic SageRepository base. GetTableName gives the table name.
 * GetObjectFromDataRow turns one DataRow into a populated object, and GetSqlParameter turns one
 * named field of an object into a typed SqlParameter. The two mappers mirror each other: a column
 * that may hold DBNull is read into a nullable or a null reference, and on the way out a null or
 * empty nullable becomes DBNull.Value again. Columns read without a null check are also written
 * without one.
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
    /// Repository for F_TAXE; the constructor only hands the ISageContext to the base class, and
    /// this class keeps no state of its own.
    /// </summary>
    internal class F_TAXERepository : SageRepository<F_TAXE>
    {
        public F_TAXERepository(ISageContext context) : base(context) { }   
        
        protected override string GetTableName()
        {
            return "F_TAXE";
        }

        /// <summary>
        /// Builds one F_TAXE from a row whose table must contain every column read below, because
        /// the DataRow indexer throws ArgumentException for an unknown column name. Each cast is an
        /// unboxing or reference cast, so the stored CLR type must match exactly: a smallint column
        /// boxed as Int16 unboxes to short, but a boxed Int32 would throw InvalidCastException.
        /// </summary>
        protected override F_TAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set true before any property is filled and cleared only after the
            // last one, so whatever F_TAXE does with that flag applies to every assignment in
            // between.
            var o = new F_TAXE{IsInitializing = true};
            // Nullable columns follow a value-or-null pattern: DBNull.Value becomes null for
            // strings and an empty nullable for value types, so a NULL TA_TTaux reads as a short?
            // without a value.
            o.TA_Intitule = dataRow["TA_Intitule"] != DBNull.Value ? (string)dataRow["TA_Intitule"]: null;
            o.TA_TTaux = dataRow["TA_TTaux"] == DBNull.Value ? new short?() : (System.Int16)dataRow["TA_TTaux"];
            o.TA_Taux = dataRow["TA_Taux"] == DBNull.Value ? new decimal?() : (System.Decimal)dataRow["TA_Taux"];
            o.TA_Type = dataRow["TA_Type"] == DBNull.Value ? new short?() : (System.Int16)dataRow["TA_Type"];
            // CG_Num, TA_No, TA_Code, cbMarq and MEX_No are cast without a DBNull check; a NULL in
            // any of them throws InvalidCastException and no object is returned.
            o.CG_Num = (string)dataRow["CG_Num"];
            o.TA_No = (int)dataRow["TA_No"];
            o.TA_Code = (string)dataRow["TA_Code"];
            o.TA_NP = dataRow["TA_NP"] == DBNull.Value ? new short?() : (System.Int16)dataRow["TA_NP"];
            o.TA_Sens = dataRow["TA_Sens"] == DBNull.Value ? new short?() : (System.Int16)dataRow["TA_Sens"];
            o.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? new short?() : (System.Int16)dataRow["TA_Provenance"];
            o.TA_Regroup = dataRow["TA_Regroup"] != DBNull.Value ? (string)dataRow["TA_Regroup"]: null;
            o.TA_Assujet = dataRow["TA_Assujet"] == DBNull.Value ? new decimal?() : (System.Decimal)dataRow["TA_Assujet"];
            o.TA_GrilleBase = dataRow["TA_GrilleBase"] != DBNull.Value ? (string)dataRow["TA_GrilleBase"]: null;
            o.TA_GrilleTaxe = dataRow["TA_GrilleTaxe"] != DBNull.Value ? (string)dataRow["TA_GrilleTaxe"]: null;
            o.TA_EdiCode = dataRow["TA_EdiCode"] != DBNull.Value ? (string)dataRow["TA_EdiCode"]: null;
            o.cbMarq = (int)dataRow["cbMarq"];
            o.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"]: null;
            o.cbModification = dataRow["cbModification"] == DBNull.Value ? new DateTime?() : (System.DateTime)dataRow["cbModification"];
            o.cbCreation = dataRow["cbCreation"] == DBNull.Value ? new DateTime?() : (System.DateTime)dataRow["cbCreation"];
            o.cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? new Guid?() : (System.Guid)dataRow["cbCreationUser"];
            o.MEX_No = (int)dataRow["MEX_No"];
            // The flag is cleared last, after every property has been filled and just before the
            // object is handed back.
            o.IsInitializing = false;
            return o;
        }

        /// <summary>
        /// Returns the parameter for one field name, or null when the name matches no case, so each
        /// call yields at most one parameter. Matching is an exact, case-sensitive comparison
        /// against the raw fieldName.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_TAXE item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is '@' followed by the RemoveDiacritics result, while the switch
            // below still matches the unmodified fieldName.
            sqlParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            switch (fieldName)
            {
                case "TA_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    // SqlClient treats a SqlParameter whose Value is null as not supplied, so a
                    // missing value is sent as DBNull.Value, which becomes SQL NULL. The same
                    // pattern repeats for every nullable field.
                    if (item.TA_Intitule == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Intitule;
                    

                    break;
                case "TA_TTaux":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    // Boxing a short? that has a value stores the plain short, so the provider
                    // receives an Int16 that fits SmallInt.
                    if (! item.TA_TTaux.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_TTaux;
                    

                    break;
                case "TA_Taux":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                   
                    if (! item.TA_Taux.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Taux;
                    

                    break;
                case "TA_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    if (! item.TA_Type.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Type;
                    

                    break;
                // Fields that the row mapper reads without a DBNull check are assigned directly
                // here, with no null-to-DBNull step.
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "TA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.TA_No;
                    break;
                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_Code;
                    break;
                case "TA_NP":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    if (! item.TA_NP.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_NP;
                    

                    break;
                case "TA_Sens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    if (! item.TA_Sens.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Sens;
                    

                    break;
                case "TA_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                   
                    if (! item.TA_Provenance.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Provenance;
                    

                    break;
                case "TA_Regroup":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.TA_Regroup == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Regroup;
                    

                    break;
                case "TA_Assujet":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                   
                    if (! item.TA_Assujet.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_Assujet;
                    

                    break;
                case "TA_GrilleBase":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.TA_GrilleBase == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_GrilleBase;
                    

                    break;
                case "TA_GrilleTaxe":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.TA_GrilleTaxe == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_GrilleTaxe;
                    

                    break;
                case "TA_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                   
                    if (item.TA_EdiCode == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.TA_EdiCode;
                    

                    break;
                case "cbMarq":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.cbMarq;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one text field sent as fixed-length Char; the other text
                    // fields go out as VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                   
                    if (item.cbCreateur == null) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.cbCreateur;
                    

                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                   
                    if (! item.cbModification.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.cbModification;
                    

                    break;
                case "cbCreation":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                   
                    if (! item.cbCreation.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.cbCreation;
                    

                    break;
                case "cbCreationUser":
                    // Guid values map to SqlDbType.UniqueIdentifier.
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                   
                    if (! item.cbCreationUser.HasValue) sqlParameter.Value = DBNull.Value;
                    else sqlParameter.Value = item.cbCreationUser;
                    

                    break;
                case "MEX_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.MEX_No;
                    break;
                // Any field name not listed, including a different letter case such as 'ta_code',
                // returns null, and the parameter built above is dropped.
                default:
                    return null;
            }

            return sqlParameter;
        }
    }
}
