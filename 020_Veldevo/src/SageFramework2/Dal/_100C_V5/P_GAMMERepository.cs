/*
 * Maps the three columns of P_GAMME (G_Intitule, G_Type and cbIndice) between DataRows and P_GAMME
 * entities, and builds a typed SqlParameter for each field for the generic SageRepository base.
 * DBNull in a row becomes null on the entity, and null on the entity becomes DBNull.Value in a
 * parameter.
 */
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Helper;

namespace SageFramework2.Dal._100C_V5
{
    class P_GAMMERepository : SageRepository<P_GAMME>
    {
        public P_GAMMERepository(ISageContext context) : base(context) { }


        protected override P_GAMME GetObjectFromDataRow(DataRow dataRow)
        {
            var data = new P_GAMME();

            data.IsInitializing = true;
            // les "?" pour les propriété dont la valeur à DbNull : voir https://msdn.microsoft.com/fr-fr/library/ms228614(v=vs.90).aspx
            data.G_Intitule = dataRow["G_Intitule"] != System.DBNull.Value ? (string)dataRow["G_Intitule"] : null;
            // G_Type and cbIndice are unboxed to short?, so the row must hold Int16 values. Any
            // other numeric type throws InvalidCastException.
            data.G_Type = dataRow["G_Type"] != System.DBNull.Value ? (short?)dataRow["G_Type"] : null;
            data.cbIndice = dataRow["cbIndice"] != System.DBNull.Value ? (short?)dataRow["cbIndice"] : null;

            data.IsInitializing = false;
            return data;
        }

        /// <summary>
        /// construit le sql parametrage en prenant en compte la valeur null si besoin
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override SqlParameter GetSqlParameter(string fieldName, P_GAMME item)
        {

            var parameter = new SqlParameter();
            // The parameter name is '@' plus fieldName with diacritics removed through
            // TextHelperCommon, so 'G_Type' gives '@G_Type'.
            parameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "G_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.G_Intitule == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.G_Intitule;

                    break;
                case "G_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Comparing a short? to null is the same test as !HasValue. Null goes out as
                    // DBNull.Value, so SQL receives NULL rather than treating the parameter as not
                    // supplied.
                    if (item.G_Type == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.G_Type;

                    break;
                case "cbIndice":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.cbIndice == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbIndice;

                    break;
                default:
                    {
                        // Any field name other than the three exact, case-sensitive cases returns
                        // null.
                        return null;
                    }
            } // Fin du Switch
            return parameter;
        }

        protected override string GetTableName()
        {
            return "P_GAMME";
        }

    }
}
