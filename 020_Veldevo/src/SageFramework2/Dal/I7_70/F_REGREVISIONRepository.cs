/*
 * Reads rows of the F_REGREVISION table into F_REGREVISION entities and builds SqlParameters from
 * them, as the table-specific part of a SageRepository<F_REGREVISION>. Ten columns are mapped in
 * both directions. EC_No is a non-nullable int, and the rest are nullable strings and dates that
 * map DBNull to null and back. Every date here, cbModification included, is sent as DateTime
 * rather than SmallDateTime.
 */
namespace SageFramework2.Dal.I7_70
{
    using Veldevo.SageFramework.Dal.Interface;
    using SageFramework2.Tools;
    using SageFramework2.Dal.Repositories;
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Only the constructor and the three overrides are defined. Everything else comes from the
    /// base class.
    /// </summary>
    internal class F_REGREVISIONRepository: SageRepository<F_REGREVISION>
    {
        public F_REGREVISIONRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The table name is returned as a fixed string.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_REGREVISION";
        }

        /// <summary>
        /// EC_No is unboxed straight to int, so a NULL or a non-int column type there throws
        /// InvalidCastException. The date columns must arrive as DateTime for the DateTime? casts
        /// to succeed.
        /// </summary>
        protected override F_REGREVISION GetObjectFromDataRow(DataRow dataRow)
        {
            var newItem = new F_REGREVISION
            {
                IsInitializing = true,
                EC_No = (int)dataRow["EC_No"],
                RR_Debut = (dataRow["RR_Debut"] != DBNull.Value)?(DateTime?)dataRow["RR_Debut"]:null,
                RR_Fin = (dataRow["RR_Fin"] != DBNull.Value)?(DateTime?)dataRow["RR_Fin"]:null,
                RR_Reviseur = (dataRow["RR_Reviseur"] != DBNull.Value)?(string)dataRow["RR_Reviseur"]:null,
                RR_Commentaire = (dataRow["RR_Commentaire"] != DBNull.Value)?(string)dataRow["RR_Commentaire"]:null,
                RR_Controleur = (dataRow["RR_Controleur"] != DBNull.Value)?(string)dataRow["RR_Controleur"]:null,
                RR_DateRev = (dataRow["RR_DateRev"] != DBNull.Value)?(DateTime?)dataRow["RR_DateRev"]:null,
                RR_DateCont = (dataRow["RR_DateCont"] != DBNull.Value)?(DateTime?)dataRow["RR_DateCont"]:null,
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value)?(string)dataRow["cbCreateur"]:null,
                cbModification = (dataRow["cbModification"] != DBNull.Value)?(DateTime?)dataRow["cbModification"]:null,
            };

            // IsInitializing was true for every assignment in the initializer and is cleared here,
            // just before the entity is returned.
            newItem.IsInitializing = false;
            return newItem;
        }

        /// <summary>
        /// Builds one parameter for a named field. It returns null for a name outside the ten
        /// mapped columns.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_REGREVISION item)
        {
            // The name is "@" plus fieldName after RemoveDiacritics, and it is assigned before the
            // field is known to be mapped.
            var sqlParameter = new SqlParameter { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };

            switch (fieldName)
            {
                // EC_No is an int and always has a value, so it needs no DBNull branch.
                case "EC_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;
                case "RR_Debut":
                    // The date fields use DateTime, which keeps fractions of a second, unlike the
                    // SmallDateTime used for cbModification elsewhere.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (!item.RR_Debut.HasValue)? (object)DBNull.Value:  (object)item.RR_Debut;
                    break;
                case "RR_Fin":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (!item.RR_Fin.HasValue)? (object)DBNull.Value:  (object)item.RR_Fin;
                    break;
                case "RR_Reviseur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // The (object) casts let DBNull.Value and a string share one conditional. A
                    // null string is sent as SQL NULL.
                    sqlParameter.Value = item.RR_Reviseur == null? (object)DBNull.Value: (object)item.RR_Reviseur;
                    break;
                case "RR_Commentaire":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.RR_Commentaire == null? (object)DBNull.Value: (object)item.RR_Commentaire;
                    break;
                case "RR_Controleur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    sqlParameter.Value = item.RR_Controleur == null? (object)DBNull.Value: (object)item.RR_Controleur;
                    break;
                case "RR_DateRev":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (!item.RR_DateRev.HasValue)? (object)DBNull.Value:  (object)item.RR_DateRev;
                    break;
                case "RR_DateCont":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (!item.RR_DateCont.HasValue)? (object)DBNull.Value:  (object)item.RR_DateCont;
                    break;
                case "cbCreateur":
                    // cbCreateur is typed as fixed-length char.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    sqlParameter.Value = item.cbCreateur == null? (object)DBNull.Value: (object)item.cbCreateur;
                    break;
                case "cbModification":
                    // cbModification here is sent as DateTime, so its seconds are not rounded to
                    // the minute.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    sqlParameter.Value = (!item.cbModification.HasValue)? (object)DBNull.Value:  (object)item.cbModification;
                    break;
                // An unmapped field produces null rather than throwing, so callers must handle the
                // null.
                default:
                    return null;
            }
            return sqlParameter;
        }
    }
}
