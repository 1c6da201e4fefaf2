/*
 * Overrides SageRepositoryV1 for the F_REGREVISION table. GetTableName names the table.
 * GetObjectFromDataRow turns a row into an F_REGREVISION, reading DBNull as null. GetSqlParameter
 * turns one named property back into a typed SqlParameter, sending null as DBNull.Value. Both
 * methods cover the same ten columns, so a value read by one can be written back by the other.
 * Every date column here, cbModification included, is sent as DateTime rather than SmallDateTime.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_REGREVISIONRepository : SageRepositoryV1<F_REGREVISION>
    {
        /// <summary>
        /// The context goes straight to the base constructor; this class keeps no fields of its
        /// own.
        /// </summary>
        public F_REGREVISIONRepository(ISageContext context) : base(context)
        {
        }

        public override string GetTableName()
        {
            return "F_REGREVISION";
        }

        /// <summary>
        /// Reads ten columns by name. A missing column makes the DataRow indexer throw
        /// ArgumentException. A stored type that differs from the cast, such as a DateTimeOffset in
        /// RR_Debut, throws InvalidCastException, because the casts unbox rather than convert.
        /// </summary>
        public override F_REGREVISION GetObjectFromDataRow(DataRow dataRow)
        {
            // EC_No is unboxed straight to int, so a DBNull there throws. The other nine columns
            // map DBNull to null: an empty RR_Fin yields null, while a stored date is kept as it
            // is.
            var item = new F_REGREVISION() { IsInitializing = true, EC_No = (int)dataRow["EC_No"], RR_Debut = dataRow["RR_Debut"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_Debut"], RR_Fin = dataRow["RR_Fin"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_Fin"], RR_Reviseur = dataRow["RR_Reviseur"] != DBNull.Value ? (string)dataRow["RR_Reviseur"] : null, RR_Commentaire = dataRow["RR_Commentaire"] != DBNull.Value ? (string)dataRow["RR_Commentaire"] : null, RR_Controleur = dataRow["RR_Controleur"] != DBNull.Value ? (string)dataRow["RR_Controleur"] : null, RR_DateRev = dataRow["RR_DateRev"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_DateRev"], RR_DateCont = dataRow["RR_DateCont"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["RR_DateCont"], cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null, cbModification = dataRow["cbModification"] == DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"] };
            // Cleared after the initializer finishes, so only the initial assignments happen with
            // IsInitializing set.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Returns one parameter per call for the named property. The parameter name comes from the
        /// field name after TextHelper.RemoveDiacritics, prefixed with "@". The switch compares the
        /// raw name, ordinally and case-sensitively.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_REGREVISION item)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                case "EC_No":
                    // EC_No is a non-nullable int, so it is always sent as its value, with no
                    // DBNull branch.
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    sqlParameter.Value = item.EC_No;
                    break;
                case "RR_Debut":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    // SQL Server's DateTime covers only years 1753 to 9999, so DateTime.MinValue
                    // or any earlier date cannot be sent as this type. A missing value goes as
                    // DBNull.Value.
                    if (!item.RR_Debut.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_Debut;
                    }
                    break;
                case "RR_Fin":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_Fin.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_Fin;
                    }
                    break;
                case "RR_Reviseur":
                    // String columns use VarChar with no Size set here. A null reference is sent
                    // as DBNull.Value, while an empty string is sent as an empty string.
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Reviseur == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_Reviseur;
                    }
                    break;
                case "RR_Commentaire":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Commentaire == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_Commentaire;
                    }
                    break;
                case "RR_Controleur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.RR_Controleur == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_Controleur;
                    }
                    break;
                case "RR_DateRev":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateRev.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_DateRev;
                    }
                    break;
                case "RR_DateCont":
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.RR_DateCont.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.RR_DateCont;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is the one string sent as Char, a fixed-length SQL type, rather
                    // than VarChar.
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // cbModification uses DateTime here, so the 1753 lower bound applies to it as
                    // it does to the other dates.
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    if (!item.cbModification.HasValue)
                    {
                        sqlParameter.Value = System.DBNull.Value;
                    }
                    else
                    {
                        sqlParameter.Value = item.cbModification;
                    }
                    break;
                // An unknown field name gives null, not an exception, and the caller has to skip
                // or reject it.
                default:
                    // Not should be in there!
                    return null;
            }
            return sqlParameter;
        }
    }
}
