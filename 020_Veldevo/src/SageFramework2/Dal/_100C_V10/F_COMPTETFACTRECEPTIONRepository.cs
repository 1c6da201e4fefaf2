/*
 * Converts between rows of the F_COMPTETFACTRECEPTION table and F_COMPTETFACTRECEPTION objects by
 * overriding three SageRepository hooks: the table name, building an object from a DataRow, and
 * building one SqlParameter per named field. Reading sets IsInitializing on the new object while
 * its columns are assigned. Writing maps each nullable property to DBNull.Value when empty and
 * gives each field a fixed SqlDbType.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
namespace SageFramework2.Dal._100C_V10
{
    /// <summary>
    /// Adds no fields of its own; the only state is whatever the base keeps from the context passed
    /// to the constructor.
    /// </summary>
    class F_COMPTETFACTRECEPTIONRepository : SageRepository<F_COMPTETFACTRECEPTION>
    {
        public F_COMPTETFACTRECEPTIONRepository(ISageContext context) : base(context)
        {
        }
        protected override string GetTableName()
        {
            return "F_COMPTETFACTRECEPTION";
        }
        /// <summary>
        /// CT_Num is cast directly, so the row must hold a non-null string there, while every other
        /// column turns DBNull into null. The nullable casts unbox, so each column must hold
        /// exactly the matching CLR type; a SmallInt column gives a boxed short, which fits short?.
        /// </summary>
        protected override F_COMPTETFACTRECEPTION GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set first in the initializer, so it is already true while the
            // remaining properties are assigned.
            var res = new F_COMPTETFACTRECEPTION()
            {
                IsInitializing = true,

                CT_Num = (string)dataRow["CT_Num"],

                CFAR_No = dataRow["CFAR_No"] == DBNull.Value ? (int?)null : (int?)dataRow["CFAR_No"],

                CFAR_CodeRoutageType = dataRow["CFAR_CodeRoutageType"] == DBNull.Value ? (short?)null : (short?)dataRow["CFAR_CodeRoutageType"],

                CFAR_CodeRoutageVal = dataRow["CFAR_CodeRoutageVal"] == DBNull.Value ? null : (String)dataRow["CFAR_CodeRoutageVal"],

                CFAR_CodeRoutageIntitule = dataRow["CFAR_CodeRoutageIntitule"] == DBNull.Value ? null : (String)dataRow["CFAR_CodeRoutageIntitule"],

                CFAR_Actif = dataRow["CFAR_Actif"] == DBNull.Value ? (short?)null : (short?)dataRow["CFAR_Actif"],

                cbCreateur = dataRow["cbCreateur"] == DBNull.Value ? null : (String)dataRow["cbCreateur"],

                cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"],

                cbCreation = dataRow["cbCreation"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],

                cbCreationUser = dataRow["cbCreationUser"] == DBNull.Value ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
            };
            // Cleared only after every column is assigned, so the object is returned out of its
            // initializing state.
            res.IsInitializing = false;
            return res;
        }
        /// <summary>
        /// Builds a parameter named "@" plus the field name after StringTool.RemoveDiacritics,
        /// typed and valued from the matching property.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_COMPTETFACTRECEPTION item)
        {
            var res = new SqlParameter();
            res.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
            // Field names are matched exactly and case-sensitively against the listed columns.
            switch (fieldName)
            {

                case "CT_Num":
                    res.SqlDbType = System.Data.SqlDbType.VarChar;
                    // CT_Num is passed as it stands, without the DBNull mapping the other fields
                    // get.
                    res.Value = item.CT_Num; break;

                case "CFAR_No":
                    res.SqlDbType = System.Data.SqlDbType.Int;
                    // A SqlParameter whose Value is null is treated as having no value, so
                    // DBNull.Value is set to send SQL NULL instead.
                    if (item.CFAR_No == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.CFAR_No; break;

                case "CFAR_CodeRoutageType":
                    res.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CFAR_CodeRoutageType == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.CFAR_CodeRoutageType; break;

                case "CFAR_CodeRoutageVal":
                    res.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CFAR_CodeRoutageVal == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.CFAR_CodeRoutageVal; break;

                case "CFAR_CodeRoutageIntitule":
                    res.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.CFAR_CodeRoutageIntitule == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.CFAR_CodeRoutageIntitule; break;

                case "CFAR_Actif":
                    res.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.CFAR_Actif == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.CFAR_Actif; break;

                case "cbCreateur":
                    // cbCreateur is typed as fixed-length Char, unlike the VarChar used for the
                    // other string fields.
                    res.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.cbCreateur; break;

                case "cbModification":
                    res.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbModification == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.cbModification; break;

                case "cbCreation":
                    res.SqlDbType = System.Data.SqlDbType.DateTime;
                    if (item.cbCreation == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.cbCreation; break;

                case "cbCreationUser":
                    // The Guid? property maps to UniqueIdentifier and is boxed as a Guid when set.
                    res.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                        res.Value = DBNull.Value;
                    else
                        res.Value = item.cbCreationUser; break;

                // Any other field name yields null rather than a parameter, so callers get nothing
                // for unknown fields.
                default: return null;
            }
            return res;
        }
    }
}
