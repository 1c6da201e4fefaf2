/*
 * Maps rows of the F_ARTENUMREF table to F_ARTENUMREF objects, and object fields back to
 * SqlParameters, by overriding three hooks declared by SageRepository<T>. GetTableName supplies
 * the table name, GetObjectFromDataRow builds one object from one DataRow, and GetSqlParameter
 * builds one typed parameter for one named field. Both directions use the same column names and
 * treat the same columns as nullable, so adding a column means extending both methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal.I7_70
{
    class F_ARTENUMREFRepository : SageRepository<F_ARTENUMREF>
    {
        public F_ARTENUMREFRepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_ARTENUMREF";
        }

        /// <summary>
        /// Every column is read by name, so the DataRow must carry all eleven of them or the
        /// indexer throws ArgumentException. Nullable columns are compared with DBNull.Value first
        /// because unboxing DBNull into int?, decimal?, Int16? or DateTime? throws. For example, a
        /// row with AG_No1 = 5 and AG_No2 NULL gives AG_No1 = 5 and AG_No2 = null.
        /// </summary>
        protected override F_ARTENUMREF GetObjectFromDataRow(DataRow dataRow)
        {
            // Initializer assignments run in written order, so IsInitializing is already true when
            // the column values are assigned. AR_Ref alone is cast without a DBNull check, so a
            // NULL there throws InvalidCastException.
            F_ARTENUMREF objResult = new F_ARTENUMREF()
            {
                IsInitializing = true,

                AR_Ref = (string) dataRow["AR_Ref"],
                AG_No1 = dataRow["AG_No1"]==DBNull.Value ? default(int?) : (int?) dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"]==DBNull.Value ? default(int?) : (int?) dataRow["AG_No2"],
                AE_Ref = dataRow["AE_Ref"]!=DBNull.Value ? (string) dataRow["AE_Ref"] : default(string),
                AE_PrixAch = dataRow["AE_PrixAch"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AE_PrixAch"],
                AE_CodeBarre = dataRow["AE_CodeBarre"]!=DBNull.Value ? (string) dataRow["AE_CodeBarre"] : default(string),
                AE_PrixAchNouv = dataRow["AE_PrixAchNouv"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AE_PrixAchNouv"],
                AE_EdiCode = dataRow["AE_EdiCode"]!=DBNull.Value ? (string) dataRow["AE_EdiCode"] : default(string),
                AE_Sommeil = dataRow["AE_Sommeil"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AE_Sommeil"],
                
                cbCreateur = dataRow["cbCreateur"]!=DBNull.Value ? (string) dataRow["cbCreateur"] : default(string),
                cbModification = dataRow["cbModification"]==DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["cbModification"]
            };

            // Cleared only once every field is set, before the object is handed back.
            objResult.IsInitializing = false;

            return objResult;
        }

        /// <summary>
        /// The parameter name is "@" plus the field name after RemoveDiacritics, but the switch
        /// matches the unmodified name with ordinal, case-sensitive comparison. So "AE_Sommeil"
        /// yields a SmallInt parameter, while "ae_sommeil" or any unlisted name returns null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTENUMREF item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // Assigned as is, with no DBNull substitution, matching the read side that treats
                // AR_Ref as never NULL.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    // A null value becomes DBNull.Value because ADO.NET treats a parameter whose
                    // Value is null as not supplied rather than as SQL NULL.
                    if (item.AG_No1 == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_No1; }
                    break;
                case "AG_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_No2; }
                    break;
                case "AE_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_Ref == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_Ref; }
                    break;
                case "AE_PrixAch":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_PrixAch == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_PrixAch; }
                    break;
                case "AE_CodeBarre":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_CodeBarre == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_CodeBarre; }
                    break;
                case "AE_PrixAchNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AE_PrixAchNouv == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_PrixAchNouv; }
                    break;
                case "AE_EdiCode":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AE_EdiCode == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_EdiCode; }
                    break;
                case "AE_Sommeil":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AE_Sommeil == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AE_Sommeil; }
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    // smalldatetime has a narrower range than DateTime and only minute precision,
                    // so an out-of-range cbModification fails when the command runs and seconds
                    // are rounded.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbModification; }
                    break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
