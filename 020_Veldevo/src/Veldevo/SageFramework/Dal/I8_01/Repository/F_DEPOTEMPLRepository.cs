/*
 * Converts between rows of the F_DEPOTEMPL table and F_DEPOTEMPL objects for the SageRepositoryV1
 * base class. A DataRow is read into a new object while IsInitializing is raised, and DBNull
 * becomes null. A single named field is turned into a SqlParameter with the column's SQL type, and
 * null becomes DBNull. In both directions the column names are the property names.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DEPOTEMPLRepository : SageRepositoryV1<F_DEPOTEMPL>
    {
        /// <summary>
        /// Forwards the context to the base class; no fields are kept here.
        /// </summary>
        public F_DEPOTEMPLRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_DEPOTEMPL";
        }

        public override F_DEPOTEMPL GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing comes first so the copies that follow run with it set. DE_No is
            // unboxed as a plain int with no DBNull guard: a NULL, or any stored type other than
            // Int32, throws InvalidCastException. DP_Zone and DP_Type need boxed Int16 values.
            var item = new F_DEPOTEMPL
            {
                IsInitializing = true,
                DE_No = (int)dataRow["DE_No"],
				DP_No = dataRow["DP_No"] == DBNull.Value ? (int?)null : (int?)dataRow["DP_No"],
				DP_Code = dataRow["DP_Code"] == DBNull.Value ? null : (string)dataRow["DP_Code"],
				DP_Intitule = dataRow["DP_Intitule"] == DBNull.Value ? null : (string)dataRow["DP_Intitule"],
				DP_Zone = dataRow["DP_Zone"] == DBNull.Value ? (short?)null : (short?)dataRow["DP_Zone"],
				DP_Type = dataRow["DP_Type"] == DBNull.Value ? (short?)null : (short?)dataRow["DP_Type"],
				cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
				cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"]
            };
            // The flag is cleared only once all eight columns have been copied.
            item.IsInitializing = false;
            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DEPOTEMPL item)
        {
            var result = new SqlParameter();
            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics; the
            // switch matches the raw name.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
				// DE_No is non-nullable here, so it is always sent as a value, never as NULL.
				case nameof(F_DEPOTEMPL.DE_No):
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = item.DE_No;
					break;
				case nameof(F_DEPOTEMPL.DP_No):
                    result.SqlDbType = SqlDbType.Int;
					if (!item.DP_No.HasValue)
					{
						// DBNull.Value makes the parameter SQL NULL. For example, a DP_No with no
						// value gives NULL, and a DP_No of 7 gives Int 7.
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_No;
                    }
					break;
				case nameof(F_DEPOTEMPL.DP_Code):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DP_Code == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_Code;
                    }
					break;
				case nameof(F_DEPOTEMPL.DP_Intitule):
                    result.SqlDbType = SqlDbType.VarChar;
					if (item.DP_Intitule == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_Intitule;
                    }
					break;
				case nameof(F_DEPOTEMPL.DP_Zone):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.DP_Zone.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_Zone;
                    }
					break;
				case nameof(F_DEPOTEMPL.DP_Type):
                    result.SqlDbType = SqlDbType.SmallInt;
					if (!item.DP_Type.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.DP_Type;
                    }
					break;
				case nameof(F_DEPOTEMPL.cbCreateur):
                    // cbCreateur is sent as Char, not the VarChar used for the other text fields.
                    result.SqlDbType = SqlDbType.Char;
					if (item.cbCreateur == null)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.cbCreateur;
                    }
					break;
				case nameof(F_DEPOTEMPL.cbModification):
                    result.SqlDbType = SqlDbType.SmallDateTime;
					if (!item.cbModification.HasValue)
					{
						result.Value = DBNull.Value;
					}
                    else
                    {
                        result.Value = item.cbModification;
                    }
					break;
				default:
                    // An unknown field name returns null rather than a parameter.
                    return null;
            }
            return result;
        }
    }
}
