/*
 * Turns rows of the F_GAMSTOCKEMPL table into F_GAMSTOCKEMPL objects, and turns those objects'
 * fields back into typed SQL parameters, by overriding members of SageRepositoryV1.
 * GetObjectFromDataRow reads every column of one row into a new object. GetSqlParameter does the
 * reverse for a single field chosen by name. The class keeps no state of its own, so the three
 * overrides are independent of each other. Both mapping methods list the same columns, so a column
 * that is added or renamed must be changed in both.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V2.Dto;

namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    ///  <summary>		
    ///  Object repository for the process underlying the Stocks>Stocks by employee table (SQL Server).	
    ///  </summary>
    internal class F_GAMSTOCKEMPLRepository : SageRepositoryV1<F_GAMSTOCKEMPL>
    {
        public F_GAMSTOCKEMPLRepository(ISageContext context) : base(context) { }

        ///  <summary>		
        ///  Returns the table name corresponding to the Stocks>Stocks by employee table.	
        ///  </summary>		
        public override string GetTableName()
        {
            return "F_GAMSTOCKEMPL";
        }

        ///  <summary>		
        ///  Converting a DataRow into a new element.
        ///  </summary>
        public override F_GAMSTOCKEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign members in the order written, so IsInitializing is
            // already true while each column property is set. AR_Ref, DE_No and DP_No are cast
            // with no DBNull check, so DBNull in any of them throws InvalidCastException. Every
            // other column becomes null on DBNull. Unboxing needs the exact stored type: AG_No1
            // holding a boxed int 3 gives 3, but a boxed long would throw.
            F_GAMSTOCKEMPL item = new F_GAMSTOCKEMPL { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], AG_No1 = (dataRow["AG_No1"] == DBNull.Value) ? (int?)null : (int?)dataRow["AG_No1"], AG_No2 = (dataRow["AG_No2"] == DBNull.Value) ? (int?)null : (int?)dataRow["AG_No2"], DE_No = (int)dataRow["DE_No"], DP_No = (int)dataRow["DP_No"], GE_QteSto = (dataRow["GE_QteSto"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QteSto"], GE_QtePrepa = (dataRow["GE_QtePrepa"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QtePrepa"], GE_QteAControler = (dataRow["GE_QteAControler"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["GE_QteAControler"], cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null, cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // The flag is cleared only after the whole initializer has run, so the object is
            // returned with it false.
            item.IsInitializing = false;
            return item;
        }

        ///  <summary>
        ///  Returns the typed SqlParameter for the class variable passed in the fieldName parameter, or null if the field is unknown. Null values are sent as DBNull.
        ///  </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_GAMSTOCKEMPL item)
        {
            // The name comes from the transformed field name, but the switch below tests the raw
            // fieldName.
            var parameter = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };

            // Matching is exact and case-sensitive. "GE_QteSto" hits its case, while "ge_qtesto"
            // falls to default and yields null.
            switch (fieldName)
            {
                // There is no DBNull branch here, which matches the read side, where AR_Ref is
                // also treated as never null.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;

                case "AG_No1":
                    parameter.SqlDbType = SqlDbType.Int;
                    // Each nullable field follows this pattern. If AG_No1 is null, Value is
                    // DBNull.Value; if AG_No1 is 7, Value is the boxed int 7.
                    if (item.AG_No1 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No1;
                    }
                    break;

                case "AG_No2":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AG_No2 == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.AG_No2;
                    }
                    break;

                // DE_No and DP_No are plain ints, so they always carry a value; 0 is sent as 0,
                // not as NULL.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DE_No;
                    break;

                case "DP_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DP_No;
                    break;

                case "GE_QteSto":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QteSto == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GE_QteSto;
                    }
                    break;

                case "GE_QtePrepa":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QtePrepa == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GE_QtePrepa;
                    }
                    break;

                case "GE_QteAControler":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.GE_QteAControler == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.GE_QteAControler;
                    }
                    break;

                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbCreateur;
                    }
                    break;

                case "cbModification":
                    // SmallDateTime keeps only minute precision and has a narrower range than
                    // DateTime. SQL Server rounds seconds, and values outside the range fail when
                    // the command runs.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.cbModification;
                    }
                    break;

                // An unknown name returns null and the parameter built above is thrown away, so
                // callers must check for null.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
