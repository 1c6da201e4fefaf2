/*
 * Converts between rows of the F_DOCENTETEMEDIA table and F_DOCENTETEMEDIA objects for the
 * SageRepositoryV1 base class. GetObjectFromDataRow reads eleven named columns from a DataRow into
 * a new object, turning DBNull into null. GetSqlParameter goes the other way: for one field name
 * it builds a typed SqlParameter holding that field's value, or DBNull when the value is null.
 * Both methods use the same eleven column names, so a column added to one must be added to the
 * other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
    class F_DOCENTETEMEDIARepository : SageRepositoryV1<F_DOCENTETEMEDIA>
    {
        public F_DOCENTETEMEDIARepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns the table name as a fixed string that matches the column names used below.
        /// </summary>
        public override string GetTableName()
        {
            return "F_DOCENTETEMEDIA";
        }

        /// <summary>
        /// Any column missing from the row makes the DataRow indexer throw, so the query must
        /// select all eleven columns.
        /// </summary>
        public override F_DOCENTETEMEDIA GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing stays true while the fields are assigned and is cleared only after
            // the last assignment.
            F_DOCENTETEMEDIA item = new F_DOCENTETEMEDIA {IsInitializing = true};

            // This is an unboxing cast, so it works only if the column arrives as Int16; a column
            // of another numeric type throws InvalidCastException instead of being converted.
            item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (Int16?)dataRow["DO_Type"] : null;
            item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (String)dataRow["DO_Piece"] : null;
            item.DM_Intitule = dataRow["DM_Intitule"] != DBNull.Value ? (String)dataRow["DM_Intitule"] : null;
            item.DM_Fichier = dataRow["DM_Fichier"] != DBNull.Value ? (String)dataRow["DM_Fichier"] : null;
            item.DM_Transmettre = dataRow["DM_Transmettre"] != DBNull.Value ? (Int16?)dataRow["DM_Transmettre"] : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (String)dataRow["cbCreateur"] : null;
            // Date columns must arrive as DateTime and the cbCreationUser column as Guid for these
            // casts to succeed.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.DM_TypeMIME = dataRow["DM_TypeMIME"] != DBNull.Value ? (String)dataRow["DM_TypeMIME"] : null;
            item.DM_Origine = dataRow["DM_Origine"] != DBNull.Value ? (String)dataRow["DM_Origine"] : null;
            item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;

            item.IsInitializing = false;
            return item;
        }

 		/// <summary>
 		/// Returns null, not an exception, for a field name it does not know, so callers must check
 		/// the result.
 		/// </summary>
 		public override SqlParameter GetSqlParameter(String fieldName, F_DOCENTETEMEDIA item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is "@" plus fieldName after RemoveDiacritics; for example, "DO_Type"
            // becomes "@DO_Type".
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // The match is exact and case-sensitive on the raw fieldName, so "do_type" falls
            // through to the default case.
            switch (fieldName)
            {
                case "DO_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    // Example: when DO_Type is null, the result is @DO_Type, SmallInt, with the
                    // value DBNull.Value; when it is 3, the value is the boxed 3.
                    if (!item.DO_Type.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Type;
                    break;
                case "DO_Piece":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Only null counts as missing for strings; an empty string is sent as it is.
                    // No Size is set on any string parameter.
                    if (item.DO_Piece == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DO_Piece;
                    break;
                case "DM_Intitule":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Intitule == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DM_Intitule;
                    break;
                case "DM_Fichier":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Fichier == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DM_Fichier;
                    break;
                case "DM_Transmettre":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DM_Transmettre.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DM_Transmettre;
                    break;
                case "cbCreateur":
                    // cbCreateur is the only field sent as fixed-length Char; the other text
                    // fields are sent as VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "DM_TypeMIME":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_TypeMIME == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DM_TypeMIME;
                    break;
                case "DM_Origine":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DM_Origine == null)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.DM_Origine;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        parameter.Value = DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                // Reached for any name outside the eleven handled above; the half-built parameter
                // is discarded.
                default:
                    return null;
            }
            return parameter;
        }
    }
}
