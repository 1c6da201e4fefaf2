/*
 * Maps rows of the F_ARTSTOCK table to F_ARTSTOCK objects and back, through the same three
 * overrides of the generic SageRepository base as the other repository. GetTableName gives the
 * table name. GetObjectFromDataRow reads a DataRow into a new object, with only AR_Ref and DE_No
 * required to be non-null. GetSqlParameter turns one named field into a typed SqlParameter, and
 * every nullable field sends DBNull when it has no value. The field names in the switch match the
 * column names read from the row, so each property is read and written under the same name.
 */
using Newtonsoft.Json.Linq;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.I7_70
{
    internal class F_ARTSTOCKRepository : SageFramework2.Dal.Repositories.SageRepository<F_ARTSTOCK>
    {
        
        public F_ARTSTOCKRepository(Veldevo.SageFramework.Dal.Interface.ISageContext context) : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_ARTSTOCK";
        }

        /// <summary>
        /// Reads seventeen columns by name. AR_Ref and DE_No are required, and the other fifteen
        /// allow DBNull.
        /// </summary>
        protected override F_ARTSTOCK GetObjectFromDataRow(DataRow dataRow)
        {
            var retval = new F_ARTSTOCK();
            // The flag is true for every property assignment below and is reset to false just
            // before the object is returned.
            retval.IsInitializing = true;
            // A direct cast, so a DBNull in AR_Ref or DE_No raises InvalidCastException.
            retval.AR_Ref = (string)dataRow["AR_Ref"];
            retval.DE_No = (int)dataRow["DE_No"];
            
            // For example, a row holding 12.5 gives AS_QteMini = 12.5m, and a DBNull gives null; a
            // non-decimal boxed value such as a double would fail to unbox.
            retval.AS_QteMini = (decimal?)(dataRow["AS_QteMini"]==DBNull.Value? (decimal?) null : dataRow["AS_QteMini"]);
            retval.AS_QteMaxi = (decimal?)(dataRow["AS_QteMaxi"]==DBNull.Value? (decimal?) null : dataRow["AS_QteMaxi"]);
            retval.AS_MontSto = (decimal?)(dataRow["AS_MontSto"]==DBNull.Value? (decimal?) null : dataRow["AS_MontSto"]);
            retval.AS_QteSto = (decimal?)(dataRow["AS_QteSto"]==DBNull.Value? (decimal?) null : dataRow["AS_QteSto"]);
            retval.AS_QteRes = (decimal?)(dataRow["AS_QteRes"]==DBNull.Value? (decimal?) null : dataRow["AS_QteRes"]);
            retval.AS_QteCom = (decimal?)(dataRow["AS_QteCom"]==DBNull.Value? (decimal?) null : dataRow["AS_QteCom"]);
            // Unboxed to short?, so the column must come back as a 16-bit integer; an Int32 value
            // would throw here.
            retval.AS_Principal = (short?)(dataRow["AS_Principal"]==DBNull.Value? (short?) null : dataRow["AS_Principal"]);
            retval.AS_QteResCM = (decimal?)(dataRow["AS_QteResCM"]==DBNull.Value? (decimal?) null : dataRow["AS_QteResCM"]);
            retval.AS_QteComCM = (decimal?)(dataRow["AS_QteComCM"]==DBNull.Value? (decimal?) null : dataRow["AS_QteComCM"]);
            retval.AS_QtePrepa = (decimal?)(dataRow["AS_QtePrepa"]==DBNull.Value? (decimal?) null : dataRow["AS_QtePrepa"]);
            // Both depot-number columns are nullable ints, unlike the required DE_No.
            retval.DP_NoPrincipal = (int?)(dataRow["DP_NoPrincipal"]==DBNull.Value? (int?) null : dataRow["DP_NoPrincipal"]);
            retval.DP_NoControle = (int?)(dataRow["DP_NoControle"]==DBNull.Value? (int?) null : dataRow["DP_NoControle"]);
            retval.AS_QteAControler = (decimal?)(dataRow["AS_QteAControler"]==DBNull.Value? (decimal?) null : dataRow["AS_QteAControler"]);
            // A reference type, so DBNull maps to a null string and no unboxing happens.
            retval.cbCreateur = (string)(dataRow["cbCreateur"]==DBNull.Value? (string) null : dataRow["cbCreateur"]);
            // DBNull maps to null; otherwise the stored value is unboxed to DateTime.
            retval.cbModification = (DateTime?)(dataRow["cbModification"]==DBNull.Value? (DateTime?) null : dataRow["cbModification"]);
            
            retval.IsInitializing = false;
            return retval;
        }

        /// <summary>
        /// Chooses the SqlDbType and value for one field from a switch on its exact, case-sensitive
        /// name, and returns null for any other name.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTSTOCK item)
        {
            var retval = new SqlParameter();
            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics, so
            // the command text has to use the same name.
            retval.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // The two key fields are assigned without a null check, so they are always sent
                // with their stored values.
                case "AR_Ref":
                    retval.SqlDbType = SqlDbType.VarChar;
                    retval.Value = item.AR_Ref;
                    break;
                case "DE_No":
                    retval.SqlDbType = SqlDbType.Int;
                    retval.Value = item.DE_No;
                    break;
                case "AS_QteMini":
                    retval.SqlDbType = SqlDbType.Decimal;
                    // An empty nullable becomes DBNull.Value, because a parameter whose Value is
                    // null is treated by SqlClient as not supplied, not as SQL NULL.
                    if (!item.AS_QteMini.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteMini;

                    }

                    break;
                case "AS_QteMaxi":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteMaxi.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteMaxi;

                    }

                    break;
                case "AS_MontSto":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_MontSto.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_MontSto;

                    }

                    break;
                case "AS_QteSto":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteSto.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteSto;

                    }

                    break;
                case "AS_QteRes":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteRes.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteRes;

                    }

                    break;
                case "AS_QteCom":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteCom.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteCom;

                    }

                    break;
                case "AS_Principal":
                    // SmallInt matches the short? property, so a value such as 1 is sent as a
                    // 16-bit integer.
                    retval.SqlDbType = SqlDbType.SmallInt;
                    if (!item.AS_Principal.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_Principal;

                    }

                    break;
                case "AS_QteResCM":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteResCM.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteResCM;

                    }

                    break;
                case "AS_QteComCM":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteComCM.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteComCM;

                    }

                    break;
                case "AS_QtePrepa":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QtePrepa.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QtePrepa;

                    }

                    break;
                case "DP_NoPrincipal":
                    // Int matches the int? property; a missing depot number is sent as SQL NULL
                    // through the DBNull branch.
                    retval.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoPrincipal.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.DP_NoPrincipal;

                    }

                    break;
                case "DP_NoControle":
                    retval.SqlDbType = SqlDbType.Int;
                    if (!item.DP_NoControle.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.DP_NoControle;

                    }

                    break;
                case "AS_QteAControler":
                    retval.SqlDbType = SqlDbType.Decimal;
                    if (!item.AS_QteAControler.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.AS_QteAControler;

                    }

                    break;
                case "cbCreateur":
                    // A string has no HasValue, so emptiness is tested by comparing to null; an
                    // empty string is still sent as a value.
                    retval.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.cbCreateur;

                    }

                    break;
                case "cbModification":
                    // SmallDateTime holds whole minutes between 1900-01-01 and 2079-06-06, so a
                    // DateTime outside that range fails when the command runs.
                    retval.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        retval.Value = DBNull.Value;
                    }
                    else
                    {
                        retval.Value = item.cbModification;

                    }

                    break;
                // Any unmatched name, including one that differs only in letter case, returns null
                // instead of a parameter.
                default:
                    return null;
            }

            return retval;
        }
    }
}
