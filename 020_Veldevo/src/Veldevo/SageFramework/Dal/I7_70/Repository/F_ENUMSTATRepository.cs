/*
 * Maps rows of the F_ENUMSTAT table to F_ENUMSTAT objects and builds typed SqlParameters from
 * those objects, supplying SageRepositoryV1 with the table name and both directions of the
 * mapping. All four columns are nullable in both directions: DBNull in a row becomes a null
 * property, and a null property is sent as DBNull.Value.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ENUMSTATRepository : SageRepositoryV1<F_ENUMSTAT>
    {
        public F_ENUMSTATRepository(ISageContext context) : base(context) { }
        public override string GetTableName() { return "F_ENUMSTAT"; }
        public override F_ENUMSTAT GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true through all four assignments and is cleared only once the
            // object is filled, so whatever the DTO does with the flag covers the whole load.
            F_ENUMSTAT obj = new F_ENUMSTAT() { IsInitializing = true };
            // The unboxing cast needs the column to hold a boxed Int16; a value of another integer
            // type throws InvalidCastException.
            obj.N_Statistique = dataRow["N_Statistique"] == System.DBNull.Value ? (short?)null : (short?)dataRow["N_Statistique"];
            obj.ES_Intitule = dataRow["ES_Intitule"] == System.DBNull.Value ? null : (string)dataRow["ES_Intitule"];
            obj.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            obj.IsInitializing = false;
            return obj;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ENUMSTAT item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" followed by the field name after TextHelper.RemoveDiacritics, and it
            // is set before the switch even for names the switch rejects.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "N_Statistique":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Casting to object turns a null short? into a null reference, so ??
                    // substitutes DBNull.Value; a value of 3 is sent as a boxed short 3.
                    parameter.Value = ((object)item.N_Statistique ?? System.DBNull.Value);
                    break;
                case "ES_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = ((object)item.ES_Intitule ?? System.DBNull.Value);
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    parameter.Value = ((object)item.cbCreateur ?? System.DBNull.Value);
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    parameter.Value = ((object)item.cbModification ?? System.DBNull.Value);
                    break;
                // Names are matched case-sensitively, so "n_statistique" also lands here; the
                // caller gets null and must check for it.
                default: parameter = null; break;
            }
            return parameter;
        }
    }
}
