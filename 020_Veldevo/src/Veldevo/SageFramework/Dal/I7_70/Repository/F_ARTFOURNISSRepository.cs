/*
 * Converts between rows of the F_ARTFOURNISS table and F_ARTFOURNISS objects for SageRepositoryV1,
 * using the same two-way pattern for every column. GetObjectFromDataRow fills all properties from
 * one DataRow inside a window where IsInitializing is true. GetSqlParameter turns a single named
 * property back into a typed SqlParameter. AR_Ref and CT_Num are the only columns handled as
 * always non-null; every other column maps SQL NULL to a null property value and back again. The
 * column list in the mapping method and the case list in the switch name the same columns, so a
 * column added to one needs a matching entry in the other.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_ARTFOURNISSRepository : SageRepositoryV1<F_ARTFOURNISS>
    {
        public F_ARTFOURNISSRepository(ISageContext context)
           : base(context)
        {
        }

        /// <summary>
        /// A literal table name; it has to match the table whose columns the mapping below reads.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ARTFOURNISS";
        }

        /// <summary>
        /// Every value is unboxed to the exact CLR type shown, so a column stored as int that is
        /// read here as short? fails with InvalidCastException even when the value would fit.
        /// </summary>
        public override F_ARTFOURNISS GetObjectFromDataRow(DataRow dataRow)
        {
            // Setting IsInitializing first means the flag is true during every later assignment,
            // because initializer members run top to bottom.
            var item = new F_ARTFOURNISS()
            {
                IsInitializing = true,
                AR_Ref = (string)dataRow["AR_Ref"],
                CT_Num = (string)dataRow["CT_Num"],
                AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null,
                AF_PrixAch = dataRow["AF_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AF_PrixAch"] : default(decimal?),
                AF_Unite = dataRow["AF_Unite"] != DBNull.Value ? (short?)dataRow["AF_Unite"] : default(short?),
                AF_Conversion = dataRow["AF_Conversion"] != DBNull.Value ? (decimal?)dataRow["AF_Conversion"] : default(decimal?),
                AF_DelaiAppro = dataRow["AF_DelaiAppro"] != DBNull.Value ? (short?)dataRow["AF_DelaiAppro"] : default(short?),
                AF_Garantie = dataRow["AF_Garantie"] != DBNull.Value ? (short?)dataRow["AF_Garantie"] : default(short?),
                AF_Colisage = dataRow["AF_Colisage"] != DBNull.Value ? (decimal?)dataRow["AF_Colisage"] : default(decimal?),
                AF_QteMini = dataRow["AF_QteMini"] != DBNull.Value ? (decimal?)dataRow["AF_QteMini"] : default(decimal?),
                AF_QteMont = dataRow["AF_QteMont"] != DBNull.Value ? (short?)dataRow["AF_QteMont"] : default(short?),
                EG_Champ = dataRow["EG_Champ"] != DBNull.Value ? (short?)dataRow["EG_Champ"] : default(short?),
                AF_Principal = dataRow["AF_Principal"] != DBNull.Value ? (short?)dataRow["AF_Principal"] : default(short?),
                AF_PrixDev = dataRow["AF_PrixDev"] != DBNull.Value ? (decimal?)dataRow["AF_PrixDev"] : default(decimal?),
                AF_Devise = dataRow["AF_Devise"] != DBNull.Value ? (short?)dataRow["AF_Devise"] : default(short?),
                AF_Remise = dataRow["AF_Remise"] != DBNull.Value ? (decimal?)dataRow["AF_Remise"] : default(decimal?),
                AF_ConvDiv = dataRow["AF_ConvDiv"] != DBNull.Value ? (decimal?)dataRow["AF_ConvDiv"] : default(decimal?),
                AF_TypeRem = dataRow["AF_TypeRem"] != DBNull.Value ? (short?)dataRow["AF_TypeRem"] : default(short?),
                AF_CodeBarre = dataRow["AF_CodeBarre"] != DBNull.Value ? (string)dataRow["AF_CodeBarre"] : null,
                AF_PrixAchNouv = dataRow["AF_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AF_PrixAchNouv"] : default(decimal?),
                AF_PrixDevNouv = dataRow["AF_PrixDevNouv"] != DBNull.Value ? (decimal?)dataRow["AF_PrixDevNouv"] : default(decimal?),
                AF_RemiseNouv = dataRow["AF_RemiseNouv"] != DBNull.Value ? (decimal?)dataRow["AF_RemiseNouv"] : default(decimal?),
                AF_DateApplication = dataRow["AF_DateApplication"] != DBNull.Value ? (DateTime?)dataRow["AF_DateApplication"] : default(DateTime?),
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : default(DateTime?)
            };
            // The flag is reset only once every column has been copied, so no partly filled object
            // is returned with it false.
            item.IsInitializing = false;
            return item;
        }


        /// <summary>
        /// Returns a parameter for a single field of item, chosen by exact, case-sensitive match on
        /// fieldName, or null for any name not listed.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_ARTFOURNISS item)
        {
            var result = new SqlParameter();
            // The parameter name is built from TextHelper.RemoveDiacritics of the field name with
            // '@' prepended, while the switch keys stay the raw fieldName.
            result.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // AR_Ref and CT_Num are written without a null test, in line with the read side,
                // which casts both directly to string.
                case "AR_Ref":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.AR_Ref;
                    break;
                case "CT_Num":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    result.Value = item.CT_Num;
                    break;
                // For reference types a plain null check selects DBNull.Value, and a null string
                // is then sent as SQL NULL.
                case "AF_RefFourniss":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AF_RefFourniss != null)
                        result.Value = item.AF_RefFourniss;
                    else
                        result.Value = DBNull.Value;
                    break;
                // For nullable decimals the HasValue test supplies either the boxed decimal or
                // DBNull.Value; a null AF_PrixAch reaches SQL as NULL rather than 0.
                case "AF_PrixAch":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixAch.HasValue)
                        result.Value = item.AF_PrixAch;
                    else
                        result.Value = DBNull.Value;
                    break;
                // SmallInt spans -32768 to 32767, the same range as the short? property, so every
                // value the object can hold fits.
                case "AF_Unite":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Unite.HasValue)
                        result.Value = item.AF_Unite;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Conversion":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Conversion.HasValue)
                        result.Value = item.AF_Conversion;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_DelaiAppro":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_DelaiAppro.HasValue)
                        result.Value = item.AF_DelaiAppro;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Garantie":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Garantie.HasValue)
                        result.Value = item.AF_Garantie;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Colisage":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Colisage.HasValue)
                        result.Value = item.AF_Colisage;
                    else
                        result.Value = DBNull.Value;
                    break;
                // AF_QteMini is typed Decimal and AF_QteMont below is SmallInt, matching the
                // decimal? and short? casts used when each column is read.
                case "AF_QteMini":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_QteMini.HasValue)
                        result.Value = item.AF_QteMini;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_QteMont":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_QteMont.HasValue)
                        result.Value = item.AF_QteMont;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "EG_Champ":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.EG_Champ.HasValue)
                        result.Value = item.EG_Champ;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Principal":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Principal.HasValue)
                        result.Value = item.AF_Principal;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_PrixDev":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixDev.HasValue)
                        result.Value = item.AF_PrixDev;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Devise":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_Devise.HasValue)
                        result.Value = item.AF_Devise;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_Remise":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_Remise.HasValue)
                        result.Value = item.AF_Remise;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_ConvDiv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_ConvDiv.HasValue)
                        result.Value = item.AF_ConvDiv;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_TypeRem":
                    result.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if (item.AF_TypeRem.HasValue)
                        result.Value = item.AF_TypeRem;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_CodeBarre":
                    result.SqlDbType = System.Data.SqlDbType.VarChar;
                    if (item.AF_CodeBarre != null)
                        result.Value = item.AF_CodeBarre;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_PrixAchNouv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixAchNouv.HasValue)
                        result.Value = item.AF_PrixAchNouv;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_PrixDevNouv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_PrixDevNouv.HasValue)
                        result.Value = item.AF_PrixDevNouv;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "AF_RemiseNouv":
                    result.SqlDbType = System.Data.SqlDbType.Decimal;
                    if (item.AF_RemiseNouv.HasValue)
                        result.Value = item.AF_RemiseNouv;
                    else
                        result.Value = DBNull.Value;
                    break;
                // SmallDateTime keeps minutes only, so an AF_DateApplication of 08:00:45 is stored
                // as 08:01, and dates outside 1900-01-01 to 2079-06-06 are rejected.
                case "AF_DateApplication":
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.AF_DateApplication.HasValue)
                        result.Value = item.AF_DateApplication;
                    else
                        result.Value = DBNull.Value;
                    break;
                // cbCreateur uses fixed-length Char, unlike the VarChar used for the other string
                // fields in this switch.
                case "cbCreateur":
                    result.SqlDbType = System.Data.SqlDbType.Char;
                    if (item.cbCreateur != null)
                        result.Value = item.cbCreateur;
                    else
                        result.Value = DBNull.Value;
                    break;
                case "cbModification":
                    result.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if (item.cbModification.HasValue)
                        result.Value = item.cbModification;
                    else
                        result.Value = DBNull.Value;
                    break;
                // The SqlParameter created before the switch is dropped here, so an unknown field
                // name gives the caller null instead of an exception.
                default:
                    return null;
            }

            return result;
        }
    }
}
