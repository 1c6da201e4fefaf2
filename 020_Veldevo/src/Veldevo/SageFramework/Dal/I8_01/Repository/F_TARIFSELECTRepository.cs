/*
 * Maps rows of the F_TARIFSELECT table to Dto.F_TARIFSELECT objects and builds typed SQL
 * parameters from them, in the same way as the other repositories here. GetObjectFromDataRow reads
 * a whole row, and GetSqlParameter writes one column at a time. TF_No is read with a plain cast
 * and written without a null check; the other four columns convert between DBNull and null in both
 * directions.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_TARIFSELECTRepository : SageRepositoryV1<Dto.F_TARIFSELECT>
    {
        public F_TARIFSELECTRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_TARIFSELECT";
        }
        
        public override Dto.F_TARIFSELECT GetObjectFromDataRow(DataRow dataRow)
        {
            // TF_No uses a plain (int) cast, so a row where it is DBNull throws
            // InvalidCastException. The remaining columns map DBNull to null, and IsInitializing
            // stays true until all five properties are assigned.
            var item = new Dto.F_TARIFSELECT{IsInitializing = true,
                                                                TF_No = (int)dataRow["TF_No"],
                                                                TS_Interes = dataRow["TS_Interes"] == DBNull.Value ? (short?)null : (short?)dataRow["TS_Interes"],
                                                                TS_Ref = dataRow["TS_Ref"] != DBNull.Value ? (string)dataRow["TS_Ref"] : null,
                                                                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                                                                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
            };
            item.IsInitializing = false;
            return item;
        }
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_TARIFSELECT item)
        {
            var parameter = new SqlParameter();
            // The name is "@" plus fieldName passed through RemoveDiacritics, and the switch below
            // matches the raw fieldName case-sensitively.
            parameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            switch(fieldName) 
            {
                // Assigned without a null check, matching the plain cast used when reading it.
                // Example: 7 gives @TF_No as Int 7.
                case "TF_No":
                    parameter.SqlDbType = System.Data.SqlDbType.Int;
                    parameter.Value = item.TF_No;
                    break;
                case "TS_Interes":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Optional columns send DBNull.Value for null, because a parameter whose Value
                    // is null counts as not supplied.
                    if (!item.TS_Interes.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TS_Interes;
                    break;
                case "TS_Ref":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.TS_Ref == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.TS_Ref;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char; cbModification below is sent as
                    // SmallDateTime.
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                default:
                    // An unknown or differently cased fieldName yields null rather than a
                    // parameter.
                    return null;
            }
            return parameter;
        }
    }
}
