/*
 * Maps rows of the F_ARTGAMME table to F_ARTGAMME objects and back through three SageRepository<T>
 * hooks, over six columns. AR_Ref is the one column read and written without NULL handling. AG_No,
 * EG_Enumere, AG_Type, cbCreateur and cbModification map NULL to null on read and null to
 * DBNull.Value on write.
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
    class F_ARTGAMMERepository : SageRepository<F_ARTGAMME>
    {
        public F_ARTGAMMERepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_ARTGAMME";
        }

        /// <summary>
        /// AG_No must arrive as an int and AG_Type as a smallint, since the casts unbox to exactly
        /// int? and Int16?. For example, a row with AG_No = 2 and EG_Enumere NULL gives AG_No = 2
        /// and EG_Enumere = null.
        /// </summary>
        protected override F_ARTGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            // A NULL AR_Ref throws InvalidCastException in this initializer, as it is the only
            // column cast without a DBNull test.
            F_ARTGAMME objResult = new F_ARTGAMME()
            {
                IsInitializing = true,

                AR_Ref = (string) dataRow["AR_Ref"],
                AG_No = dataRow["AG_No"]==DBNull.Value ? default(int?) : (int?) dataRow["AG_No"],
                EG_Enumere = dataRow["EG_Enumere"]!=DBNull.Value ? (string) dataRow["EG_Enumere"] : default(string),
                AG_Type = dataRow["AG_Type"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AG_Type"],
                
                cbCreateur = dataRow["cbCreateur"]!=DBNull.Value ? (string) dataRow["cbCreateur"] : default(string),
                cbModification = dataRow["cbModification"]==DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["cbModification"]
            };

            objResult.IsInitializing = false;

            return objResult;
        }

        /// <summary>
        /// Switches on the raw field name and names the parameter from its diacritic-stripped form.
        /// For "AG_Type" the result is a SmallInt parameter; for an unknown name the result is
        /// null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
        {
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "AG_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // Null becomes DBNull.Value so the value reaches SQL as NULL instead of
                    // leaving the parameter unsupplied.
                    if (item.AG_No == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_No; }
                    break;
                case "EG_Enumere":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.EG_Enumere == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.EG_Enumere; }
                    break;
                case "AG_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AG_Type == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AG_Type; }
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    // Typed as smalldatetime, so seconds in cbModification are rounded to the
                    // minute on the server.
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
