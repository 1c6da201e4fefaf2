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
    /// Class: P_SERVICECPTARepository
    /// </summary>
    internal  class P_SERVICECPTARepository : SageRepositoryV1<P_SERVICECPTA>
    {
        public P_SERVICECPTARepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "P_SERVICECPTA";
        }


        
        public override P_SERVICECPTA GetObjectFromDataRow(DataRow dataRow)
        {
           
           
           
           P_SERVICECPTA item = new P_SERVICECPTA();
            item.IsInitializing = true;
        try{
                
            item.S_Intitule = (dataRow["S_Intitule"] == System.DBNull.Value) ? null : (string)dataRow["S_Intitule"];
             
                
            item.S_Abrege = (dataRow["S_Abrege"] == System.DBNull.Value) ? null : (string)dataRow["S_Abrege"];
             
                
            item.cbIndice = (dataRow["cbIndice"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["cbIndice"];
             
            }
            finally
            {
                item.IsInitializing = false;
            }                            
            return item;
        }
        
        public override SqlParameter GetSqlParameter(string fieldName, P_SERVICECPTA item)
        {
            
            var parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch (fieldName)
	        {
		      case "S_Intitule":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.S_Intitule == null) ? (object)System.DBNull.Value : item.S_Intitule;
                  break;
              case "S_Abrege":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.S_Abrege == null) ? (object)System.DBNull.Value : item.S_Abrege;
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
