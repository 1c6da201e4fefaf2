/*
 * Translates between the F_TAXE table and F_TAXE objects for SageRepository. GetObjectFromDataRow
 * copies seventeen columns from a DataRow. CG_Num, TA_No and TA_Code are read as required values
 * with no DBNull check, and the rest map DBNull to null. GetSqlParameter returns one typed
 * parameter for a named column, or null for a name it does not handle. It writes those same three
 * columns as they are, while the optional ones fall back to DBNull.Value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C
{
    class F_TAXERepository : SageRepository<F_TAXE>
    {
        public F_TAXERepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return @"F_TAXE";
        }

        protected override F_TAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set for the whole copy and cleared just before the object is
            // returned.
            var item = new F_TAXE { IsInitializing = true};
            item.TA_Intitule = dataRow["TA_Intitule"] != DBNull.Value ? (string)dataRow["TA_Intitule"] : null;
            // Short columns such as TA_TTaux, TA_Type, TA_NP, TA_Sens and TA_Provenance must
            // arrive as boxed Int16. Unboxing is exact, so an Int32 value there throws
            // InvalidCastException even though the number would fit.
            item.TA_TTaux = dataRow["TA_TTaux"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_TTaux"];
            item.TA_Taux = dataRow["TA_Taux"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TA_Taux"];
            item.TA_Type = dataRow["TA_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Type"];
            // CG_Num, TA_No and TA_Code are cast without a DBNull test. A DBNull in TA_No throws
            // InvalidCastException, and so does a DBNull in either string column, since DBNull
            // cannot be cast to string.
            item.CG_Num = (string)dataRow["CG_Num"];
            item.TA_No = (int)dataRow["TA_No"];
            item.TA_Code = (string)dataRow["TA_Code"];
            item.TA_NP = dataRow["TA_NP"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_NP"];
            item.TA_Sens = dataRow["TA_Sens"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Sens"];
            item.TA_Provenance = dataRow["TA_Provenance"] == DBNull.Value ? (short?)null : (short?)dataRow["TA_Provenance"];
            item.TA_Regroup = dataRow["TA_Regroup"] != DBNull.Value ? (string)dataRow["TA_Regroup"] : null;
            // TA_Assujet, like TA_Taux, is read as a nullable decimal and so needs a decimal
            // column type.
            item.TA_Assujet = dataRow["TA_Assujet"] == DBNull.Value ? (decimal?)null : (decimal?)dataRow["TA_Assujet"];
            item.TA_GrilleBase = dataRow["TA_GrilleBase"] != DBNull.Value ? (string)dataRow["TA_GrilleBase"] : null;
            item.TA_GrilleTaxe = dataRow["TA_GrilleTaxe"] != DBNull.Value ? (string)dataRow["TA_GrilleTaxe"] : null;
            item.TA_EdiCode = dataRow["TA_EdiCode"] != DBNull.Value ? (string)dataRow["TA_EdiCode"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            item.IsInitializing = false;
            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_TAXE item)
        {
            SqlParameter param = new SqlParameter();
            // The parameter name is @ plus the field name passed through RemoveDiacritics, while
            // the case labels below compare against the unchanged fieldName.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                case "TA_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Intitule != null) param.Value = item.TA_Intitule;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_TTaux":
                    // SmallInt matches the short? properties. Each optional value becomes
                    // DBNull.Value when empty, since SqlClient treats a null Value as a parameter
                    // not supplied.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_TTaux.HasValue) param.Value = item.TA_TTaux;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Taux":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.TA_Taux.HasValue) param.Value = item.TA_Taux;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Type.HasValue) param.Value = item.TA_Type;
                    else param.Value = DBNull.Value;
                    break;
                case "CG_Num":
                    // The required columns skip the HasValue or null test and assign the property
                    // directly, matching the unchecked reads above.
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_Num;
                    break;
                case "TA_No":
                    param.SqlDbType = SqlDbType.Int;
                    // TA_No is an int and is always sent, so a default of 0 is written as 0.
                    param.Value = item.TA_No;
                    break;
                case "TA_Code":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.TA_Code;
                    break;
                case "TA_NP":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_NP.HasValue) param.Value = item.TA_NP;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Sens":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Sens.HasValue) param.Value = item.TA_Sens;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Provenance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.TA_Provenance.HasValue) param.Value = item.TA_Provenance;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Regroup":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_Regroup != null) param.Value = item.TA_Regroup;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_Assujet":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.TA_Assujet.HasValue) param.Value = item.TA_Assujet;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_GrilleBase":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_GrilleBase != null) param.Value = item.TA_GrilleBase;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_GrilleTaxe":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_GrilleTaxe != null) param.Value = item.TA_GrilleTaxe;
                    else param.Value = DBNull.Value;
                    break;
                case "TA_EdiCode":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.TA_EdiCode != null) param.Value = item.TA_EdiCode;
                    else param.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    // cbCreateur is Char rather than VarChar, and cbModification is SmallDateTime,
                    // as in the F_PAYS and F_REGREVISION mappings.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) param.Value = item.cbCreateur;
                    else param.Value = DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) param.Value = item.cbModification;
                    else param.Value = DBNull.Value;
                    break;
                default:
                    // Any other field name returns null rather than throwing.
                    return null;
            }
            return param;
        }
    }
}
