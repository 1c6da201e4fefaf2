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
    /// Class: P_SOUCHEINTERNERepository
    /// </summary>
    internal  class P_SOUCHEINTERNERepository : SageRepositoryV1<P_SOUCHEINTERNE>
    {
        public P_SOUCHEINTERNERepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "P_SOUCHEINTERNE";
        }


        
        public override P_SOUCHEINTERNE GetObjectFromDataRow(DataRow dataRow)
        {
           
           
           
           P_SOUCHEINTERNE item = new P_SOUCHEINTERNE();
            item.IsInitializing = true;
        try{
                
            item.S_Intitule = (dataRow["S_Intitule"] == System.DBNull.Value) ? null : (string)dataRow["S_Intitule"];
             
                
            item.S_Valide = (dataRow["S_Valide"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["S_Valide"];
             
                
            item.cbIndice = (dataRow["cbIndice"] == System.DBNull.Value) ? (short?)null : (short?)dataRow["cbIndice"];
             
            }
            finally
            {
                item.IsInitializing = false;
            }                            
            return item;
        }
        
        public override SqlParameter GetSqlParameter(string fieldName, P_SOUCHEINTERNE item)
        {
            
            var parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            
            switch (fieldName)
	        {
		      case "S_Intitule":   
                  parameter.SqlDbType =  System.Data.SqlDbType.VarChar;
                  parameter.Value =  (item.S_Intitule == null) ? (object)System.DBNull.Value : item.S_Intitule;
                  break;
              case "S_Valide":   
                  parameter.SqlDbType =  System.Data.SqlDbType.SmallInt;
                  parameter.Value =  (item.S_Valide == null) ? (object)System.DBNull.Value : item.S_Valide;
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
