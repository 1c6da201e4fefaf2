/*
 * Converts rows of the F_ARTGLOSS table into F_ARTGLOSS objects, and object fields into typed SQL
 * parameters, for the generic SageRepositoryV1 base that receives the context and these overrides.
 * GetObjectFromDataRow and GetSqlParameter both handle the same five columns, so a column added to
 * one needs a matching case in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ARTGLOSSRepository : SageRepositoryV1<F_ARTGLOSS>
    {
        public F_ARTGLOSSRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_ARTGLOSS";
        }

        /// <summary>
        /// Reads each column by its exact name, and a missing column makes the DataRow indexer
        /// throw ArgumentException.
        /// </summary>
        public override F_ARTGLOSS GetObjectFromDataRow(DataRow dataRow)
        {
            var obj = new F_ARTGLOSS
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                GL_No = (int)dataRow["GL_No"],
                AGL_Num = dataRow["AGL_Num"] == DBNull.Value ? (short?)null : (short)dataRow["AGL_Num"],
                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (string)dataRow["cbCreateur"],
                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime)dataRow["cbModification"]
            };
            // IsInitializing stays true only while the initializer assigns the row's values and is
            // cleared before the object is returned.
            obj.IsInitializing = false;

            return obj;
        }

        /// <summary>
        /// Names the parameter "@" plus the field name after RemoveDiacritics, then chooses the SQL
        /// type and value from the matching property.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTGLOSS item)
        {
            var parameter = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            // String switches compare ordinally and case-sensitively, so "gl_no" or an unlisted
            // column reaches default and the caller gets null instead of a parameter.
            switch (fieldName)
            {
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                case "GL_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.GL_No;
                    break;
                case "AGL_Num":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AGL_Num == null)
                    {
                        // A null property becomes DBNull.Value so the parameter carries SQL NULL
                        // rather than being treated as unset.
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = (short)item.AGL_Num;
                    break;
                case "cbCreateur":
                    // Char is fixed-length non-Unicode, unlike the VarChar used for AR_Ref.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime keeps minutes but not seconds, so the seconds of
                    // cbModification do not survive the round trip.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                    {
                        parameter.Value = DBNull.Value;
                        break;
                    }
                    parameter.Value = (DateTime)item.cbModification;
                    break;
                default:
                    return null;
            }

            return parameter;
        }
    }
}
