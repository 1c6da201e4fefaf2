/*
 * Maps F_FAMFOURNISS rows to F_FAMFOURNISS objects and builds one typed SqlParameter per requested
 * property, supplying SageRepositoryV1 with the table name and both directions of the mapping.
 * FA_CodeFamille and CT_Num are read with direct casts and written without DBNull substitution.
 * The other fifteen columns, a mix of short and decimal values plus cbCreateur and cbModification,
 * turn DBNull into null on read and null into DBNull.Value on write. The read method fills all
 * seventeen properties at once under IsInitializing, while the parameter method handles one named
 * column per call.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_FAMFOURNISSRepository : SageRepositoryV1<F_FAMFOURNISS>
    {
        public F_FAMFOURNISSRepository(ISageContext context) : base(context) { }
        public override string GetTableName() { return "F_FAMFOURNISS"; }
        public override F_FAMFOURNISS GetObjectFromDataRow(DataRow dataRow)
        {
            // Raising IsInitializing before any assignment means the whole fill below happens with
            // the flag set.
            F_FAMFOURNISS obj = new F_FAMFOURNISS() { IsInitializing = true };
            // Both code strings use plain casts, so a DBNull in FA_CodeFamille or CT_Num throws
            // InvalidCastException.
            obj.FA_CodeFamille = (string)dataRow["FA_CodeFamille"];
            obj.CT_Num = (string)dataRow["CT_Num"];
            // The short columns FF_Unite, FF_DelaiAppro, FF_Garantie, FF_QteMont, EG_Champ,
            // FF_Principal, FF_Devise and FF_TypeRem must hold Int16 values for the unboxing cast
            // to work.
            obj.FF_Unite = dataRow["FF_Unite"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_Unite"];
            // The decimal columns FF_Conversion, FF_Colisage, FF_QteMini, FF_Remise and FF_ConvDiv
            // must arrive as boxed decimal; a float or double value would throw
            // InvalidCastException.
            obj.FF_Conversion = dataRow["FF_Conversion"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FF_Conversion"];
            obj.FF_DelaiAppro = dataRow["FF_DelaiAppro"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_DelaiAppro"];
            obj.FF_Garantie = dataRow["FF_Garantie"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_Garantie"];
            obj.FF_Colisage = dataRow["FF_Colisage"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FF_Colisage"];
            obj.FF_QteMini = dataRow["FF_QteMini"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FF_QteMini"];
            obj.FF_QteMont = dataRow["FF_QteMont"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_QteMont"];
            obj.EG_Champ = dataRow["EG_Champ"] == System.DBNull.Value ? (short?)null : (short?)dataRow["EG_Champ"];
            obj.FF_Principal = dataRow["FF_Principal"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_Principal"];
            obj.FF_Devise = dataRow["FF_Devise"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_Devise"];
            obj.FF_Remise = dataRow["FF_Remise"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FF_Remise"];
            obj.FF_ConvDiv = dataRow["FF_ConvDiv"] == System.DBNull.Value ? (decimal?)null : (decimal?)dataRow["FF_ConvDiv"];
            obj.FF_TypeRem = dataRow["FF_TypeRem"] == System.DBNull.Value ? (short?)null : (short?)dataRow["FF_TypeRem"];
            obj.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (string)dataRow["cbCreateur"];
            obj.cbModification = dataRow["cbModification"] == System.DBNull.Value ? (DateTime?)null : (DateTime?)dataRow["cbModification"];
            // IsInitializing is cleared only here, after the last of the seventeen assignments.
            obj.IsInitializing = false;
            return obj;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_FAMFOURNISS item)
        {
            SqlParameter parameter = new SqlParameter();
            // The parameter name is "@" plus the field name after TextHelper.RemoveDiacritics,
            // built before the switch decides whether the name is known.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            switch (fieldName)
            {
                case "FA_CodeFamille":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // The two code fields are sent as given, with no DBNull fallback, so a null
                    // string leaves Value null.
                    parameter.Value = item.FA_CodeFamille;
                    break;
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                case "FF_Unite":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        // A null short? takes the DBNull.Value branch, while FF_Unite = 1 stores
                        // the boxed short 1. Every later case repeats this pattern with its own
                        // SqlDbType.
                        if (item.FF_Unite == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Unite;
                    }
                    break;
                case "FF_Conversion":
                    // Decimal parameters here set no Precision or Scale, so SqlClient infers them
                    // from the value; for example, 2.50m gives precision 3 and scale 2.
                    parameter.SqlDbType = SqlDbType.Decimal;
                    {
                        if (item.FF_Conversion == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Conversion;
                    }
                    break;
                case "FF_DelaiAppro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_DelaiAppro == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_DelaiAppro;
                    }
                    break;
                case "FF_Garantie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_Garantie == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Garantie;
                    }
                    break;
                case "FF_Colisage":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    {
                        if (item.FF_Colisage == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Colisage;
                    }
                    break;
                case "FF_QteMini":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    {
                        if (item.FF_QteMini == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_QteMini;
                    }
                    break;
                case "FF_QteMont":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_QteMont == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_QteMont;
                    }
                    break;
                case "EG_Champ":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.EG_Champ == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.EG_Champ;
                    }
                    break;
                case "FF_Principal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_Principal == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Principal;
                    }
                    break;
                case "FF_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_Devise == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Devise;
                    }
                    break;
                case "FF_Remise":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    {
                        if (item.FF_Remise == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_Remise;
                    }
                    break;
                case "FF_ConvDiv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    {
                        if (item.FF_ConvDiv == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_ConvDiv;
                    }
                    break;
                case "FF_TypeRem":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    {
                        if (item.FF_TypeRem == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.FF_TypeRem;
                    }
                    break;
                case "cbCreateur":
                    // cbCreateur is the only fixed-length Char parameter; the code strings above
                    // use VarChar.
                    parameter.SqlDbType = SqlDbType.Char;
                    {
                        if (item.cbCreateur == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    // cbModification is sent as SmallDateTime, which SQL Server keeps only to the
                    // minute.
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    {
                        if (item.cbModification == null)
                            parameter.Value = System.DBNull.Value;
                        else parameter.Value = item.cbModification;
                    }
                    break;
                // The field name must match one of the seventeen cases exactly, and the comparison
                // is case-sensitive. Any other name makes the method return null, so callers must
                // check the result.
                default: parameter = null; break;
            }
            return parameter;
        }
    }
}
