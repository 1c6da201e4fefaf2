/*
 * Maps rows of the P_INTSTATART table to P_INTSTATART objects and maps their fields back into
 * typed SQL parameters for the SageRepositoryV1 base class. Reading turns DBNull into null, and
 * writing turns null back into DBNull.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
  internal class P_INTSTATARTRepository : SageRepositoryV1<P_INTSTATART>
  {
    public P_INTSTATARTRepository(ISageContext context) : base(context)
    {
    }

    public override string GetTableName()
    {
      return "P_INTSTATART";
    }

    public override P_INTSTATART GetObjectFromDataRow(DataRow dataRow)
    {
      // IsInitializing is set first in the initializer and cleared after it, so the property
      // setters run with it true while columns are copied. A stored value of another type makes
      // the cast throw InvalidCastException.
      var obj = new P_INTSTATART
                  {
                    IsInitializing = true,
                    P_IntStatArt = dataRow["P_IntStatArt"] != DBNull.Value ? ((string) dataRow["P_IntStatArt"]) : null,
                    cbIndice = dataRow["cbIndice"] != DBNull.Value ? ((short?) dataRow["cbIndice"]) : null,
                  };
      obj.IsInitializing = false;
      return obj;
    }
    
     public override SqlParameter GetSqlParameter(string fieldName, P_INTSTATART item)
    {
      SqlParameter sqlParameter = new SqlParameter();
      sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
      switch (fieldName)
      {
        case "P_IntStatArt":
          sqlParameter.SqlDbType = SqlDbType.VarChar;
          if (item.P_IntStatArt == null)
          {
            sqlParameter.Value = DBNull.Value;
            break;
          }
          sqlParameter.Value = (object)item.P_IntStatArt;
          break;
        case "cbIndice":
          sqlParameter.SqlDbType = SqlDbType.SmallInt;
          if (!item.cbIndice.HasValue)
          {
            sqlParameter.Value = DBNull.Value;
            break;
          }
          sqlParameter.Value = (object)item.cbIndice;
          break;
        // The switch matches field names case-sensitively. Any other name returns null, and the
        // parameter already named is dropped.
        default:
          return (SqlParameter) null;
      }
      return sqlParameter;
    }
  }
}
