/*
 * Converts rows of the F_LOTSERIE table into F_LOTSERIE objects and converts single fields back
 * into typed SqlParameters, as overrides of SageRepositoryV1. Both mapping methods share one
 * column list. AR_Ref and DE_No are read as required; LS_NoSerie and LS_Complement are nullable
 * strings; and the remaining columns are nullable dates, decimals, smallint shorts or ints. No
 * state is kept between calls. This table adds DateTime and SmallInt columns that the stock
 * repositories lack, so the .NET types used on the read side and the SqlDbType values used on the
 * write side must stay in step.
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
    ///  Object repository for the process underlying the Stocks>Series and lots table (SQL Server).	
    ///  </summary>
    internal class F_LOTSERIERepository : SageRepositoryV1<F_LOTSERIE>
    {
        public F_LOTSERIERepository(ISageContext context) : base(context) { }

        ///  <summary>		
        ///  Returns the table name corresponding to the Stocks>Series and lots table.	
        ///  </summary>		
        public override string GetTableName()
        {
            return "F_LOTSERIE";
        }

        ///  <summary>		
        ///  Converting a DataRow into a new element.
        ///  </summary>
        public override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first, so it stays true while the other properties are
            // assigned. AR_Ref and DE_No throw InvalidCastException on DBNull, while each other
            // column becomes null. LS_LotEpuise and LS_MvtStock unbox to short?, so the column
            // must hold a boxed Int16; a boxed int would throw. For example, a row with LS_Qte =
            // 10, LS_QteRestant = 4 and LS_Peremption = DBNull gives 10, 4 and null.
            F_LOTSERIE item = new F_LOTSERIE { IsInitializing = true, AR_Ref = (string)dataRow["AR_Ref"], LS_NoSerie = (dataRow["LS_NoSerie"] != DBNull.Value) ? (string)dataRow["LS_NoSerie"] : null, LS_Peremption = (dataRow["LS_Peremption"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["LS_Peremption"], LS_Fabrication = (dataRow["LS_Fabrication"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["LS_Fabrication"], LS_Qte = (dataRow["LS_Qte"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["LS_Qte"], LS_QteRestant = (dataRow["LS_QteRestant"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["LS_QteRestant"], LS_QteRes = (dataRow["LS_QteRes"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["LS_QteRes"], LS_LotEpuise = (dataRow["LS_LotEpuise"] == DBNull.Value) ? (short?)null : (short?)dataRow["LS_LotEpuise"], DE_No = (int)dataRow["DE_No"], DL_NoIn = (dataRow["DL_NoIn"] == DBNull.Value) ? (int?)null : (int?)dataRow["DL_NoIn"], DL_NoOut = (dataRow["DL_NoOut"] == DBNull.Value) ? (int?)null : (int?)dataRow["DL_NoOut"], LS_MvtStock = (dataRow["LS_MvtStock"] == DBNull.Value) ? (short?)null : (short?)dataRow["LS_MvtStock"], LS_Complement = (dataRow["LS_Complement"] != DBNull.Value) ? (string)dataRow["LS_Complement"] : null, cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null, cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // The flag drops to false only after all fields are filled in.
            item.IsInitializing = false;
            return item;
        }

        ///  <summary>
        ///  Returns the typed SqlParameter for the class variable passed in the fieldName parameter, or null if the field is unknown. Null values are sent as DBNull.
        ///  </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
        {
            // The switch tests the raw fieldName, so callers must pass the exact property name.
            var parameter = new SqlParameter { ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}" };

            // Matching is ordinal and case-sensitive, and an unlisted name reaches default and
            // returns null.
            switch (fieldName)
            {
                // AR_Ref has no DBNull branch, which matches the read side, where it is also
                // required.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;

                // Unlike AR_Ref, LS_NoSerie may be null: a null serial is sent as DBNull.Value,
                // otherwise it is sent as VarChar text.
                case "LS_NoSerie":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LS_NoSerie == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_NoSerie;
                    }
                    break;

                case "LS_Peremption":
                    // SQL datetime starts far later than DateTime.MinValue, so an unset non-null
                    // DateTime here makes the command fail when it runs; null is sent as
                    // DBNull.Value.
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.LS_Peremption == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_Peremption;
                    }
                    break;

                case "LS_Fabrication":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.LS_Fabrication == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_Fabrication;
                    }
                    break;

                // If LS_Qte is null, Value is DBNull.Value. If LS_Qte is 2.5m, Value is that
                // decimal, and SqlClient infers Precision and Scale from it.
                case "LS_Qte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.LS_Qte == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_Qte;
                    }
                    break;

                case "LS_QteRestant":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.LS_QteRestant == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_QteRestant;
                    }
                    break;

                case "LS_QteRes":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.LS_QteRes == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_QteRes;
                    }
                    break;

                case "LS_LotEpuise":
                    // SmallInt matches the short? read in GetObjectFromDataRow, and the same
                    // applies to LS_MvtStock below.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.LS_LotEpuise == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_LotEpuise;
                    }
                    break;

                // DE_No is a plain int and is always sent; 0 goes out as 0, not NULL.
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.DE_No;
                    break;

                // DL_NoIn and DL_NoOut are nullable ints, each mapping null to DBNull.Value.
                case "DL_NoIn":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoIn == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoIn;
                    }
                    break;

                case "DL_NoOut":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DL_NoOut == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.DL_NoOut;
                    }
                    break;

                case "LS_MvtStock":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.LS_MvtStock == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_MvtStock;
                    }
                    break;

                case "LS_Complement":
                    // LS_Complement is the second nullable string and is sent as VarChar, or as
                    // DBNull.Value when null.
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.LS_Complement == null)
                    {
                        parameter.Value = DBNull.Value;
                    }
                    else
                    {
                        parameter.Value = item.LS_Complement;
                    }
                    break;

                case "cbCreateur":
                    // The parameter is typed Char rather than VarChar.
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
                    // SmallDateTime keeps whole minutes only, unlike the DateTime parameters
                    // above, so seconds are rounded by SQL Server.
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

                // The parameter built above is dropped, and the caller receives null for any name
                // not handled.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
