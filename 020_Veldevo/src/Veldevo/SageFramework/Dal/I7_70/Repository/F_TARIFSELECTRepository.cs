/*
 * Maps rows of F_TARIFSELECT to F_TARIFSELECT objects and single properties back to SqlParameter
 * values. It uses the same DBNull-to-null rule as the other repositories, except for TF_No, which
 * is treated as always present.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;

namespace Veldevo.SageFramework.Dal.I7_70.Repository{
    internal class F_TARIFSELECTRepository : SageRepositoryV1<F_TARIFSELECT>{
        public F_TARIFSELECTRepository(ISageContext context) : base(context){}

        public override String GetTableName(){
            return "F_TARIFSELECT";
        }

        public override F_TARIFSELECT GetObjectFromDataRow(global::System.Data.DataRow dataRow){
            // TF_No is cast with no DBNull check, so a row whose TF_No is DBNull throws
            // InvalidCastException here instead of producing null. The other four columns map
            // DBNull to null.
            var returnValue = new F_TARIFSELECT{
                IsInitializing = true
                ,TF_No = (Int32)dataRow["TF_No"]
                ,TS_Interes = dataRow["TS_Interes"] == DBNull.Value ? (Nullable<Int16>)null : (Int16)dataRow["TS_Interes"]
                ,TS_Ref = dataRow["TS_Ref"] == DBNull.Value ? (String)null : (String)dataRow["TS_Ref"]
                ,cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? (String)null : (String)dataRow["cbCreateur"]
                ,cbModification = dataRow["cbModification"] == DBNull.Value ? (Nullable<DateTime>)null : (DateTime)dataRow["cbModification"]
            };
            // The flag is cleared after every column is assigned, so the returned object reports
            // IsInitializing as false.
            returnValue.IsInitializing = false;
            return returnValue;
        }

        public override SqlParameter GetSqlParameter(String fieldName, F_TARIFSELECT item){
            SqlParameter param = new SqlParameter();
            // The name is "@" plus the field name after TextHelper.RemoveDiacritics, with no check
            // that the name is one of the five handled fields.
            param.ParameterName = string.Format("@{0}", SageFramework.Dal.Common.TextHelper.RemoveDiacritics(fieldName));
            switch(fieldName){
                case "TF_No":
                    param.SqlDbType = SqlDbType.Int;
                    // There is no null branch here, matching the unchecked read of TF_No above;
                    // the value is assigned as it stands.
                    param.Value = item.TF_No;
                    break;
                case "TS_Interes":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if(!item.TS_Interes.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.TS_Interes;
                    break;
                case "TS_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if(item.TS_Ref == null) param.Value = DBNull.Value;
                    else param.Value = item.TS_Ref;
                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if(item.cbCreateur == null) param.Value = DBNull.Value;
                    else param.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if(!item.cbModification.HasValue) param.Value = DBNull.Value;
                    else param.Value = item.cbModification;
                    break;
             // Unknown field names return null, and the parameter name built above is discarded.
             default: return null;}
            return param;
        }
    }
}
