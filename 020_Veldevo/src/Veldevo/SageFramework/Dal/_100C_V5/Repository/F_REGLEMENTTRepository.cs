/*
 * Converts between rows of the F_REGLEMENTT table and Dto.F_REGLEMENTT objects, supplying the
 * table name, the row mapping and the per-column parameter building as overrides of
 * SageRepositoryV1. A DataRow is read into a new DTO by GetObjectFromDataRow, and GetSqlParameter
 * turns one named property of a DTO into one typed SqlParameter. Both methods cover the same 16
 * columns, and the repository holds no state of its own.
 */
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    /// <summary>
    /// Table repository bound to its DTO by the generic argument; the shown members don't depend on
    /// each other, so they can be called in any order.
    /// </summary>
    internal class F_REGLEMENTTRepository : SageRepositoryV1<Dto.F_REGLEMENTT>
    {
        public F_REGLEMENTTRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed name, the same for every instance whatever context it was built with.
        /// </summary>
        public override string GetTableName()
        {
            return "F_REGLEMENTT";
        }

        /// <summary>
        /// Fills a new DTO from one row; every one of the 16 columns must exist in the row's table,
        /// and each stored value must box exactly the type it is unboxed to, or the call throws
        /// before anything is returned.
        /// </summary>
        public override Dto.F_REGLEMENTT GetObjectFromDataRow(DataRow dataRow)
        {
            var tableObj = new Dto.F_REGLEMENTT { IsInitializing = true };
            // CT_Num has no DBNull check, so a row with a null CT_Num throws InvalidCastException
            // here.
            tableObj.CT_Num = (string)dataRow["CT_Num"];
            // The smallint columns must arrive as boxed shorts; for example a stored 30 in
            // RT_NbJour becomes (short?)30, while DBNull becomes null.
            tableObj.N_Reglement = dataRow["N_Reglement"] != DBNull.Value ? (Int16?)dataRow["N_Reglement"] : (short?)null;
            tableObj.RT_Condition = dataRow["RT_Condition"] != DBNull.Value ? (Int16?)dataRow["RT_Condition"] : (short?)null;
            tableObj.RT_NbJour = dataRow["RT_NbJour"] != DBNull.Value ? (Int16?)dataRow["RT_NbJour"] : (short?)null;
            tableObj.RT_JourTb01 = dataRow["RT_JourTb01"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb01"] : (short?)null;
            tableObj.RT_JourTb02 = dataRow["RT_JourTb02"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb02"] : (short?)null;
            tableObj.RT_JourTb03 = dataRow["RT_JourTb03"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb03"] : (short?)null;
            tableObj.RT_JourTb04 = dataRow["RT_JourTb04"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb04"] : (short?)null;
            tableObj.RT_JourTb05 = dataRow["RT_JourTb05"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb05"] : (short?)null;
            tableObj.RT_JourTb06 = dataRow["RT_JourTb06"] != DBNull.Value ? (Int16?)dataRow["RT_JourTb06"] : (short?)null;
            tableObj.RT_TRepart = dataRow["RT_TRepart"] != DBNull.Value ? (Int16?)dataRow["RT_TRepart"] : (short?)null;
            // Unboxing to decimal? needs a boxed decimal, so a float or money column read as
            // another CLR type would throw InvalidCastException.
            tableObj.RT_VRepart = dataRow["RT_VRepart"] != DBNull.Value ? (decimal?)dataRow["RT_VRepart"] : (decimal?)null;
            tableObj.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            tableObj.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : (DateTime?)null;
            tableObj.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : (DateTime?)null;
            tableObj.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : (Guid?)null;
            // Cleared only after all 16 assignments, so any IsInitializing check in the DTO treats
            // them all as part of initialization.
            tableObj.IsInitializing = false;
            
            return tableObj;
        }

        /// <summary>
        /// Returns one parameter for the named column of the item, or null when the name matches no
        /// case. Nullable properties become DBNull.Value when empty, so the server receives SQL
        /// NULL rather than treating the parameter as missing.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_REGLEMENTT item)
        {
            // The parameter name is "@" plus the column name passed through
            // TextHelper.RemoveDiacritics, so command text must use the same transformed name.
            var sqlParam = new SqlParameter
            {
                ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}"
            };
            switch (fieldName)
            {
                // No DBNull mapping here: a null CT_Num leaves Value null, and ADO.NET then treats
                // the parameter as not supplied.
                case "CT_Num":
                    {
                        sqlParam.SqlDbType = SqlDbType.VarChar;
                        sqlParam.Value = item.CT_Num;
                    }
                    break;
                case "N_Reglement":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        // A short? with a value is boxed as a short, so N_Reglement = 2 gives a
                        // SmallInt parameter holding 2, and null gives DBNull.Value.
                        if (item.N_Reglement == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.N_Reglement;
                        }
                    }
                    break;
                case "RT_Condition":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_Condition == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_Condition;
                        }
                    }
                    break;
                case "RT_NbJour":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_NbJour == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_NbJour;
                        }
                    }
                    break;
                case "RT_JourTb01":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb01 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb01;
                        }
                    }
                    break;
                case "RT_JourTb02":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb02 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb02;
                        }
                    }
                    break;
                case "RT_JourTb03":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb03 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb03;
                        }
                    }
                    break;
                case "RT_JourTb04":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb04 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb04;
                        }
                    }
                    break;
                case "RT_JourTb05":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb05 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb05;
                        }
                    }
                    break;
                case "RT_JourTb06":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_JourTb06 == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_JourTb06;
                        }
                    }
                    break;
                case "RT_TRepart":
                    {
                        sqlParam.SqlDbType = SqlDbType.SmallInt;
                        if (item.RT_TRepart == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_TRepart;
                        }
                    }
                    break;
                case "RT_VRepart":
                    {
                        // Precision and scale aren't set, so the decimal is sent with whatever
                        // precision and scale its own value carries.
                        sqlParam.SqlDbType = SqlDbType.Decimal;
                        if (item.RT_VRepart == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.RT_VRepart;
                        }
                    }
                    break;
                case "cbCreateur":
                    {
                        sqlParam.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreateur;
                        }
                    }
                    break;
                case "cbModification":
                    {
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbModification == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbModification;
                        }
                    }
                    break;
                case "cbCreation":
                    {
                        sqlParam.SqlDbType = SqlDbType.DateTime;
                        if (item.cbCreation == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreation;
                        }
                    }
                    break;
                case "cbCreationUser":
                    {
                        sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                        if (item.cbCreationUser == null)
                        {
                            sqlParam.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParam.Value = item.cbCreationUser;
                        }
                    }
                    break;
                // Any name outside the 16 columns, including a case mismatch, returns null instead
                // of throwing.
                default:
                    return null;
            }
            return sqlParam;
        }
    }
}
