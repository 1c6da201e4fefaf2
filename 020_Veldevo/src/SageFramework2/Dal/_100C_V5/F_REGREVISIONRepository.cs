/*
 * Maps rows of the F_REGREVISION table to F_REGREVISION objects and turns those objects back into
 * SQL parameters, as a subclass of the generic SageRepository. GetTableName supplies the table
 * name. GetObjectFromDataRow builds an entity from one DataRow, column by column. GetSqlParameter
 * turns one named field of an entity into a typed SqlParameter. The two mapping methods mirror
 * each other: a nullable column read as DBNull becomes null on the entity, and a null on the
 * entity is written back as DBNull.Value. EC_No is the only column handled as never null.
 */
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V5
{
    class F_REGREVISIONRepository : SageRepository<F_REGREVISION>
    {
        public F_REGREVISIONRepository(ISageContext context) : base(context) { }
        protected override string GetTableName()
        {
            return "F_REGREVISION";
        }

        /// <summary>
        /// Reads each column by name, so the row must contain all twelve columns. The DataRow
        /// indexer throws ArgumentException for a missing name, and the partly filled entity is
        /// never returned.
        /// </summary>
        protected override F_REGREVISION GetObjectFromDataRow(DataRow dataRow)
        {
            var data = new F_REGREVISION();
            // Every column assignment happens while IsInitializing is true. The flag is cleared
            // only after the last column, just before the object is returned.
            data.IsInitializing = true;
            // EC_No is unboxed straight to int with no DBNull check, so a NULL or a non-int value
            // in this column throws InvalidCastException.
            data.EC_No = (int)dataRow["EC_No"];
            // Nullable columns all follow one pattern: DBNull gives null, otherwise the boxed
            // value is unboxed to the nullable type. Unboxing succeeds only when the stored type
            // matches exactly, for example a boxed DateTime for DateTime?.
            data.RR_Debut = dataRow["RR_Debut"] != DBNull.Value ? (DateTime?)dataRow["RR_Debut"] : null;
            data.RR_Fin = dataRow["RR_Fin"] != DBNull.Value ? (DateTime?)dataRow["RR_Fin"] : null;
            data.RR_Reviseur = dataRow["RR_Reviseur"] != DBNull.Value ? (string)dataRow["RR_Reviseur"] : null;
            data.RR_Commentaire = dataRow["RR_Commentaire"] != DBNull.Value ? (string)dataRow["RR_Commentaire"] : null;
            data.RR_Controleur = dataRow["RR_Controleur"] != DBNull.Value ? (string)dataRow["RR_Controleur"] : null;
            data.RR_DateRev = dataRow["RR_DateRev"] != DBNull.Value ? (DateTime?)dataRow["RR_DateRev"] : null;
            data.RR_DateCont = dataRow["RR_DateCont"] != DBNull.Value ? (DateTime?)dataRow["RR_DateCont"] : null;
            data.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            data.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            data.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            // cbCreationUser is read as a Guid, matching the UniqueIdentifier type used when it is
            // written.
            data.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            data.IsInitializing = false;
            return data;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_REGREVISION item)
        {
            var parameter = new SqlParameter();
            parameter.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                // EC_No is a non-nullable int, so its value is sent as it is, without a DBNull
                // branch.
                case "EC_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.EC_No;
                    break;
                case "RR_Debut":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    // A null value is replaced by DBNull.Value because ADO.NET treats a parameter
                    // whose Value is null as not supplied, while DBNull.Value sends SQL NULL.
                    if (!item.RR_Debut.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_Debut;
                    break;
                case "RR_Fin":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_Fin.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_Fin;
                    break;
                case "RR_Reviseur":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Reviseur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_Reviseur;
                    break;
                case "RR_Commentaire":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Commentaire == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_Commentaire;
                    break;
                case "RR_Controleur":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Controleur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_Controleur;
                    break;
                case "RR_DateRev":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateRev.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_DateRev;
                    break;
                case "RR_DateCont":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateCont.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.RR_DateCont;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char, unlike the RR_ text fields, which
                    // are sent as VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbModification;
                    break;
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbCreation.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.cbCreationUser.HasValue)
                        parameter.Value = System.DBNull.Value;
                    else
                        parameter.Value = item.cbCreationUser;
                    break;
                default:
                    {
                        // Returning here discards the parameter already created, so callers
                        // receive null for any unknown field name.
                        return null;
                    }
            } // Fin du Switch

            return parameter;
        }

    }
}
