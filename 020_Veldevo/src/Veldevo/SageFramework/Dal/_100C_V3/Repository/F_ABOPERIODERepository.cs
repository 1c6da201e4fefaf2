/*
 * Maps rows of the F_ABOPERIODE table to F_ABOPERIODE objects and maps those objects back to typed
 * SQL parameters, filling in the overrides that SageRepositoryV1 asks for. GetTableName gives the
 * table, GetObjectFromDataRow turns a row read from it into an object, and GetSqlParameter builds
 * one parameter per field name when an object is written. The read side and the write side each
 * list the same eight columns by hand, so a column added to one must be added to the other, or it
 * will be read but never written, or written but never read.
 */
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V3.Repository
{
    class F_ABOPERIODERepository : SageRepositoryV1<F_ABOPERIODE>
    {
        /// <summary>
        /// The context goes unchanged to the SageRepositoryV1 constructor, and this class keeps no
        /// state of its own.
        /// </summary>
        public F_ABOPERIODERepository(ISageContext context) : base(context)
        {
        }
        /// <summary>
        /// Returns the bare table name with no schema prefix or brackets.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOPERIODE";
        }
        /// <summary>
        /// Each column is looked up by name, so a DataRow missing any of the eight columns throws
        /// ArgumentException from the indexer. The nullable columns are compared with DBNull.Value
        /// before the unbox, because unboxing DBNull to DateTime? or short? throws
        /// InvalidCastException. The unbox also needs the exact boxed type, so PE_Etat must arrive
        /// as Int16 and the dates must arrive as DateTime.
        /// </summary>
        public override F_ABOPERIODE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, so it is true while every
            // other property is set. It is reset before the object is returned. AB_No has no
            // DBNull branch, so a NULL in that column throws on the int unbox.
            var result = new F_ABOPERIODE
            {
                IsInitializing = true,
                AB_No = (int)dataRow["AB_No"],
                PE_Debut = dataRow["PE_Debut"] == DBNull.Value ? null : (DateTime?)dataRow["PE_Debut"],
                PE_Fin = dataRow["PE_Fin"] == DBNull.Value ? null : (DateTime?)dataRow["PE_Fin"],
                PE_Generation = dataRow["PE_Generation"] == DBNull.Value ? null : (DateTime?)dataRow["PE_Generation"],
                PE_Livraison = dataRow["PE_Livraison"] == DBNull.Value ? null : (DateTime?)dataRow["PE_Livraison"],
                PE_Etat = dataRow["PE_Etat"] == DBNull.Value ? null : (short?)dataRow["PE_Etat"],
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] == DBNull.Value ? null : (DateTime?)dataRow["cbModification"]
            };
            result.IsInitializing = false;
            return result;
        }
        /// <summary>
        /// The switch matches the exact, case-sensitive field name, so "ab_no" falls to default and
        /// gives null.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ABOPERIODE item)
        {
            var res = new SqlParameter();
            // The name is '@' followed by the output of TextHelper.RemoveDiacritics, while the
            // switch below compares the unaltered fieldName.
            res.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "AB_No":
                    res.SqlDbType = SqlDbType.Int;
                    // AB_No is a non-nullable int, so it is always sent with a value and needs no
                    // null branch.
                    res.Value = item.AB_No;
                    break;
                case "PE_Debut":
                    res.SqlDbType = SqlDbType.DateTime;
                    // An empty nullable becomes DBNull.Value because ADO.NET sends a parameter
                    // whose Value is null as having no value, not as SQL NULL. The same step is
                    // repeated for every nullable field below.
                    if (!item.PE_Debut.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.PE_Debut;
                    }
                    break;
                case "PE_Fin":
                    res.SqlDbType = SqlDbType.DateTime;
                    if (!item.PE_Fin.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.PE_Fin;
                    }
                    break;
                case "PE_Generation":
                    res.SqlDbType = SqlDbType.DateTime;
                    if (!item.PE_Generation.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.PE_Generation;
                    }
                    break;
                case "PE_Livraison":
                    res.SqlDbType = SqlDbType.DateTime;
                    if (!item.PE_Livraison.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.PE_Livraison;
                    }
                    break;
                case "PE_Etat":
                    // SmallInt matches the short? that PE_Etat is read back as. For example, 3
                    // goes out as smallint 3 and comes back as (short?)3.
                    res.SqlDbType = SqlDbType.SmallInt;
                    if (!item.PE_Etat.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.PE_Etat;
                    }
                    break;
                case "cbCreateur":
                    // Char is fixed-length, unlike VarChar. The string is assigned as it is, and a
                    // null becomes DBNull.Value.
                    res.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // Unlike the PE_ dates, this is SmallDateTime, which SQL Server limits to
                    // 1900-01-01 through 2079-06-06 with minute precision. A value outside that
                    // range fails when the command runs, and seconds are rounded.
                    res.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                    {
                        res.Value = DBNull.Value;
                    }
                    else
                    {
                        res.Value = item.cbModification;
                    }
                    break;
                default:
                    // For an unknown field name, the parameter built so far is discarded.
                    return null;
            }
            return res;
        }
    }
}
