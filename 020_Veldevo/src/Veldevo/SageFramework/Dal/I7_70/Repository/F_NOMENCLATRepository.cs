/*
 * Maps rows of the F_NOMENCLAT table to F_NOMENCLAT objects and maps fields back to typed
 * SqlParameters, through the GetTableName, GetObjectFromDataRow and GetSqlParameter overrides of
 * SageRepositoryV1. AR_Ref and NO_RefDet are read without a DBNull check and are written without a
 * null check. Every other column, including DE_No, is nullable both ways: DBNull becomes null on
 * read, and null becomes DBNull.Value on write. The parameter switch accepts the same sixteen
 * column names the reader reads.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Repository
{
    internal class F_NOMENCLATRepository : SageRepositoryV1<F_NOMENCLAT>
    {
        public F_NOMENCLATRepository(ISageContext context)
            : base(context)
        { }

        public override string GetTableName()
        {
            return "F_NOMENCLAT";
        }

        public override F_NOMENCLAT GetObjectFromDataRow(DataRow dataRow)
        {
            F_NOMENCLAT f_NOMENCLAT = new F_NOMENCLAT();
            // The flag stays true for the whole block of column copies and is reset only after
            // cbModification is set.
            f_NOMENCLAT.IsInitializing = true;
            // AR_Ref and NO_RefDet are cast directly, so both must be non-null in every row; a
            // DBNull throws InvalidCastException.
            f_NOMENCLAT.AR_Ref = (string)dataRow["AR_Ref"];
            f_NOMENCLAT.NO_RefDet = (string)dataRow["NO_RefDet"];
            // Unboxing to decimal? needs a decimal in the column; a DBNull becomes null instead of
            // throwing.
            f_NOMENCLAT.NO_Qte = (dataRow["NO_Qte"] != DBNull.Value) ? (decimal?)dataRow["NO_Qte"] : null;
            f_NOMENCLAT.AG_No1 = (dataRow["AG_No1"] != DBNull.Value) ? (int?)dataRow["AG_No1"] : null;
            f_NOMENCLAT.AG_No2 = (dataRow["AG_No2"] != DBNull.Value) ? (int?)dataRow["AG_No2"] : null;
            // NO_Type, NO_Ordre and NO_SousTraitance are unboxed to short?, so the columns must
            // come back as Int16, not Int32.
            f_NOMENCLAT.NO_Type = (dataRow["NO_Type"] != DBNull.Value) ? (short?)dataRow["NO_Type"] : null;
            f_NOMENCLAT.NO_Repartition = (dataRow["NO_Repartition"] != DBNull.Value) ? (decimal?)dataRow["NO_Repartition"] : null;
            f_NOMENCLAT.NO_Operation = (dataRow["NO_Operation"] != DBNull.Value) ? (string)dataRow["NO_Operation"] : null;
            f_NOMENCLAT.NO_Commentaire = (dataRow["NO_Commentaire"] != DBNull.Value) ? (string)dataRow["NO_Commentaire"] : null;
            // Unlike F_LOTSERIE, DE_No here is nullable and gets a DBNull check.
            f_NOMENCLAT.DE_No = (dataRow["DE_No"] != DBNull.Value) ? (int?)dataRow["DE_No"] : null;
            f_NOMENCLAT.NO_Ordre = (dataRow["NO_Ordre"] != DBNull.Value) ? (short?)dataRow["NO_Ordre"] : null;
            f_NOMENCLAT.AG_No1Comp = (dataRow["AG_No1Comp"] != DBNull.Value) ? (int?)dataRow["AG_No1Comp"] : null;
            f_NOMENCLAT.AG_No2Comp = (dataRow["AG_No2Comp"] != DBNull.Value) ? (int?)dataRow["AG_No2Comp"] : null;
            f_NOMENCLAT.NO_SousTraitance = (dataRow["NO_SousTraitance"] != DBNull.Value) ? (short?)dataRow["NO_SousTraitance"] : null;
            f_NOMENCLAT.cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null;
            f_NOMENCLAT.cbModification = (dataRow["cbModification"] != DBNull.Value) ? (DateTime?)dataRow["cbModification"] : null;
            f_NOMENCLAT.IsInitializing = false;
            return f_NOMENCLAT;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_NOMENCLAT item)
        {
            SqlParameter p = new SqlParameter();
            // The name is "@" plus TextHelper.RemoveDiacritics of the field name, while the case
            // labels compare the unmodified fieldName.
            p.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
            // Labels are exact, case-sensitive column names; anything else reaches the default
            // branch.
            switch (fieldName)
            {
               case "AR_Ref":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    // Assigned without a null check, matching the reader's treatment of AR_Ref as
                    // always present.
                    p.Value = item.AR_Ref;
                    break;
                case "NO_RefDet":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    // NO_RefDet is written directly like AR_Ref, so a null here gives a parameter
                    // with no value.
                    p.Value = item.NO_RefDet;
                    break;
                case "NO_Qte":
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    // Null is replaced by DBNull.Value because SqlClient treats a C# null Value as
                    // a missing parameter.
                    if(item.NO_Qte == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Qte;
                    break;
                case "AG_No1":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.AG_No1 == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.AG_No1;
                    break;
                case "AG_No2":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.AG_No2 == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.AG_No2;
                    break;
                case "NO_Type":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(item.NO_Type == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Type;
                    break;
                case "NO_Repartition":
                    // As with NO_Qte, no Precision or Scale is set, so SqlClient infers them from
                    // the value sent.
                    p.SqlDbType = System.Data.SqlDbType.Decimal;
                    if(item.NO_Repartition == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Repartition;
                    break;
                case "NO_Operation":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.NO_Operation == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Operation;
                    break;
                case "NO_Commentaire":
                    p.SqlDbType = System.Data.SqlDbType.VarChar;
                    if(item.NO_Commentaire == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Commentaire;
                    break;
                case "DE_No":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    // Because DE_No is int? in this DTO, it needs the null-to-DBNull branch that
                    // the F_LOTSERIE repository does not.
                    if(item.DE_No == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.DE_No;
                    break;
                case "NO_Ordre":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(item.NO_Ordre == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_Ordre;
                    break;
                case "AG_No1Comp":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.AG_No1Comp == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.AG_No1Comp;
                    break;
                case "AG_No2Comp":
                    p.SqlDbType = System.Data.SqlDbType.Int;
                    if(item.AG_No2Comp == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.AG_No2Comp;
                    break;
                case "NO_SousTraitance":
                    p.SqlDbType = System.Data.SqlDbType.SmallInt;
                    if(item.NO_SousTraitance == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.NO_SousTraitance;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as fixed-length Char rather than VarChar.
                    p.SqlDbType = System.Data.SqlDbType.Char;
                    if(item.cbCreateur == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime rounds to the minute, so any seconds in cbModification are
                    // lost when it is written.
                    p.SqlDbType = System.Data.SqlDbType.SmallDateTime;
                    if(item.cbModification == null)
                        p.Value = DBNull.Value;
                    else
                        p.Value = item.cbModification;
                    break;

                default:
                    // Unknown field names produce null rather than a parameter, so callers must
                    // check the result before using it.
                    return null;
			}
			return p;
        }
    }

}
