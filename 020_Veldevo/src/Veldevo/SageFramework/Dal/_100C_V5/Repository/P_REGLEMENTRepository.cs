/*
 * Supplies SageRepositoryV1 with the table-specific parts for P_REGLEMENT objects: the table name,
 * the conversion from a DataRow to an object, and the conversion from one named field to a typed
 * SqlParameter. Reading turns DBNull columns into C# defaults. It keeps IsInitializing set while
 * it copies, so every setter stores its value. Writing does the reverse, turning C# null into
 * DBNull.Value, and a field name it does not know yields null instead of a parameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    internal class P_REGLEMENTRepository : SageRepositoryV1<P_REGLEMENT>
    {
        /// <summary>
        /// Does no work of its own and passes the context straight to the base repository.
        /// </summary>
        public P_REGLEMENTRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal that names the same table the column names below are read from
        /// and written to.
        /// </summary>
        public override string GetTableName()
        {
            return "P_REGLEMENT";
        }

        /// <summary>
        /// Builds one P_REGLEMENT from a row. The DataRow indexer throws ArgumentException if a
        /// listed column is missing from the row's table, so the source query must return all
        /// eleven columns.
        /// </summary>
        public override P_REGLEMENT GetObjectFromDataRow(DataRow dataRow)
        {
            // Setting IsInitializing first makes every setter store its value even when it equals
            // the field's default, for example a null string column assigned over a null field.
            var item = new P_REGLEMENT { IsInitializing = true };
            // A DBNull column becomes the C# default, which is null for string, short? and int?.
            // Any other value is cast straight to the property type.
            item.R_Intitule = ( dataRow["R_Intitule"] != DBNull.Value ) ? (string)dataRow["R_Intitule"] : default(string);
            item.R_Code = ( dataRow["R_Code"] != DBNull.Value ) ? (string)dataRow["R_Code"] : default(string);
            // These casts unbox, so the column must arrive as an exact Int16. A value boxed as
            // Int32 throws InvalidCastException instead of being converted.
            item.R_ModePaieDebit = ( dataRow["R_ModePaieDebit"] != DBNull.Value ) ? (short?)dataRow["R_ModePaieDebit"] : default(short?);
            item.R_ModePaieCredit = ( dataRow["R_ModePaieCredit"] != DBNull.Value ) ? (short?)dataRow["R_ModePaieCredit"] : default(short?);
            item.IB_AFBDecaissPrinc = ( dataRow["IB_AFBDecaissPrinc"] != DBNull.Value ) ? (string)dataRow["IB_AFBDecaissPrinc"] : default(string);
            item.IB_AFBEncaissPrinc = ( dataRow["IB_AFBEncaissPrinc"] != DBNull.Value ) ? (string)dataRow["IB_AFBEncaissPrinc"] : default(string);
            item.EB_NoDecaiss = ( dataRow["EB_NoDecaiss"] != DBNull.Value ) ? (int?)dataRow["EB_NoDecaiss"] : default(int?);
            item.EB_NoEncaiss = ( dataRow["EB_NoEncaiss"] != DBNull.Value ) ? (int?)dataRow["EB_NoEncaiss"] : default(int?);
            item.R_EdiCode = ( dataRow["R_EdiCode"] != DBNull.Value ) ? (string)dataRow["R_EdiCode"] : default(string);
            item.cbIndice = ( dataRow["cbIndice"] != DBNull.Value ) ? (short?)dataRow["cbIndice"] : default(short?);
            item.R_PaiementLigne = ( dataRow["R_PaiementLigne"] != DBNull.Value ) ? (short?)dataRow["R_PaiementLigne"] : default(short?);
            // Clearing the flag before returning means that later assignments by callers notify
            // only on real changes.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds the parameter for one field of item. The switch matches fieldName
        /// case-sensitively, so "r_code" falls through to default.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_REGLEMENT item)
        {
            // The parameter name is "@" plus the field name passed through
            // TextHelper.RemoveDiacritics. The case labels below still match the raw fieldName.
            var sqlParameter = new SqlParameter { ParameterName = $"@{ TextHelper.RemoveDiacritics(fieldName) }" };
            switch (fieldName)
            {
                // Each case sets the SQL type first and then the value. A null property is sent as
                // DBNull.Value, because ADO.NET treats a null Value as no value supplied rather
                // than as SQL NULL.
                case "R_Intitule":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        if (item.R_Intitule == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.R_Intitule;
                        }

                        break;
                    }
                case "R_Code":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        if (item.R_Code == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.R_Code;
                        }

                        break;
                    }
                case "R_ModePaieDebit":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.R_ModePaieDebit == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            // Value receives the boxed short held by the nullable, matching the
                            // SmallInt type set above.
                            sqlParameter.Value = item.R_ModePaieDebit;
                        }

                        break;
                    }
                case "R_ModePaieCredit":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.R_ModePaieCredit == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.R_ModePaieCredit;
                        }

                        break;
                    }
                case "IB_AFBDecaissPrinc":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        if (item.IB_AFBDecaissPrinc == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.IB_AFBDecaissPrinc;
                        }

                        break;
                    }
                case "IB_AFBEncaissPrinc":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        if (item.IB_AFBEncaissPrinc == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.IB_AFBEncaissPrinc;
                        }

                        break;
                    }
                case "EB_NoDecaiss":
                    {
                        // The EB_No fields map to Int, matching the int? casts used when reading
                        // them back.
                        sqlParameter.SqlDbType = SqlDbType.Int;
                        if (item.EB_NoDecaiss == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.EB_NoDecaiss;
                        }

                        break;
                    }
                case "EB_NoEncaiss":
                    {
                        sqlParameter.SqlDbType = SqlDbType.Int;
                        if (item.EB_NoEncaiss == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.EB_NoEncaiss;
                        }

                        break;
                    }
                case "R_EdiCode":
                    {
                        sqlParameter.SqlDbType = SqlDbType.VarChar;
                        if (item.R_EdiCode == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.R_EdiCode;
                        }

                        break;
                    }
                case "cbIndice":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.cbIndice == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.cbIndice;
                        }

                        break;
                    }
                case "R_PaiementLigne":
                    {
                        sqlParameter.SqlDbType = SqlDbType.SmallInt;
                        if (item.R_PaiementLigne == null)
                        {
                            sqlParameter.Value = DBNull.Value;
                        }
                        else
                        {
                            sqlParameter.Value = item.R_PaiementLigne;
                        }

                        break;
                    }
                // An unrecognised field name returns null rather than throwing, so a caller must
                // check the result before adding it to a command.
                default:
                {
                    return default(SqlParameter);
                }
            }
            // Only reached after a matched case, so a parameter returned from here always has both
            // its type and its value set.
            return sqlParameter;
        }

    }

}
