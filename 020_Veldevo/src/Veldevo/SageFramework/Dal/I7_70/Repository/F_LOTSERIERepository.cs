/*
 * Maps rows of the F_LOTSERIE table to F_LOTSERIE objects and maps their fields back to
 * SqlParameters, by overriding three members of SageRepositoryV1. GetTableName supplies the table
 * name, GetObjectFromDataRow builds one object from one DataRow, and GetSqlParameter builds one
 * typed parameter for one named field of an object. Reading turns DBNull into C# null for every
 * column except AR_Ref and DE_No, and writing turns null back into DBNull.Value. The parameter
 * switch accepts the same fifteen column names that the row reader reads.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_LOTSERIERepository : SageRepositoryV1<F_LOTSERIE>
    {
        /// <summary>
        /// Hands the context to the base class; this repository keeps no state of its own.
        /// </summary>
        public F_LOTSERIERepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "F_LOTSERIE";
        }

        public override F_LOTSERIE GetObjectFromDataRow(DataRow dataRow)
        {
            F_LOTSERIE f_LOTSERIE = new F_LOTSERIE();
            // The flag stays true while all the columns below are copied and is cleared only after
            // the last one, so it is true for the whole of the population step.
            f_LOTSERIE.IsInitializing = true;
            // AR_Ref is cast without a DBNull check, so the row must hold a value here; a DBNull
            // would make the cast throw InvalidCastException.
            f_LOTSERIE.AR_Ref = (string)dataRow["AR_Ref"];
            // Each nullable column follows the same pattern: DBNull becomes null, and any other
            // value is unboxed, which needs the stored type to match the cast exactly.
            f_LOTSERIE.LS_NoSerie = (dataRow["LS_NoSerie"] != DBNull.Value) ? (string)dataRow["LS_NoSerie"] : null;
            f_LOTSERIE.LS_Peremption = (dataRow["LS_Peremption"] != DBNull.Value) ? (DateTime?)dataRow["LS_Peremption"] : null;
            f_LOTSERIE.LS_Fabrication = (dataRow["LS_Fabrication"] != DBNull.Value) ? (DateTime?)dataRow["LS_Fabrication"] : null;
            f_LOTSERIE.LS_Qte = (dataRow["LS_Qte"] != DBNull.Value) ? (decimal?)dataRow["LS_Qte"] : null;
            f_LOTSERIE.LS_QteRestant = (dataRow["LS_QteRestant"] != DBNull.Value) ? (decimal?)dataRow["LS_QteRestant"] : null;
            f_LOTSERIE.LS_QteRes = (dataRow["LS_QteRes"] != DBNull.Value) ? (decimal?)dataRow["LS_QteRes"] : null;
            // Unboxing to short? only works if the column comes back as Int16 (smallint); an Int32
            // value would throw InvalidCastException.
            f_LOTSERIE.LS_LotEpuise = (dataRow["LS_LotEpuise"] != DBNull.Value) ? (short?)dataRow["LS_LotEpuise"] : null;
            // DE_No is a non-nullable int with no DBNull check, so every row must carry a
            // warehouse number or the cast throws.
            f_LOTSERIE.DE_No = (int)dataRow["DE_No"];
            f_LOTSERIE.DL_NoIn = (dataRow["DL_NoIn"] != DBNull.Value) ? (int?)dataRow["DL_NoIn"] : null;
            f_LOTSERIE.DL_NoOut = (dataRow["DL_NoOut"] != DBNull.Value) ? (int?)dataRow["DL_NoOut"] : null;
            f_LOTSERIE.LS_MvtStock = (dataRow["LS_MvtStock"] != DBNull.Value) ? (short?)dataRow["LS_MvtStock"] : null;
            f_LOTSERIE.LS_Complement = (dataRow["LS_Complement"] != DBNull.Value) ? (string)dataRow["LS_Complement"] : null;
            f_LOTSERIE.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            f_LOTSERIE.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            f_LOTSERIE.IsInitializing = false;
            return f_LOTSERIE;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_LOTSERIE item)
        {
            SqlParameter p = new SqlParameter();
            // The name is "@" followed by the field name after TextHelper.RemoveDiacritics; the
            // switch below still compares the unchanged fieldName.
            p.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is exact and case-sensitive, so "ls_qte" falls to the default branch and
            // gets no parameter.
            switch (fieldName)
            {
               case "AR_Ref":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Assigned with no null check, to match the reader, which treats AR_Ref as
                    // always present; a null reference here leaves the parameter without a value.
                    p.Value = item.AR_Ref;
                    break;
                case "LS_NoSerie":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    // SqlClient treats a parameter whose Value is C# null as not supplied, so
                    // DBNull.Value is what actually sends SQL NULL.
                    if(item.LS_NoSerie == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_NoSerie;
                    break;
                case "LS_Peremption":
                    // SmallDateTime keeps only minute precision and has a narrower range than
                    // DateTime, so seconds are rounded and out-of-range values fail when the
                    // command runs.
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(item.LS_Peremption == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_Peremption;
                    break;
                case "LS_Fabrication":
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(item.LS_Fabrication == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_Fabrication;
                    break;
                case "LS_Qte":
                    // No Precision or Scale is set, so SqlClient infers them from each decimal
                    // value that is sent.
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(item.LS_Qte == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_Qte;
                    break;
                case "LS_QteRestant":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(item.LS_QteRestant == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_QteRestant;
                    break;
                case "LS_QteRes":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(item.LS_QteRes == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_QteRes;
                    break;
                case "LS_LotEpuise":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(item.LS_LotEpuise == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_LotEpuise;
                    break;
                case "DE_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    // DE_No is a value type, so it always has a value and needs no DBNull branch.
                    p.Value = item.DE_No;
                    break;
                case "DL_NoIn":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.DL_NoIn == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.DL_NoIn;
                    break;
                case "DL_NoOut":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.DL_NoOut == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.DL_NoOut;
                    break;
                case "LS_MvtStock":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(item.LS_MvtStock == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_MvtStock;
                    break;
                case "LS_Complement":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.LS_Complement == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.LS_Complement;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the VarChar text columns
                    // above.
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbModification;
                    break;

                default:
                    // Returning null for any unknown field name means callers must check the
                    // result before adding it to a command.
                    return null;
			}
			return p;
        }
    }

}
