/*
 * Translates between rows of the F_DOCREGL table and F_DOCREGL objects for the generic
 * SageRepositoryV1 base. GetTableName supplies the table name. GetObjectFromDataRow reads each
 * column of a DataRow into a new object, turning DBNull into null. GetSqlParameter works the other
 * way: it turns one named field of an object into a typed SqlParameter, sending null values as SQL
 * NULL. The class holds no state of its own beyond what the base keeps from the context.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    internal class F_DOCREGLRepository : SageRepositoryV1<F_DOCREGL>
    {
        /// <summary>
        /// The context is handed straight to the base constructor; this class adds no fields, so
        /// each instance differs only by the context it was built with.
        /// </summary>
        public F_DOCREGLRepository(ISageContext context) : base(context) { }

        public override string GetTableName()
        {
            // The returned name must match the physical table exactly, because it is the table
            // that the column names in the two methods below are read from and written to.
            return "F_DOCREGL";
        }

        public override F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {
            // Object-initializer assignments run in the order written, so IsInitializing is
            // already true when every column value below is assigned. Each column is looked up by
            // name, and a column missing from the row makes the DataRow indexer throw. The casts
            // unbox, so the stored CLR type must match exactly: a smallint column gives a short
            // and can be read as short?, but reading an int column as short? would throw
            // InvalidCastException. DBNull becomes null for every column.
            var docRegl = new F_DOCREGL()
            {
                IsInitializing = true,
                DR_No = dataRow["DR_No"] == DBNull.Value ? default(int?) : (int?)dataRow["DR_No"],
                DO_Domaine = dataRow["DO_Domaine"] == DBNull.Value ? default(short?) : (short?)dataRow["DO_Domaine"],
                DO_Type = dataRow["DO_Type"] == DBNull.Value ? default(short?) : (short?)dataRow["DO_Type"],
                DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null,
                DR_TypeRegl = dataRow["DR_TypeRegl"] == DBNull.Value ? default(short?) : (short?)dataRow["DR_TypeRegl"],
                DR_Date = dataRow["DR_Date"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["DR_Date"],
                DR_Libelle = dataRow["DR_Libelle"] != DBNull.Value ? (string)dataRow["DR_Libelle"] : null,
                DR_Pourcent = dataRow["DR_Pourcent"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DR_Pourcent"],
                DR_Montant = dataRow["DR_Montant"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DR_Montant"],
                DR_MontantDev = dataRow["DR_MontantDev"] == DBNull.Value ? default(decimal?) : (decimal?)dataRow["DR_MontantDev"],
                DR_Equil = dataRow["DR_Equil"] == DBNull.Value ? default(short?) : (short?)dataRow["DR_Equil"],
                EC_No = dataRow["EC_No"] == DBNull.Value ? default(int?) : (int?)dataRow["EC_No"],
                DR_Regle = dataRow["DR_Regle"] == DBNull.Value ? default(short?) : (short?)dataRow["DR_Regle"],
                N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? default(short?) : (short?)dataRow["N_Reglement"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? default(DateTime?) : (DateTime?)dataRow["cbModification"],
                CA_No = dataRow["CA_No"] == DBNull.Value ? default(int?) : (int?)dataRow["CA_No"],
                cbHash = dataRow["cbHash"] != DBNull.Value ? (byte[])dataRow["cbHash"] : null,
                DO_DocType = dataRow["DO_DocType"] == DBNull.Value ? default(short?) : (short?)dataRow["DO_DocType"],
            };
            // The flag is lowered only after every property has been set. If any cast above
            // throws, the half-built object is never returned.
            docRegl.IsInitializing = false;
            return docRegl;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_DOCREGL item)
        {
            var sqlParameter = new SqlParameter();
            // The parameter name is the field name with diacritics removed by TextHelper and
            // prefixed with @, so "DR_No" becomes "@DR_No". None of the names handled below
            // contain accents, so for them only the prefix changes. The switch still matches on
            // the original, unaltered fieldName.
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Matching is an exact, case-sensitive string comparison, so "dr_no" falls through to
            // the default branch.
            switch (fieldName) 
            {
                case "DR_No": {
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    // A C# null Value is not sent as SQL NULL by SqlClient, so every branch stores
                    // DBNull.Value when the property has no value. Every branch also follows the
                    // same pattern: set the SQL type, then set either DBNull or the value.
                    if (!item.DR_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        // Assigning the int? boxes the inner int, so the parameter holds a plain
                        // int rather than a nullable.
                        sqlParameter.Value = item.DR_No;
                    }
                    break;
                }
                case "DO_Domaine": {
                    // SmallInt matches the short? properties; the same type is used for every
                    // short? field in this switch.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Domaine.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Domaine;
                    }
                    break;
                }
                case "DO_Type": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Type;
                    }
                    break;
                }
                case "DO_Piece": {
                    // No Size is set on this VarChar parameter, so its length is taken from the
                    // value supplied.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_Piece;
                    }
                    break;
                }
                case "DR_TypeRegl": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_TypeRegl.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_TypeRegl;
                    }
                    break;
                }
                case "DR_Date": {
                    // DR_Date is sent as DateTime, while cbModification further down is sent as
                    // SmallDateTime. The two date fields therefore carry different precision.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.DR_Date.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Date;
                    }
                    break;
                }
                case "DR_Libelle": {
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DR_Libelle == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Libelle;
                    }
                    break;
                }
                case "DR_Pourcent": {
                    // No Precision or Scale is set, so they come from the decimal value itself.
                    // The three decimal fields all follow this pattern.
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_Pourcent.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Pourcent;
                    }
                    break;
                }
                case "DR_Montant": {
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_Montant.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Montant;
                    }
                    break;
                }
                case "DR_MontantDev": {
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_MontantDev.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_MontantDev;
                    }
                    break;
                }
                case "DR_Equil": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_Equil.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Equil;
                    }
                    break;
                }
                case "EC_No": {
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.EC_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.EC_No;
                    }
                    break;
                }
                case "DR_Regle": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_Regle.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DR_Regle;
                    }
                    break;
                }
                case "N_Reglement": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.N_Reglement;
                    }
                    break;
                }
                case "cbCreateur": {
                    // Unlike the VarChar fields, cbCreateur is declared as fixed-length Char.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                }
                case "cbModification": {
                    // SmallDateTime keeps only whole minutes and covers the years 1900 to 2079. A
                    // value like 12:34:45 is sent to the server as 12:35, and a date outside that
                    // range fails when the command executes.
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
                }
                case "CA_No": {
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.CA_No;
                    }
                    break;
                }
                case "cbHash": {
                    // The byte array is passed as it is and sent as VarBinary, with its length
                    // taken from the array.
                    sqlParameter.SqlDbType = SqlDbType.VarBinary;
                    if (item.cbHash == null)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbHash;
                    }
                    break;
                }
                case "DO_DocType": {
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DocType.HasValue)
                    {
                        sqlParameter.Value = DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.DO_DocType;
                    }
                    break;
                }
                // An unrecognised field name returns null, and the parameter name built above is
                // discarded. A caller that adds the result to a command without checking for null
                // will fail.
                default: return null;
            }
            // On every matched branch, the parameter reaching this line has its name, SQL type and
            // value all set.
            return sqlParameter;
        }
    }
}
