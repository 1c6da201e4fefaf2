/*
 * Maps rows of the F_DOCENTETEMEDIA table to F_DOCENTETEMEDIA objects and back into SQL
 * parameters, filling in the table-specific parts for SageRepositoryV1. Reading goes through
 * GetObjectFromDataRow, which copies seven columns from a DataRow into a new item; writing goes
 * through GetSqlParameter, called once per field name, which picks the SQL type and value for that
 * field. Both methods list the same seven columns, so a column added to one needs adding to the
 * other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I8_01.Repository
{
    internal class F_DOCENTETEMEDIARepository : SageRepositoryV1<F_DOCENTETEMEDIA>
    {
        /// <summary>
        /// Only passes the context on; the base repository keeps it.
        /// </summary>
        public F_DOCENTETEMEDIARepository(ISageContext context) : base(context) { }

        public override string GetTableName() {
            return "F_DOCENTETEMEDIA";
        }

        /// <summary>
        /// Reads each column by name from the row, so a row from a query missing any of these
        /// columns makes the indexer throw.
        /// </summary>
        public override F_DOCENTETEMEDIA GetObjectFromDataRow(DataRow dataRow) {
            //--------------------------------------
            //Mapping des valeurs de la base vers les proprietes de l'objet
            //--------------------------------------
            F_DOCENTETEMEDIA item = new F_DOCENTETEMEDIA();
            // Raised before the first assignment and lowered after the last, so the values below
            // are all set while the item reports it is initializing.
            item.IsInitializing = true;
            // A DBNull column gives null; anything else must be a boxed short for the unboxing
            // cast to succeed.
            item.DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)(dataRow["DO_Type"]) : null;
            // Text columns are cast to string, so DBNull is checked first, as a direct cast of
            // DBNull.Value to string would throw.
            item.DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)(dataRow["DO_Piece"]) : null;
            item.DM_Intitule = dataRow["DM_Intitule"] != DBNull.Value ? (string)(dataRow["DM_Intitule"]) : null;
            item.DM_Fichier = dataRow["DM_Fichier"] != DBNull.Value ? (string)(dataRow["DM_Fichier"]) : null;
            item.DM_Transmettre = dataRow["DM_Transmettre"] != DBNull.Value ? (short?)(dataRow["DM_Transmettre"]) : null;
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)(dataRow["cbCreateur"]) : null;
            // A date column comes back as DateTime or null; DBNull never reaches the item.
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (Nullable<System.DateTime>)(dataRow["cbModification"]) : null;
            item.IsInitializing = false;
            //--------------------------------------
            return item;
        }

        /// <summary>
        /// Builds a single parameter for fieldName from the matching property of item; unmatched
        /// names return null after the parameter is created.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETEMEDIA item) {
            SqlParameter parameter = new SqlParameter();
            // For example, DM_Intitule becomes @DM_Intitule; only the parameter name loses
            // diacritics, the case labels compare the name as given.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            //--------------------------------------
            switch (fieldName) {
                case "DO_Type":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    // Null shorts become DBNull.Value, because a null Value on SqlParameter is not
                    // sent as SQL NULL.
                    parameter.Value = item.DO_Type.HasValue ? (object)item.DO_Type : DBNull.Value;
                    break;
                case "DO_Piece":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.DO_Piece != null ? (object)item.DO_Piece : DBNull.Value;
                    break;
                case "DM_Intitule":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.DM_Intitule != null ? (object)item.DM_Intitule : DBNull.Value;
                    break;
                case "DM_Fichier":
                    parameter.SqlDbType = System.Data.SqlDbType.VarChar;
                    parameter.Value = item.DM_Fichier != null ? (object)item.DM_Fichier : DBNull.Value;
                    break;
                case "DM_Transmettre":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallInt;
                    parameter.Value = item.DM_Transmettre.HasValue ? (object)item.DM_Transmettre : DBNull.Value;
                    break;
                case "cbCreateur":
                    parameter.SqlDbType = System.Data.SqlDbType.Char;
                    parameter.Value = item.cbCreateur != null ? (object)item.cbCreateur : DBNull.Value;
                    break;
                case "cbModification":
                    parameter.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    // Comparing a Nullable DateTime to null tests HasValue, so this matches the
                    // check used for the short fields.
                    parameter.Value = item.cbModification != null ? (object)item.cbModification : DBNull.Value;
                    break;
                default:
                    // Leaving here skips the final return, so an unknown field never yields a
                    // half-filled parameter.
                    return null;
            }
            //--------------------------------------

            return parameter;
        }
    }
}
