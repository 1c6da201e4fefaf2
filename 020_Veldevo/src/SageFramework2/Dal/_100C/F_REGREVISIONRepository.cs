/*
 * Converts between rows of F_REGREVISION and F_REGREVISION objects for SageRepository. One method
 * builds an object from a DataRow column by column; the other builds a typed SqlParameter for one
 * named column. EC_No is the only column treated as required on both paths: it is read without a
 * DBNull check and always written as its int value. Every other column maps DBNull to null on
 * reading and null to DBNull.Value on writing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C
{
    class F_REGREVISIONRepository : SageRepository<F_REGREVISION>
    {
        public F_REGREVISIONRepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return @"F_REGREVISION";
        }

        protected override F_REGREVISION GetObjectFromDataRow(DataRow dataRow)
        {
            var item = new F_REGREVISION { IsInitializing = true};
            // EC_No is unboxed straight to int, so a DBNull in that column throws
            // InvalidCastException instead of yielding null.
            item.EC_No = (int)dataRow["EC_No"];
            // The nullable reads unbox to the exact type, so a date column must arrive as a boxed
            // DateTime and a text column as a string.
            item.RR_Debut = dataRow["RR_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_Debut"];
            item.RR_Fin = dataRow["RR_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_Fin"];
            item.RR_Reviseur = dataRow["RR_Reviseur"] != DBNull.Value ? (string)dataRow["RR_Reviseur"] : null;
            item.RR_Commentaire = dataRow["RR_Commentaire"] != DBNull.Value ? (string)dataRow["RR_Commentaire"] : null;
            item.RR_Controleur = dataRow["RR_Controleur"] != DBNull.Value ? (string)dataRow["RR_Controleur"] : null;
            item.RR_DateRev = dataRow["RR_DateRev"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_DateRev"];
            item.RR_DateCont = dataRow["RR_DateCont"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_DateCont"];
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // The initializing flag is cleared only after all ten columns have been assigned.
            item.IsInitializing = false;
            return item;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_REGREVISION item)
        {
            SqlParameter param = new SqlParameter();
            // For example, fieldName "RR_Fin" selects the RR_Fin case, and the parameter name is @
            // followed by that name after RemoveDiacritics.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            switch (fieldName)
            {
                case "EC_No":
                    // There is no HasValue check here: the int property is always sent, including
                    // a default of 0.
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.EC_No;
                    break;
                case "RR_Debut":
                    // The four revision dates use DateTime, while cbModification further down uses
                    // SmallDateTime, which only keeps minute precision.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.RR_Debut.HasValue) param.Value = item.RR_Debut;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_Fin":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.RR_Fin.HasValue) param.Value = item.RR_Fin;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_Reviseur":
                    param.SqlDbType = SqlDbType.VarChar;
                    // Null strings become DBNull.Value, because a SqlParameter whose Value is null
                    // is treated as not supplied.
                    if (item.RR_Reviseur != null) param.Value = item.RR_Reviseur;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Commentaire != null) param.Value = item.RR_Commentaire;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_Controleur":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Controleur != null) param.Value = item.RR_Controleur;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_DateRev":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.RR_DateRev.HasValue) param.Value = item.RR_DateRev;
                    else param.Value = DBNull.Value;
                    break;
                case "RR_DateCont":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.RR_DateCont.HasValue) param.Value = item.RR_DateCont;
                    else param.Value = DBNull.Value;
                    break;
                case "cbCreateur":
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur != null) param.Value = item.cbCreateur;
                    else param.Value = DBNull.Value;
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue) param.Value = item.cbModification;
                    else param.Value = DBNull.Value;
                    break;
                default:
                    // An unknown field name yields null, not a parameter and not an exception.
                    return null;
            }
            return param;
        }
    }
}
