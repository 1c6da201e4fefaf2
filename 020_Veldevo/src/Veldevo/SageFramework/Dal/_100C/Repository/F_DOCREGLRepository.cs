/*
 * Maps rows of the F_DOCREGL table to F_DOCREGL objects and turns single fields of such an object
 * into typed SQL parameters, working beneath a generic base repository that takes the table name
 * from GetTableName. GetObjectFromDataRow reads sixteen columns and maps DBNull to null.
 * GetSqlParameter handles the same sixteen names, so any field read from a row can also be sent
 * back. The short properties map to SmallInt, the int properties to Int, the decimal properties to
 * Decimal, and the string properties to VarChar or Char.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    internal class F_DOCREGLRepository : SageRepositoryV1<F_DOCREGL>
    {
        public F_DOCREGLRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_DOCREGL";
        }

        /// <summary>
        /// Each column is tested against DBNull before the cast. Casting DBNull.Value to a nullable
        /// type would throw, so the test is what lets empty columns become null properties. A
        /// column absent from the row makes the indexer throw rather than yield null.
        /// </summary>
        public override F_DOCREGL GetObjectFromDataRow(DataRow dataRow)
        {
            // The object is built with IsInitializing set to true, and the flag is cleared only
            // after every column has been assigned.
            var item = new F_DOCREGL
            {
                IsInitializing = true
            };

            item.DR_No = dataRow["DR_No"] != System.DBNull.Value ? (int ?)dataRow["DR_No"] : null;
            // Unboxing with (short?) needs a boxed Int16 in the row. If DO_Domaine arrived as an
            // Int32, the cast would throw InvalidCastException and no conversion would happen.
            item.DO_Domaine = dataRow["DO_Domaine"] != System.DBNull.Value ? (short ?)dataRow["DO_Domaine"] : null;
            item.DO_Type = dataRow["DO_Type"] != System.DBNull.Value ? (short ?)dataRow["DO_Type"] : null;
            item.DO_Piece = dataRow["DO_Piece"] != System.DBNull.Value ? (string)dataRow["DO_Piece"] : null;
            item.DR_TypeRegl = dataRow["DR_TypeRegl"] != System.DBNull.Value ? (short ?)dataRow["DR_TypeRegl"] : null;
            item.DR_Date = dataRow["DR_Date"] != System.DBNull.Value ? (System.DateTime ?)dataRow["DR_Date"] : null;
            item.DR_Libelle = dataRow["DR_Libelle"] != System.DBNull.Value ? (string)dataRow["DR_Libelle"] : null;
            // The three decimal columns are taken exactly as the DataRow holds them, with no
            // rounding or change of scale in this method.
            item.DR_Pourcent = dataRow["DR_Pourcent"] != System.DBNull.Value ? (decimal ?)dataRow["DR_Pourcent"] : null;
            item.DR_Montant = dataRow["DR_Montant"] != System.DBNull.Value ? (decimal ?)dataRow["DR_Montant"] : null;
            item.DR_MontantDev = dataRow["DR_MontantDev"] != System.DBNull.Value ? (decimal ?)dataRow["DR_MontantDev"] : null;
            item.DR_Equil = dataRow["DR_Equil"] != System.DBNull.Value ? (short ?)dataRow["DR_Equil"] : null;
            item.EC_No = dataRow["EC_No"] != System.DBNull.Value ? (int ?)dataRow["EC_No"] : null;
            item.DR_Regle = dataRow["DR_Regle"] != System.DBNull.Value ? (short ?)dataRow["DR_Regle"] : null;
            item.N_Reglement = dataRow["N_Reglement"] != System.DBNull.Value ? (short ?)dataRow["N_Reglement"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime ?)dataRow["cbModification"] : null;
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns null for any field name not in the switch. Otherwise it returns a parameter with
        /// its type and value set, and DBNull is used whenever the property is null so the column
        /// is sent as SQL NULL.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCREGL item)
        {
            var sqlParam = new SqlParameter();
            // For example, "DR_Montant" becomes "@DR_Montant". The name is passed through
            // RemoveDiacritics before the '@' prefix is added, so a caller referring to the
            // parameter must use that form.
            sqlParam.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
            // Matching is exact and case-sensitive. Both "dr_no" and a misspelled name reach the
            // default branch and return null, so callers have to handle a null result.
            switch (fieldName)
            {
                case "DR_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    // Each nullable branch follows the same pattern: no value becomes DBNull, and
                    // otherwise the nullable is boxed as its underlying type, such as an int for
                    // DR_No.
                    if (!item.DR_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_No;
                    break;
                case "DO_Domaine":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Domaine.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DO_Domaine;
                    break;
                case "DO_Type":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DO_Type;
                    break;
                case "DO_Piece":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DO_Piece;
                    break;
                case "DR_TypeRegl":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_TypeRegl.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_TypeRegl;
                    break;
                // DR_Date is sent as DateTime, while cbModification below uses SmallDateTime, so
                // the two date fields are not typed alike on the server side.
                case "DR_Date":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DR_Date.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Date;
                    break;
                case "DR_Libelle":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DR_Libelle == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Libelle;
                    break;
                case "DR_Pourcent":
                    // DR_Pourcent, DR_Montant and DR_MontantDev all use SqlDbType.Decimal, and
                    // each passes its value through unchanged when it has one.
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_Pourcent.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Pourcent;
                    break;
                case "DR_Montant":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_Montant.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Montant;
                    break;
                case "DR_MontantDev":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DR_MontantDev.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_MontantDev;
                    break;
                case "DR_Equil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_Equil.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Equil;
                    break;
                case "EC_No":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (!item.EC_No.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.EC_No;
                    break;
                case "DR_Regle":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DR_Regle.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.DR_Regle;
                    break;
                case "N_Reglement":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_Reglement.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_Reglement;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed as fixed-length Char, unlike the VarChar text fields
                    // DO_Piece and DR_Libelle.
                    sqlParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SQL Server's smalldatetime has a narrower range than DateTime and keeps only
                    // minutes, so seconds in cbModification are not stored and out-of-range dates
                    // fail when the command runs.
                    sqlParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.cbModification;
                    break;
                default:
                    // Returning here discards the parameter whose name was already set, so unknown
                    // fields produce no half-built parameter.
                    return null;
            }

            return sqlParam;
        }
    }
}
