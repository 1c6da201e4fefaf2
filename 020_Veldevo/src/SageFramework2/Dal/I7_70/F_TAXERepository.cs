/*
 * Handles the F_TAXE table for a SageRepository<F_TAXE>: the table name, the conversion of one
 * DataRow into an F_TAXE entity, and a typed SqlParameter per named field. Seventeen columns are
 * mapped both ways. CG_Num, TA_No and TA_Code are read and written without null handling, while
 * the other fourteen map DBNull to null on reading and back to DBNull.Value on writing. The column
 * types are fixed in the switch: strings as VarChar (cbCreateur as Char), small codes as SmallInt,
 * rates and amounts as Decimal, TA_No as Int, and cbModification as SmallDateTime.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Tools;
    using SageFramework2.Dal.Repositories;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Has no fields. The constructor only forwards the ISageContext to the base class.
    /// </summary>
    internal class F_TAXERepository: SageRepository<F_TAXE>
    {
        public F_TAXERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The base class works on the table named by this literal.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_TAXE";
        }

        /// <summary>
        /// Converts one row. CG_Num, TA_Code and TA_No are cast directly, so a NULL in any of them
        /// throws InvalidCastException.
        /// </summary>
        protected override F_TAXE GetObjectFromDataRow(DataRow dataRow)
        {
            // The other casts unbox, so TA_Taux and TA_Assujet must come back as decimal and the
            // smallint columns as short. IsInitializing is true while these assignments run.
            var newItem = new F_TAXE
            {
                IsInitializing = true,
                TA_Intitule = (dataRow["TA_Intitule"] != DBNull.Value)?(string)dataRow["TA_Intitule"]:null,
                TA_TTaux = (dataRow["TA_TTaux"] != DBNull.Value)?(short?)dataRow["TA_TTaux"]:null,
                TA_Taux = (dataRow["TA_Taux"] != DBNull.Value)?(decimal?)dataRow["TA_Taux"]:null,
                TA_Type = (dataRow["TA_Type"] != DBNull.Value)?(short?)dataRow["TA_Type"]:null,
                CG_Num = (string)dataRow["CG_Num"],
                TA_No = (int)dataRow["TA_No"],
                TA_Code = (string)dataRow["TA_Code"],
                TA_NP = (dataRow["TA_NP"] != DBNull.Value)?(short?)dataRow["TA_NP"]:null,
                TA_Sens = (dataRow["TA_Sens"] != DBNull.Value)?(short?)dataRow["TA_Sens"]:null,
                TA_Provenance = (dataRow["TA_Provenance"] != DBNull.Value)?(short?)dataRow["TA_Provenance"]:null,
                TA_Regroup = (dataRow["TA_Regroup"] != DBNull.Value)?(string)dataRow["TA_Regroup"]:null,
                TA_Assujet = (dataRow["TA_Assujet"] != DBNull.Value)?(decimal?)dataRow["TA_Assujet"]:null,
                TA_GrilleBase = (dataRow["TA_GrilleBase"] != DBNull.Value)?(string)dataRow["TA_GrilleBase"]:null,
                TA_GrilleTaxe = (dataRow["TA_GrilleTaxe"] != DBNull.Value)?(string)dataRow["TA_GrilleTaxe"]:null,
                TA_EdiCode = (dataRow["TA_EdiCode"] != DBNull.Value)?(string)dataRow["TA_EdiCode"]:null,
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value)?(string)dataRow["cbCreateur"]:null,
                cbModification = (dataRow["cbModification"] != DBNull.Value)?(DateTime?)dataRow["cbModification"]:null,
            };

            // The flag is reset only once all seventeen properties are set.
            newItem.IsInitializing = false;
            return newItem;
        }

        /// <summary>
        /// Looks up fieldName in the switch and returns a typed parameter for it, or null when the
        /// name is not one of the seventeen columns.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_TAXE item)
        {
            // The parameter name is "@" plus fieldName with diacritics removed. It is built before
            // the switch whether or not the field is mapped.
            var sqlParameter = new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };

            switch (fieldName)
            {
                case "TA_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // A null string becomes DBNull.Value, and the (object) casts give both
                    // branches of the conditional one type.
                    sqlParameter.Value = item.TA_Intitule == null? (object)DBNull.Value: (object)item.TA_Intitule;
                    break;
                case "TA_TTaux":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // A nullable short without a value is sent as SQL NULL rather than 0.
                    sqlParameter.Value = (!item.TA_TTaux.HasValue)? (object)DBNull.Value:  (object)item.TA_TTaux;
                    break;
                case "TA_Taux":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    // TA_Taux is sent as Decimal. A present value boxes as a plain decimal, not as
                    // a Nullable.
                    sqlParameter.Value = (!item.TA_Taux.HasValue)? (object)DBNull.Value:  (object)item.TA_Taux;
                    break;
                case "TA_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.TA_Type.HasValue)? (object)DBNull.Value:  (object)item.TA_Type;
                    break;
                // CG_Num, TA_No and TA_Code are assigned directly, with no DBNull branch.
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CG_Num;
                    break;
                case "TA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // TA_No is a non-nullable int, so it always has a value to send.
                    sqlParameter.Value = item.TA_No;
                    break;
                case "TA_Code":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_Code;
                    break;
                case "TA_NP":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.TA_NP.HasValue)? (object)DBNull.Value:  (object)item.TA_NP;
                    break;
                case "TA_Sens":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.TA_Sens.HasValue)? (object)DBNull.Value:  (object)item.TA_Sens;
                    break;
                case "TA_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.TA_Provenance.HasValue)? (object)DBNull.Value:  (object)item.TA_Provenance;
                    break;
                case "TA_Regroup":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_Regroup == null? (object)DBNull.Value: (object)item.TA_Regroup;
                    break;
                case "TA_Assujet":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = (!item.TA_Assujet.HasValue)? (object)DBNull.Value:  (object)item.TA_Assujet;
                    break;
                case "TA_GrilleBase":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_GrilleBase == null? (object)DBNull.Value: (object)item.TA_GrilleBase;
                    break;
                case "TA_GrilleTaxe":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_GrilleTaxe == null? (object)DBNull.Value: (object)item.TA_GrilleTaxe;
                    break;
                case "TA_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.TA_EdiCode == null? (object)DBNull.Value: (object)item.TA_EdiCode;
                    break;
                case "cbCreateur":
                    // cbCreateur is the one string column sent as fixed-length char.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null? (object)DBNull.Value: (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime has minute precision, so a value of 08:30:59 is rounded when
                    // sent.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = (!item.cbModification.HasValue)? (object)DBNull.Value:  (object)item.cbModification;
                    break;
                // Field names outside the mapped set return null instead of throwing.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
