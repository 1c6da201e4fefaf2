using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    /// <summary>
    /// Class: P_REGLEMENTRepository
    /// </summary>
    internal  class P_REGLEMENTRepository : SageRepositoryV1<P_REGLEMENT>
    {
        public P_REGLEMENTRepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "P_REGLEMENT";
        }


        
        public override P_REGLEMENT GetObjectFromDataRow(DataRow dataRow)
        {
           
           
           
           P_REGLEMENT item = new P_REGLEMENT();
            item.IsInitializing = true;
        try{
                
            item.R_Intitule = (dataRow["R_Intitule"] == System.DBNull.Value) ? null : (string)dataRow["R_Intitule"];
             
                
            item.R_Code = (dataRow["R_Code"] == System.DBNull.Value) ? null : (string)dataRow["R_Code"];
             
                
            item.R_ModePaieDebit = (dataRow["R_ModePaieDebit"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["R_ModePaieDebit"];
             
                
            item.R_ModePaieCredit = (dataRow["R_ModePaieCredit"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["R_ModePaieCredit"];
             
                
            item.IB_AFBDecaissPrinc = (dataRow["IB_AFBDecaissPrinc"] == System.DBNull.Value) ? null : (string)dataRow["IB_AFBDecaissPrinc"];
             
                
            item.IB_AFBEncaissPrinc = (dataRow["IB_AFBEncaissPrinc"] == System.DBNull.Value) ? null : (string)dataRow["IB_AFBEncaissPrinc"];
             
                
            item.EB_NoDecaiss = (dataRow["EB_NoDecaiss"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["EB_NoDecaiss"];
             
                
            item.EB_NoEncaiss = (dataRow["EB_NoEncaiss"] == System.DBNull.Value) ? (int?)null : (int?)dataRow["EB_NoEncaiss"];
             
                
            item.R_EdiCode = (dataRow["R_EdiCode"] == System.DBNull.Value) ? null : (string)dataRow["R_EdiCode"];
             
                
            item.cbIndice = (dataRow["cbIndice"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["cbIndice"];
             
            }
            finally
            {
                item.IsInitializing = false;
            }                            
            return item;
        }
        
        public override SqlParameter GetSqlParameter(string fieldName, P_REGLEMENT item)
        {
            
            var parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch (fieldName)
	        {
		      case "R_Intitule":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.R_Intitule == null) ? (object)System.DBNull.Value : item.R_Intitule;
                  break;
              case "R_Code":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.R_Code == null) ? (object)System.DBNull.Value : item.R_Code;
                  break;
              case "R_ModePaieDebit":   
                  parameter.SqlDbType =  System.Data.SqlDbType.SmallInt;
                  parameter.Value =  (item.R_ModePaieDebit == null) ? (object)System.DBNull.Value : item.R_ModePaieDebit;
                  break;
              case "R_ModePaieCredit":   
                  parameter.SqlDbType =  System.Data.SqlDbType.SmallInt;
                  parameter.Value =  (item.R_ModePaieCredit == null) ? (object)System.DBNull.Value : item.R_ModePaieCredit;
                  break;
              case "IB_AFBDecaissPrinc":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.IB_AFBDecaissPrinc == null) ? (object)System.DBNull.Value : item.IB_AFBDecaissPrinc;
                  break;
              case "IB_AFBEncaissPrinc":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.IB_AFBEncaissPrinc == null) ? (object)System.DBNull.Value : item.IB_AFBEncaissPrinc;
                  break;
              case "EB_NoDecaiss":   
                  parameter.SqlDbType =  System.Data.SqlDbType.Int;
                  parameter.Value =  (item.EB_NoDecaiss == null) ? (object)System.DBNull.Value : item.EB_NoDecaiss;
                  break;
              case "EB_NoEncaiss":   
                  parameter.SqlDbType =  System.Data.SqlDbType.Int;
                  parameter.Value =  (item.EB_NoEncaiss == null) ? (object)System.DBNull.Value : item.EB_NoEncaiss;
                  break;
              case "R_EdiCode":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.R_EdiCode == null) ? (object)System.DBNull.Value : item.R_EdiCode;
                  break;
              case "cbIndice":   
                  parameter.SqlDbType =  System.Data.SqlDbType.SmallInt;
                  parameter.Value =  (item.cbIndice == null) ? (object)System.DBNull.Value : item.cbIndice;
                  break;
              default:
                   parameter = null;
                  break;
	        }    
            return parameter;
        }
        
    }
}
