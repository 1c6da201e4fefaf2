/*
 * Maps rows of the F_ARTFOURNISS table to F_ARTFOURNISS objects and back through three
 * SageRepository<T> hooks: a fixed table name, a builder that reads twenty-five columns from a
 * DataRow, and a per-field SqlParameter factory covering the same twenty-five names. AR_Ref and
 * CT_Num are the only columns handled as non-nullable in both directions. Every other column maps
 * NULL to null on read and null to DBNull.Value on write. The SqlDbType chosen for each field
 * mirrors the CLR type its read side unboxes to, so a column type change must be made in both
 * places.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Commons;
using SageFramework2.Dal.Repositories;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declares no fields; the context is handed straight to the base constructor.
    /// </summary>
    class F_ARTFOURNISSRepository : SageRepository<F_ARTFOURNISS>
    {
        public F_ARTFOURNISSRepository(ISageContext context)
            : base(context)
        {
        }

        protected override string GetTableName()
        {
            return "F_ARTFOURNISS";
        }

        /// <summary>
        /// Each nullable column is unboxed to the exact CLR type it must hold. Int16? columns such
        /// as AF_Unite need the value to arrive as a smallint, and a value boxed as int would throw
        /// InvalidCastException even though it fits in range. Decimal? columns such as AF_PrixAch
        /// likewise need decimal values. For example, a NULL AF_Remise gives null, while 12.50
        /// gives 12.50m.
        /// </summary>
        protected override F_ARTFOURNISS GetObjectFromDataRow(DataRow dataRow)
        {
            // AR_Ref and CT_Num are cast straight to string with no DBNull test, so a NULL in
            // either throws here. The other string columns, AF_RefFourniss, AF_CodeBarre and
            // cbCreateur, fall back to null.
            F_ARTFOURNISS objResult = new F_ARTFOURNISS()
            {
                IsInitializing = true,

                AR_Ref = (string) dataRow["AR_Ref"],
                CT_Num = (string) dataRow["CT_Num"],
                AF_RefFourniss = dataRow["AF_RefFourniss"]!=DBNull.Value ? (string) dataRow["AF_RefFourniss"] : default(string),
                AF_PrixAch = dataRow["AF_PrixAch"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_PrixAch"],
                AF_Unite = dataRow["AF_Unite"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_Unite"],
                AF_Conversion = dataRow["AF_Conversion"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_Conversion"],
                AF_DelaiAppro = dataRow["AF_DelaiAppro"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_DelaiAppro"],
                AF_Garantie = dataRow["AF_Garantie"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_Garantie"],
                AF_Colisage = dataRow["AF_Colisage"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_Colisage"],
                AF_QteMini = dataRow["AF_QteMini"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_QteMini"],
                AF_QteMont = dataRow["AF_QteMont"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_QteMont"],
                EG_Champ = dataRow["EG_Champ"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["EG_Champ"],
                AF_Principal = dataRow["AF_Principal"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_Principal"],
                AF_PrixDev = dataRow["AF_PrixDev"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_PrixDev"],
                AF_Devise = dataRow["AF_Devise"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_Devise"],
                AF_Remise = dataRow["AF_Remise"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_Remise"],
                AF_ConvDiv = dataRow["AF_ConvDiv"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_ConvDiv"],
                AF_TypeRem = dataRow["AF_TypeRem"]==DBNull.Value ? default(Int16?) : (Int16?) dataRow["AF_TypeRem"],
                AF_CodeBarre = dataRow["AF_CodeBarre"]!=DBNull.Value ? (string) dataRow["AF_CodeBarre"] : default(string),
                AF_PrixAchNouv = dataRow["AF_PrixAchNouv"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_PrixAchNouv"],
                AF_PrixDevNouv = dataRow["AF_PrixDevNouv"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_PrixDevNouv"],
                AF_RemiseNouv = dataRow["AF_RemiseNouv"]==DBNull.Value ? default(decimal?) : (decimal?) dataRow["AF_RemiseNouv"],
                AF_DateApplication = dataRow["AF_DateApplication"]==DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["AF_DateApplication"],
                
                
                cbCreateur = dataRow["cbCreateur"]!=DBNull.Value ? (string) dataRow["cbCreateur"] : default(string),
                cbModification = dataRow["cbModification"]==DBNull.Value ? default(DateTime?) : (DateTime?) dataRow["cbModification"]
            };

            // Reset after the initializer, so IsInitializing is true during all the column
            // assignments and false on the returned object.
            objResult.IsInitializing = false;

            return objResult;
        }

        /// <summary>
        /// Returns a parameter for exactly one of the twenty-five field names. Any other name,
        /// including a case variant, returns null after a SqlParameter has already been created and
        /// named.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTFOURNISS item)
        {
            SqlParameter parameter = new SqlParameter();
            // The name is built before the switch from the diacritic-stripped field name, while
            // the case labels match the original, unstripped name.
            parameter.ParameterName = string.Format("@{0}", TextHelperCommon.RemoveDiacritics(fieldName));

            switch (fieldName)
            {
                // Non-nullable string: the value is passed through directly, so a null AR_Ref on
                // the object leaves Value null, which ADO.NET treats as a missing value rather
                // than SQL NULL.
                case "AR_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.AR_Ref;
                    break;
                // Handled like AR_Ref, with no DBNull fallback.
                case "CT_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    parameter.Value = item.CT_Num;
                    break;
                case "AF_RefFourniss":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // Substituting DBNull.Value sends a null reference as SQL NULL, and the
                    // explicit VarChar type also applies to that NULL.
                    if (item.AF_RefFourniss == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_RefFourniss; }
                    break;
                case "AF_PrixAch":
                    // A non-null decimal? boxes as a plain decimal, so Value holds, for example,
                    // 12.50m rather than a Nullable wrapper.
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixAch == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_PrixAch; }
                    break;
                case "AF_Unite":
                    // SmallInt matches the Int16? property, so any value assigned here already
                    // lies in -32768..32767.
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Unite == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Unite; }
                    break;
                case "AF_Conversion":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Conversion == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Conversion; }
                    break;
                case "AF_DelaiAppro":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_DelaiAppro == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_DelaiAppro; }
                    break;
                case "AF_Garantie":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Garantie == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Garantie; }
                    break;
                case "AF_Colisage":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Colisage == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Colisage; }
                    break;
                case "AF_QteMini":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_QteMini == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_QteMini; }
                    break;
                case "AF_QteMont":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_QteMont == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_QteMont; }
                    break;
                case "EG_Champ":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.EG_Champ == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.EG_Champ; }
                    break;
                case "AF_Principal":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Principal == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Principal; }
                    break;
                case "AF_PrixDev":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixDev == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_PrixDev; }
                    break;
                // A null AF_Devise sends SQL NULL typed as smallint, not 0.
                case "AF_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Devise == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Devise; }
                    break;
                case "AF_Remise":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Remise == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_Remise; }
                    break;
                case "AF_ConvDiv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_ConvDiv == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_ConvDiv; }
                    break;
                case "AF_TypeRem":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_TypeRem == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_TypeRem; }
                    break;
                case "AF_CodeBarre":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_CodeBarre == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_CodeBarre; }
                    break;
                // AF_PrixAchNouv, AF_PrixDevNouv and AF_RemiseNouv are mapped independently of
                // AF_PrixAch, AF_PrixDev and AF_Remise; no value is copied or derived between them
                // here.
                case "AF_PrixAchNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixAchNouv == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_PrixAchNouv; }
                    break;
                case "AF_PrixDevNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixDevNouv == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_PrixDevNouv; }
                    break;
                case "AF_RemiseNouv":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_RemiseNouv == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_RemiseNouv; }
                    break;
                // smalldatetime keeps only minutes and has a narrower range than DateTime. An
                // AF_DateApplication with seconds is rounded, and one outside that range makes the
                // command fail.
                case "AF_DateApplication":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.AF_DateApplication == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.AF_DateApplication; }
                    break;
                case "cbCreateur":
                    // Char rather than VarChar: SQL Server pads a fixed-length char value with
                    // trailing spaces to the column's length.
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbCreateur; }
                    break;
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null) { parameter.Value = DBNull.Value; }
                    else { parameter.Value = item.cbModification; }
                    break;
                // Unlisted names end here with null, discarding the parameter built above.
                default:
                    return null;
            }

            return parameter;
        }
    }
}
