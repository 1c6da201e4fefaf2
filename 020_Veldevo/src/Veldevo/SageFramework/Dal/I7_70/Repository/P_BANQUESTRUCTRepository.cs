/*
 * Maps rows of P_BANQUESTRUCT to P_BANQUESTRUCT objects and single properties back to SqlParameter
 * values. Each of its eleven columns is a nullable Int16 on the object side and SmallInt on the
 * parameter side, so both directions follow one pattern: DBNull in a row becomes null, and null in
 * the object becomes DBNull.Value in the parameter. GetObjectFromDataRow and GetSqlParameter use
 * the same eleven column names, so a field read from a row can be written back under that name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository{
    /// <summary>
    /// Defines only the table name and the two mapping overrides; the context is passed unchanged
    /// to SageRepositoryV1.
    /// </summary>
    internal class P_BANQUESTRUCTRepository : SageRepositoryV1<P_BANQUESTRUCT>{
        public P_BANQUESTRUCTRepository(ISageContext context) : base(context){}

        public override String GetTableName(){
            return "P_BANQUESTRUCT";
        }

        /// <summary>
        /// Each column is unboxed straight to Int16, so the row must hold each value as a boxed
        /// short. A column delivered as Int32 throws InvalidCastException even for a small number
        /// such as 3, and a missing column name makes the DataRow indexer throw.
        /// </summary>
        public override P_BANQUESTRUCT GetObjectFromDataRow(global::System.Data.DataRow dataRow){
            // IsInitializing is the first assignment, so it is true while the eleven column
            // properties are set.
            var returnValue = new P_BANQUESTRUCT{
                IsInitializing = true
                ,B_Edi = dataRow["B_Edi"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_Edi"]
                ,B_LBanque = dataRow["B_LBanque"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_LBanque"]
                ,B_TBanque = dataRow["B_TBanque"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_TBanque"]
                ,B_LGuichet = dataRow["B_LGuichet"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_LGuichet"]
                ,B_TGuichet = dataRow["B_TGuichet"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_TGuichet"]
                ,B_LCompte = dataRow["B_LCompte"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_LCompte"]
                ,B_TCompte = dataRow["B_TCompte"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_TCompte"]
                ,B_LCle = dataRow["B_LCle"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_LCle"]
                ,B_TCle = dataRow["B_TCle"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_TCle"]
                ,B_Controle = dataRow["B_Controle"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["B_Controle"]
                ,cbIndice = dataRow["cbIndice"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["cbIndice"]
            };
            // The flag is reset once all columns are assigned, so the caller always receives an
            // object whose IsInitializing is false.
            returnValue.IsInitializing = false;
            return returnValue;
        }

        /// <summary>
        /// For any of the eleven names item is dereferenced, so it must not be null; an
        /// unrecognised name returns null before item is touched.
        /// </summary>
        public override SqlParameter GetSqlParameter(String fieldName, P_BANQUESTRUCT item){
            SqlParameter param = new SqlParameter();
            param.ParameterName = string.Format("@{0}", SageFramework.Dal.Common.TextHelper.RemoveDiacritics(fieldName));
            // The field name must match exactly and case-sensitively, so "b_edi" does not select
            // the B_Edi case.
            switch(fieldName){
                case "B_Edi":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // With B_Edi = 2 the parameter value is a boxed Int16 2; with no value it is
                    // DBNull.Value, which sends SQL NULL.
                    if(!item.B_Edi.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_Edi;
                    break;
                case "B_LBanque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_LBanque.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_LBanque;
                    break;
                case "B_TBanque":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_TBanque.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_TBanque;
                    break;
                case "B_LGuichet":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_LGuichet.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_LGuichet;
                    break;
                case "B_TGuichet":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_TGuichet.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_TGuichet;
                    break;
                case "B_LCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_LCompte.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_LCompte;
                    break;
                case "B_TCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_TCompte.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_TCompte;
                    break;
                case "B_LCle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_LCle.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_LCle;
                    break;
                case "B_TCle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_TCle.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_TCle;
                    break;
                case "B_Controle":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.B_Controle.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.B_Controle;
                    break;
                case "cbIndice":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.cbIndice.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.cbIndice;
                    break;
             // Any other name returns null instead of throwing, so a caller must check the result
             // before adding it to a command.
             default: return null;}
            return param;
        }
    }
}
