/*
 * Maps the P_UNITE table to P_UNITE objects for the generic repository. GetObjectFromDataRow
 * builds one object per fetched row and turns DBNull into null. GetSqlParameter supplies a typed
 * parameter for each column the base class may write. Names it does not handle, such as cbMarq,
 * get null and are left out of INSERT and UPDATE statements.
 */
using Veldevo.SageFramework.Common.Helper;
using SageFramework2.Dal.Repositories;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class P_UNITERepository : SageRepository<P_UNITE>
    {
        public P_UNITERepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {

        }

        protected override string GetTableName()
        {
            return "P_UNITE";
        }
        protected override P_UNITE GetObjectFromDataRow(DataRow dataRow)
        {
            var myObject = new P_UNITE();
            // With IsInitializing true, any change report from the setters below only registers
            // the name instead of flagging it, so a freshly loaded object does not count its
            // loaded values as updates.
            myObject.IsInitializing = true;
            myObject.U_Intitule = ((dataRow["U_Intitule"] != DBNull.Value) ? ((String)dataRow["U_Intitule"]) : null);
            // Unboxing to Int16? requires the column to arrive as smallint; any other integer type
            // throws InvalidCastException.
            myObject.U_Correspondance = ((dataRow["U_Correspondance"] != DBNull.Value) ? ((Int16?)dataRow["U_Correspondance"]) : null);
            myObject.U_NbUnite = ((dataRow["U_NbUnite"] != DBNull.Value) ? ((Int16?)dataRow["U_NbUnite"]) : null);
            myObject.U_UniteTemps = ((dataRow["U_UniteTemps"] != DBNull.Value) ? ((Int16?)dataRow["U_UniteTemps"]) : null);
            myObject.U_EdiCode = ((dataRow["U_EdiCode"] != DBNull.Value) ? ((String)dataRow["U_EdiCode"]) : null);
            myObject.cbIndice = ((dataRow["cbIndice"] != DBNull.Value) ? ((Int16?)dataRow["cbIndice"]) : null);
            myObject.IsInitializing = false;
            return myObject;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, P_UNITE item)
        {
            SqlParameter sqlParameter = new SqlParameter();

            // The base Update writes its SET placeholder as "@" plus the diacritic-free field
            // name, so the parameter name built here must come out the same.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));
            // Each case sets the SQL type of the column and sends DBNull.Value for null, because a
            // parameter whose Value is null is treated as not supplied.
            switch (fieldName)
            {
                case "U_Intitule":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.U_Intitule == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.U_Intitule;
                    break;
                case "U_Correspondance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.U_Correspondance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.U_Correspondance;
                    break;
                case "U_NbUnite":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.U_NbUnite == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.U_NbUnite;
                    break;
                case "U_UniteTemps":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.U_UniteTemps == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.U_UniteTemps;
                    break;
                case "U_EdiCode":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.U_EdiCode == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.U_EdiCode;
                    break;
                case "cbIndice":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbIndice;
                    break;
                default:
                    // Null tells Insert and Update to skip the name, so among tracked properties
                    // only these six columns are ever written.
                    return null;
            }
            return sqlParameter;

        }


    }
}
