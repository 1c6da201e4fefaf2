/*
 * Converts rows of the F_ARTFOURNISS table to F_ARTFOURNISS entities and back for the generic
 * SageRepository base. GetTableName supplies the table, GetObjectFromDataRow builds one entity
 * from one DataRow, and GetSqlParameter builds a typed SqlParameter for one named field of an
 * entity. The two directions cover the same twenty-seven columns with matching types: strings as
 * VarChar or Char, short? as SmallInt, decimal? as Decimal, DateTime? as DateTime and Guid? as
 * UniqueIdentifier. AR_Ref and CT_Num are the only columns read without a DBNull check and written
 * without DBNull conversion. Every other column maps SQL NULL to a null property and back.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using SageFramework2.Dal.Repositories;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal._100C_V5
{
    /// <summary>
    /// Only the table name, the row mapper and the parameter builder are overridden; the rest comes
    /// from SageRepository&lt;F_ARTFOURNISS&gt;.
    /// </summary>
    internal class F_ARTFOURNISSRepository : SageRepository<F_ARTFOURNISS>
    {
        #region construteur

        /// <summary>
        /// The context is passed unchanged to the base class, and no state is kept here.
        /// </summary>
        public F_ARTFOURNISSRepository(ISageContext context) : base(context) { }

        #endregion


        #region methodes privées

        protected override string GetTableName()
        {
            // This name must match the table that holds the columns read and written below.
            return "F_ARTFOURNISS";
        }

        protected override F_ARTFOURNISS GetObjectFromDataRow(System.Data.DataRow dataRow)
        {
            // IsInitializing is true only while the properties are being assigned. An exception
            // from any cast below leaves the method before the entity is returned.
            F_ARTFOURNISS entity = new F_ARTFOURNISS() { IsInitializing = true };
            // AR_Ref and CT_Num are read with plain casts, so a NULL in either one throws
            // InvalidCastException rather than producing null.
            entity.AR_Ref = (string)dataRow["AR_Ref"];
            // A missing column name throws from the DataRow indexer. The row must therefore carry
            // every column named here, not only the non-null ones.
            entity.CT_Num = (string)dataRow["CT_Num"];
            entity.AF_RefFourniss = dataRow["AF_RefFourniss"] != DBNull.Value ? (string)dataRow["AF_RefFourniss"] : null;
            // A NULL in the database becomes a null property; otherwise the stored object must be
            // a boxed decimal, or the unboxing cast throws.
            entity.AF_PrixAch = dataRow["AF_PrixAch"] != DBNull.Value ? (decimal?)dataRow["AF_PrixAch"] : null;
            // Unboxing to short? needs the stored value to be a boxed short, which SQL smallint
            // provides. An int value would throw even if it fits in a short.
            entity.AF_Unite = dataRow["AF_Unite"] != DBNull.Value ? (short?)dataRow["AF_Unite"] : null;
            entity.AF_Conversion = dataRow["AF_Conversion"] != DBNull.Value ? (decimal?)dataRow["AF_Conversion"] : null;
            // This follows the same smallint rule as AF_Unite. For example, DBNull gives null and
            // a stored 10 gives 10.
            entity.AF_DelaiAppro = dataRow["AF_DelaiAppro"] != DBNull.Value ? (short?)dataRow["AF_DelaiAppro"] : null;
            entity.AF_Garantie = dataRow["AF_Garantie"] != DBNull.Value ? (short?)dataRow["AF_Garantie"] : null;
            entity.AF_Colisage = dataRow["AF_Colisage"] != DBNull.Value ? (decimal?)dataRow["AF_Colisage"] : null;
            entity.AF_QteMini = dataRow["AF_QteMini"] != DBNull.Value ? (decimal?)dataRow["AF_QteMini"] : null;
            entity.AF_QteMont = dataRow["AF_QteMont"] != DBNull.Value ? (short?)dataRow["AF_QteMont"] : null;
            // EG_Champ is read as smallint like the AF_ short columns, even though it carries a
            // different prefix.
            entity.EG_Champ = dataRow["EG_Champ"] != DBNull.Value ? (short?)dataRow["EG_Champ"] : null;
            entity.AF_Principal = dataRow["AF_Principal"] != DBNull.Value ? (short?)dataRow["AF_Principal"] : null;
            entity.AF_PrixDev = dataRow["AF_PrixDev"] != DBNull.Value ? (decimal?)dataRow["AF_PrixDev"] : null;
            // This column is a smallint and is read as a short, not as text.
            entity.AF_Devise = dataRow["AF_Devise"] != DBNull.Value ? (short?)dataRow["AF_Devise"] : null;
            entity.AF_Remise = dataRow["AF_Remise"] != DBNull.Value ? (decimal?)dataRow["AF_Remise"] : null;
            entity.AF_ConvDiv = dataRow["AF_ConvDiv"] != DBNull.Value ? (decimal?)dataRow["AF_ConvDiv"] : null;
            entity.AF_TypeRem = dataRow["AF_TypeRem"] != DBNull.Value ? (short?)dataRow["AF_TypeRem"] : null;
            entity.AF_CodeBarre = dataRow["AF_CodeBarre"] != DBNull.Value ? (string)dataRow["AF_CodeBarre"] : null;
            entity.AF_PrixAchNouv = dataRow["AF_PrixAchNouv"] != DBNull.Value ? (decimal?)dataRow["AF_PrixAchNouv"] : null;
            // This is one of three decimal columns whose names end in Nouv and sit beside
            // AF_PrixAch, AF_PrixDev and AF_Remise; each one is mapped independently of its
            // partner.
            entity.AF_PrixDevNouv = dataRow["AF_PrixDevNouv"] != DBNull.Value ? (decimal?)dataRow["AF_PrixDevNouv"] : null;
            entity.AF_RemiseNouv = dataRow["AF_RemiseNouv"] != DBNull.Value ? (decimal?)dataRow["AF_RemiseNouv"] : null;
            // The stored value must be a boxed DateTime; SQL datetime columns provide that.
            entity.AF_DateApplication = dataRow["AF_DateApplication"] != DBNull.Value ? (DateTime?)dataRow["AF_DateApplication"] : null;
            entity.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            entity.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            entity.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            // The stored value must be a boxed Guid, as returned for a uniqueidentifier column.
            entity.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            // Reset only after all twenty-seven assignments have succeeded.
            entity.IsInitializing = false;
            return entity;
        }

        protected override SqlParameter GetSqlParameter(string fieldName, F_ARTFOURNISS item)
        {
            SqlParameter param = new SqlParameter();
            // The name is '@' followed by fieldName after RemoveDiacritics; the case labels below
            // still compare against the original fieldName.
            param.ParameterName = String.Format("@{0}", Veldevo.SageFramework.Common.Helper.TextHelperCommon.RemoveDiacritics(fieldName));
            // Matching is ordinal and case-sensitive, and only the exact column spellings below
            // produce a parameter.
            switch (fieldName)
            {
                case "AR_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    // A null AR_Ref is assigned as a plain null reference, not DBNull.Value,
                    // unlike the nullable columns.
                    param.Value = item.AR_Ref;
                    break;
                case "CT_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    // CT_Num is treated the same way as AR_Ref: no DBNull substitution.
                    param.Value = item.CT_Num;
                    break;
                case "AF_RefFourniss":
                    param.SqlDbType = SqlDbType.VarChar;
                    // The null branch is required because ADO.NET does not treat a null Value as
                    // SQL NULL; DBNull.Value must be set explicitly.
                    if (item.AF_RefFourniss == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_RefFourniss;
                    }
                    break;
                case "AF_PrixAch":
                    // For example, AF_PrixAch = 12.5m gives a Decimal parameter with Value 12.5,
                    // and a null AF_PrixAch gives DBNull.Value. Precision and scale are left for
                    // ADO.NET to infer.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixAch == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_PrixAch;
                    }
                    break;
                case "AF_Unite":
                    // SmallInt matches the short? type read back in GetObjectFromDataRow, so
                    // values round-trip without conversion.
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Unite == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Unite;
                    }
                    break;
                case "AF_Conversion":
                    // Decimal, with the same null handling as AF_PrixAch.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Conversion == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Conversion;
                    }
                    break;
                case "AF_DelaiAppro":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_DelaiAppro == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_DelaiAppro;
                    }
                    break;
                case "AF_Garantie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Garantie == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Garantie;
                    }
                    break;
                case "AF_Colisage":
                    // Decimal, matching the decimal? cast used when reading this column.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Colisage == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Colisage;
                    }
                    break;
                case "AF_QteMini":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_QteMini == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_QteMini;
                    }
                    break;
                // AF_QteMont is SmallInt even though AF_QteMini just above it is Decimal; these
                // types must stay aligned with the casts in GetObjectFromDataRow.
                case "AF_QteMont":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_QteMont == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_QteMont;
                    }
                    break;
                // SmallInt, matching the short? read of EG_Champ.
                case "EG_Champ":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.EG_Champ == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.EG_Champ;
                    }
                    break;
                case "AF_Principal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Principal == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Principal;
                    }
                    break;
                case "AF_PrixDev":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixDev == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_PrixDev;
                    }
                    break;
                // SmallInt, as on the read side.
                case "AF_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_Devise == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Devise;
                    }
                    break;
                case "AF_Remise":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_Remise == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_Remise;
                    }
                    break;
                case "AF_ConvDiv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_ConvDiv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_ConvDiv;
                    }
                    break;
                case "AF_TypeRem":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.AF_TypeRem == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_TypeRem;
                    }
                    break;
                case "AF_CodeBarre":
                    // Text columns other than cbCreateur are sent as VarChar; Size is not set, so
                    // it is inferred from the string length.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.AF_CodeBarre == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_CodeBarre;
                    }
                    break;
                case "AF_PrixAchNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixAchNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_PrixAchNouv;
                    }
                    break;
                case "AF_PrixDevNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_PrixDevNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_PrixDevNouv;
                    }
                    break;
                case "AF_RemiseNouv":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.AF_RemiseNouv == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_RemiseNouv;
                    }
                    break;
                case "AF_DateApplication":
                    // DateTime, with null sent as DBNull.Value.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.AF_DateApplication == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.AF_DateApplication;
                    }
                    break;
                case "cbCreateur":
                    // Sent as fixed-length Char, while the other text columns use VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreateur;
                    }
                    break;
                case "cbModification":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbModification;
                    }
                    break;
                case "cbCreation":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreation;
                    }
                    break;
                case "cbCreationUser":
                    // UniqueIdentifier, matching the Guid? read of this column.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null)
                    {
                        param.Value = DBNull.Value;
                    }
                    else
                    {
                        param.Value = item.cbCreationUser;
                    }
                    break;
                default:
                    // Unknown or differently cased field names return null, and the SqlParameter
                    // created above is discarded.
                    return null;
            }
            // Only names handled by a case reach this return, with both SqlDbType and Value set.
            return param;
        }

        #endregion

    }
}
