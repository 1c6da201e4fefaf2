/*
 * Converts between rows of the F_ARTPRIX table and F_ARTPRIX objects by overriding three members
 * of SageRepositoryV1. GetTableName gives the table name, GetObjectFromDataRow reads one DataRow
 * into a new object, and GetSqlParameter turns one named column of an object into a typed
 * SqlParameter. The two conversion methods mirror each other: reading maps DBNull to null for
 * nullable columns and writing maps null back to DBNull. A column added or retyped in one method
 * must be changed in the other too.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    /// <summary>
    /// Repository vers la table F_ARTPRIX
    /// </summary>
    internal class F_ARTPRIXRepository : SageRepositoryV1<F_ARTPRIX>
    {
        /// <summary>
        /// Constructeur de classe F_ARTPRIXRepository
        /// </summary>
        public F_ARTPRIXRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Retourne le nom de la table en fonction de la base où le repository est instancié
        /// </summary>
        public override string GetTableName()
        {
            return "F_ARTPRIX";
        }

        /// <summary>
        /// Retourne un F_ARTPRIX en fonction d'une ligne
        /// </summary>
        public override F_ARTPRIX GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, so it is already true
            // while every column property below is set. Each value is unboxed with a cast, so the
            // column's CLR type must match exactly: a decimal? cast on a boxed int throws
            // InvalidCastException. AR_Ref has no DBNull check, so a NULL in that column throws
            // instead of giving null.
            var temp = new F_ARTPRIX()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                AG_No1 = dataRow["AG_No1"] == DBNull.Value ? null : (int?)dataRow["AG_No1"],
                AG_No2 = dataRow["AG_No2"] == DBNull.Value ? null : (int?)dataRow["AG_No2"],
                AR_PUNet = dataRow["AR_PUNet"] == DBNull.Value ? null : (decimal?)dataRow["AR_PUNet"],
                AR_CoutStd = dataRow["AR_CoutStd"] == DBNull.Value ? null : (decimal?)dataRow["AR_CoutStd"],
                cbCreateur = (dataRow["cbCreateur"] == DBNull.Value) ? (string)null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]}
;
            // Cleared only after the initializer has set every column, so the object is returned
            // outside its initializing state.
            temp.IsInitializing = false;
            return temp;
        }

        /// <summary>
        /// Retourne un SqlParameter en fonction d'un nom de colonne et d'un F_ARTPRIX
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTPRIX item)
        {
            SqlParameter sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Column names are matched exactly, letter case included; any name not listed falls to
            // default, and the method then returns null instead of a parameter.
            switch (fieldName)
            {
                case "AR_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.AR_Ref;
                    break;
                case "AG_No1":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // A null value becomes DBNull.Value so the parameter carries SQL NULL. For
                    // example, a row read with AG_No1 = DBNull gives AG_No1 == null, and this
                    // branch sends it back as NULL.
                    if (item.AG_No1 == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AG_No2;
                    break;
                case "AR_PUNet":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_PUNet == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_PUNet;
                    break;
                case "AR_CoutStd":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AR_CoutStd == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AR_CoutStd;
                    break;
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                       sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;

                default:
                    return null;
            }

            return sqlParameter;
        }

    }
}
