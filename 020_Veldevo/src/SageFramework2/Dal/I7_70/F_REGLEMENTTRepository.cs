/*
 * Converts between rows of the F_REGLEMENTT table and F_REGLEMENTT entities for the
 * SageRepository<F_REGLEMENTT> base. GetObjectFromDataRow reads fourteen columns from a DataRow
 * into an entity, and GetSqlParameter builds a typed SqlParameter for any of those same fourteen
 * fields by name. CT_Num is the one column read and written without null handling. Every other
 * column maps DBNull to null on reading and null back to DBNull.Value on writing. The constructor
 * only passes the ISageContext on to the base class.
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
    /// Holds no state of its own. Each call works only from its arguments.
    /// </summary>
    internal class F_REGLEMENTTRepository: SageRepository<F_REGLEMENTT>
    {
        public F_REGLEMENTTRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The literal returned here is the table name the base class is given.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_REGLEMENTT";
        }

        /// <summary>
        /// Builds the entity with IsInitializing set during the property assignments and cleared
        /// afterwards.
        /// </summary>
        protected override F_REGLEMENTT GetObjectFromDataRow(DataRow dataRow)
        {
            // CT_Num is cast straight to string with no DBNull check, so a NULL in that column
            // throws InvalidCastException. All the other columns unbox, which means a smallint
            // column must arrive as short and RT_VRepart as decimal. For example, a DBNull in
            // RT_NbJour yields a null property, not 0.
            var newItem = new F_REGLEMENTT
            {
                IsInitializing = true,
                CT_Num = (string)dataRow["CT_Num"],
                N_Reglement = (dataRow["N_Reglement"] != DBNull.Value)?(short?)dataRow["N_Reglement"]:null,
                RT_Condition = (dataRow["RT_Condition"] != DBNull.Value)?(short?)dataRow["RT_Condition"]:null,
                RT_NbJour = (dataRow["RT_NbJour"] != DBNull.Value)?(short?)dataRow["RT_NbJour"]:null,
                RT_JourTb01 = (dataRow["RT_JourTb01"] != DBNull.Value)?(short?)dataRow["RT_JourTb01"]:null,
                RT_JourTb02 = (dataRow["RT_JourTb02"] != DBNull.Value)?(short?)dataRow["RT_JourTb02"]:null,
                RT_JourTb03 = (dataRow["RT_JourTb03"] != DBNull.Value)?(short?)dataRow["RT_JourTb03"]:null,
                RT_JourTb04 = (dataRow["RT_JourTb04"] != DBNull.Value)?(short?)dataRow["RT_JourTb04"]:null,
                RT_JourTb05 = (dataRow["RT_JourTb05"] != DBNull.Value)?(short?)dataRow["RT_JourTb05"]:null,
                RT_JourTb06 = (dataRow["RT_JourTb06"] != DBNull.Value)?(short?)dataRow["RT_JourTb06"]:null,
                RT_TRepart = (dataRow["RT_TRepart"] != DBNull.Value)?(short?)dataRow["RT_TRepart"]:null,
                RT_VRepart = (dataRow["RT_VRepart"] != DBNull.Value)?(decimal?)dataRow["RT_VRepart"]:null,
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value)?(string)dataRow["cbCreateur"]:null,
                cbModification = (dataRow["cbModification"] != DBNull.Value)?(DateTime?)dataRow["cbModification"]:null,
            };

            // Clearing the flag only after the initializer has run ensures that every property
            // assignment above happened while it was true.
            newItem.IsInitializing = false;
            return newItem;
        }

        /// <summary>
        /// Maps one field name to a typed parameter. An unknown name returns null, and the
        /// parameter built before the switch is discarded.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_REGLEMENTT item)
        {
            // The parameter name is "@" plus fieldName with diacritics removed by StringTool.
            var sqlParameter = new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };

            switch (fieldName)
            {
                // CT_Num gets no DBNull substitution: the string is assigned as it is, whatever
                // its value.
                case "CT_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.CT_Num;
                    break;
                case "N_Reglement":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // Each nullable short is sent as SmallInt. An item without a value becomes
                    // DBNull.Value, so the column is written as SQL NULL rather than 0.
                    sqlParameter.Value = (!item.N_Reglement.HasValue)? (object)DBNull.Value:  (object)item.N_Reglement;
                    break;
                case "RT_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_Condition.HasValue)? (object)DBNull.Value:  (object)item.RT_Condition;
                    break;
                case "RT_NbJour":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_NbJour.HasValue)? (object)DBNull.Value:  (object)item.RT_NbJour;
                    break;
                // RT_JourTb01 to RT_JourTb06 follow one pattern. The six cases differ only in the
                // property read, so a change to one usually belongs in all six.
                case "RT_JourTb01":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb01.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb01;
                    break;
                case "RT_JourTb02":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb02.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb02;
                    break;
                case "RT_JourTb03":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb03.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb03;
                    break;
                case "RT_JourTb04":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb04.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb04;
                    break;
                case "RT_JourTb05":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb05.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb05;
                    break;
                case "RT_JourTb06":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_JourTb06.HasValue)? (object)DBNull.Value:  (object)item.RT_JourTb06;
                    break;
                case "RT_TRepart":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    sqlParameter.Value = (!item.RT_TRepart.HasValue)? (object)DBNull.Value:  (object)item.RT_TRepart;
                    break;
                // RT_VRepart is the only decimal column in this table. A nullable value with a
                // value boxes to a plain decimal.
                case "RT_VRepart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    sqlParameter.Value = (!item.RT_VRepart.HasValue)? (object)DBNull.Value:  (object)item.RT_VRepart;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length char, unlike the varchar CT_Num.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null? (object)DBNull.Value: (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime stores whole minutes, so a cbModification of 10:15:42 is
                    // rounded when sent.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    sqlParameter.Value = (!item.cbModification.HasValue)? (object)DBNull.Value:  (object)item.cbModification;
                    break;
                // Returning null here signals that the field is not one of the fourteen mapped
                // columns.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
