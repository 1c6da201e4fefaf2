/*
 * Maps rows of F_ARTGAMME to F_ARTGAMME objects and back to SqlParameters, covering the same six
 * columns in each direction. GetObjectFromDataRow fills the object while IsInitializing is raised.
 * GetSqlParameter returns one typed parameter for each known column name, and null for any other
 * name.
 */
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common; // Ajout du using pour TextHelper
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_ARTGAMMERepository : SageRepositoryV1<F_ARTGAMME>
    {
        public F_ARTGAMMERepository(ISageContext context) : base(context)
        { }

        public override string GetTableName()
        {
            return "F_ARTGAMME";
        }

        public override F_ARTGAMME GetObjectFromDataRow(DataRow dataRow)
        {
            F_ARTGAMME item = new F_ARTGAMME();
            item.IsInitializing = true;

            // AR_Ref has no DBNull check, so NULL there throws InvalidCastException. For the
            // nullable unboxing to succeed, AG_No must come back as Int32 and AG_Type as Int16.
            item.AR_Ref = (string)dataRow["AR_Ref"];
            item.AG_No = dataRow["AG_No"] == DBNull.Value ? (int?)null : (int?)dataRow["AG_No"];
            item.EG_Enumere = dataRow["EG_Enumere"] == DBNull.Value ? null : (string)dataRow["EG_Enumere"];
            item.AG_Type = dataRow["AG_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["AG_Type"];

            // Autres champs standards
            item.cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"];
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];

            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ARTGAMME item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";

            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // AR_Ref goes out as it is, without the ?? fallback to DBNull that the other
                    // fields use.
                    parameter.Value = item.AR_Ref;
                    break;
                case "AG_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    // The cast to object gives both sides of ?? a common type, since int? and
                    // DBNull have none. For example, AG_No = 4 yields a boxed 4, and AG_No = null
                    // yields DBNull.Value.
                    parameter.Value = item.AG_No ?? (object)DBNull.Value;
                    break;
                case "EG_Enumere":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.EG_Enumere ?? (object)DBNull.Value;
                    break;
                case "AG_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    parameter.Value = item.AG_Type ?? (object)DBNull.Value;
                    break;
                // Autres cas standards
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = item.cbCreateur ?? (object)DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    parameter.Value = item.cbModification ?? (object)DBNull.Value;
                    break;
                default:
                    // Unlisted or differently cased names return null, dropping the parameter
                    // built above.
                    return null;
            }

            return parameter;
        }
    }
}
