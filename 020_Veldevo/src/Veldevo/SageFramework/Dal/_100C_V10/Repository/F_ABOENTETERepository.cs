/*
 * Converts between rows of the F_ABOENTETE table and F_ABOENTETE objects by overriding three
 * members of SageRepositoryV1<F_ABOENTETE>. GetTableName supplies the table name.
 * GetObjectFromDataRow reads a DataRow column by column into a new object. GetSqlParameter does
 * the reverse for one field at a time, building a typed SqlParameter from the matching property.
 * The class keeps no state of its own: each call works only on its arguments and on the context
 * held by the base class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System.Linq.Expressions;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C_V10.Repository
{
    /// <summary>
    /// Visible only inside its assembly; every override below hard-codes the same column list, so a
    /// column added to the table must be added in both mapping methods.
    /// </summary>
    internal class F_ABOENTETERepository : SageRepositoryV1<F_ABOENTETE>
    {
        /// <summary>
        /// Adds no setup of its own and passes the context straight to the base repository.
        /// </summary>
        public F_ABOENTETERepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal, so every instance reports the same table regardless of the
        /// context it was built with.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOENTETE";
        }

        /// <summary>
        /// Reads each column by name with the DataRow indexer, which throws ArgumentException if
        /// the row's table has no such column. The casts unbox directly, so each column's CLR type
        /// must match the cast exactly: a smallint column comes back as short and works with
        /// (short?), while an int there would throw InvalidCastException. AB_No and DE_No are cast
        /// to int with no DBNull check, so a NULL in either throws InvalidCastException instead of
        /// yielding an object.
        /// </summary>
        public override F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign members in written order, so IsInitializing is already
            // true while every column property below is set.
            var item = new F_ABOENTETE()
            {
			    IsInitializing = true,
			    AB_No= (int)dataRow["AB_No"],
			    AE_Ref= dataRow["AE_Ref"] != DBNull.Value ? (string) dataRow["AE_Ref"] : null,
			    CO_No= dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
			    AE_Period= dataRow["AE_Period"] != DBNull.Value ? (short?)dataRow["AE_Period"] : null,
			    AE_Devise= dataRow["AE_Devise"] != DBNull.Value ? (short?)dataRow["AE_Devise"] : null,
			    AE_Cours= dataRow["AE_Cours"] != DBNull.Value ? (decimal?)dataRow["AE_Cours"] : null,
			    DE_No= (int)dataRow["DE_No"],
			    LI_No= dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null,
			    CT_NumPayeur= dataRow["CT_NumPayeur"] != DBNull.Value ? (string) dataRow["CT_NumPayeur"] : null,
			    AE_Expedit= dataRow["AE_Expedit"] != DBNull.Value ? (short?)dataRow["AE_Expedit"] : null,
			    AE_NbFacture= dataRow["AE_NbFacture"] != DBNull.Value ? (short?)dataRow["AE_NbFacture"] : null,
			    AE_BLFact= dataRow["AE_BLFact"] != DBNull.Value ? (short?)dataRow["AE_BLFact"] : null,
			    AE_TxEscompte= dataRow["AE_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["AE_TxEscompte"] : null,
			    CA_Num= dataRow["CA_Num"] != DBNull.Value ? (string) dataRow["CA_Num"] : null,
			    AE_Coord01= dataRow["AE_Coord01"] != DBNull.Value ? (string) dataRow["AE_Coord01"] : null,
			    AE_Coord02= dataRow["AE_Coord02"] != DBNull.Value ? (string) dataRow["AE_Coord02"] : null,
			    AE_Coord03= dataRow["AE_Coord03"] != DBNull.Value ? (string) dataRow["AE_Coord03"] : null,
			    AE_Coord04= dataRow["AE_Coord04"] != DBNull.Value ? (string) dataRow["AE_Coord04"] : null,
			    AE_Condition= dataRow["AE_Condition"] != DBNull.Value ? (short?)dataRow["AE_Condition"] : null,
			    AE_Tarif= dataRow["AE_Tarif"] != DBNull.Value ? (short?)dataRow["AE_Tarif"] : null,
			    AE_Colisage= dataRow["AE_Colisage"] != DBNull.Value ? (short?)dataRow["AE_Colisage"] : null,
			    AE_TypeColis= dataRow["AE_TypeColis"] != DBNull.Value ? (short?)dataRow["AE_TypeColis"] : null,
			    AE_Transaction= dataRow["AE_Transaction"] != DBNull.Value ? (short?)dataRow["AE_Transaction"] : null,
			    AE_Langue= dataRow["AE_Langue"] != DBNull.Value ? (short?)dataRow["AE_Langue"] : null,
			    AE_Regime= dataRow["AE_Regime"] != DBNull.Value ? (short?)dataRow["AE_Regime"] : null,
			    N_CatCompta= dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null,
			    AE_BaseCalcul= dataRow["AE_BaseCalcul"] != DBNull.Value ? (short?)dataRow["AE_BaseCalcul"] : null,
			    AE_Genere= dataRow["AE_Genere"] != DBNull.Value ? (short?)dataRow["AE_Genere"] : null,
			    CG_Num= dataRow["CG_Num"] != DBNull.Value ? (string) dataRow["CG_Num"] : null,
			    CA_NumIFRS= dataRow["CA_NumIFRS"] != DBNull.Value ? (string) dataRow["CA_NumIFRS"] : null,
			    CT_NumCentrale= dataRow["CT_NumCentrale"] != DBNull.Value ? (string) dataRow["CT_NumCentrale"] : null,
			    AE_Contact= dataRow["AE_Contact"] != DBNull.Value ? (string) dataRow["AE_Contact"] : null,
			    cbCreateur= dataRow["cbCreateur"] != DBNull.Value ? (string) dataRow["cbCreateur"] : null,
			    cbModification= dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
			    cbCreation= dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
			    cbCreationUser= dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
			    EB_No= dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null,
			    AE_RefExterne= dataRow["AE_RefExterne"] != DBNull.Value ? (string) dataRow["AE_RefExterne"] : null,
			    CFAR_No= dataRow["CFAR_No"] != DBNull.Value ? (int?)dataRow["CFAR_No"] : null,
			    AE_CodeService= dataRow["AE_CodeService"] != DBNull.Value ? (string) dataRow["AE_CodeService"] : null
            };
            // The flag is cleared only after all columns are copied; if any cast above throws,
            // execution never gets here and the half-built object is never returned.
            item.IsInitializing = false;

            return item;
        }

        public override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETE item)
        {
            // Created before the switch, so an unknown name still builds an object that is then
            // discarded by the default branch.
            var param = new SqlParameter();
			// Only the parameter name goes through RemoveDiacritics; the switch below still
			// compares the unmodified fieldName.
			param.ParameterName = $"@{fieldName.RemoveDiacritics()}";
			// String switch matching is ordinal and case-sensitive: "ab_no" or "AB_NO" matches
			// nothing and falls to default.
			switch (fieldName)
            {
                // AB_No is a non-nullable int, so its value is always sent and there is no DBNull
                // branch.
                case "AB_No":
			        param.SqlDbType = SqlDbType.Int;
                    param.Value = item.AB_No;
                    break;
                case "AE_Ref":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    // A SqlParameter whose Value is null counts as not supplied, whereas
				    // DBNull.Value sends an SQL NULL; strings are therefore checked against null
				    // and replaced.
				    if (item.AE_Ref == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Ref;
                    break;
                case "CO_No":
			        param.SqlDbType = SqlDbType.Int;
				    
				    // Nullable value types use HasValue; when set, boxing the int? stores a plain
				    // boxed int, which SqlClient accepts for SqlDbType.Int.
				    if (!item.CO_No.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.CO_No;
                    break;
                case "AE_Period":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Period.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Period;
                    break;
                case "AE_Devise":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Devise.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Devise;
                    break;
                case "AE_Cours":
			        // Only the SqlDbType is set for decimal fields; Precision and Scale are left
			        // at the parameter's defaults.
			        param.SqlDbType = SqlDbType.Decimal;
				    
				    if (!item.AE_Cours.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Cours;
                    break;
                // DE_No is the other non-nullable int, mirroring the unconditional cast in
                // GetObjectFromDataRow.
                case "DE_No":
			        param.SqlDbType = SqlDbType.Int;
                    param.Value = item.DE_No;
                    break;
                case "LI_No":
			        param.SqlDbType = SqlDbType.Int;
				    
				    if (!item.LI_No.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.LI_No;
                    break;
                case "CT_NumPayeur":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.CT_NumPayeur == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.CT_NumPayeur;
                    break;
                case "AE_Expedit":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Expedit.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Expedit;
                    break;
                case "AE_NbFacture":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_NbFacture.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_NbFacture;
                    break;
                case "AE_BLFact":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_BLFact.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_BLFact;
                    break;
                // Same decimal pattern as AE_Cours: a null AE_TxEscompte is sent as SQL NULL,
                // otherwise the decimal value is sent unchanged.
                case "AE_TxEscompte":
			        param.SqlDbType = SqlDbType.Decimal;
				    
				    if (!item.AE_TxEscompte.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_TxEscompte;
                    break;
                case "CA_Num":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.CA_Num == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.CA_Num;
                    break;
                // The four AE_Coord fields share one pattern: each is VarChar and sends SQL NULL
                // when the property is null.
                case "AE_Coord01":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_Coord01 == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Coord01;
                    break;
                case "AE_Coord02":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_Coord02 == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Coord02;
                    break;
                case "AE_Coord03":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_Coord03 == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Coord03;
                    break;
                case "AE_Coord04":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_Coord04 == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Coord04;
                    break;
                case "AE_Condition":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Condition.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Condition;
                    break;
                case "AE_Tarif":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Tarif.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Tarif;
                    break;
                case "AE_Colisage":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Colisage.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Colisage;
                    break;
                case "AE_TypeColis":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_TypeColis.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_TypeColis;
                    break;
                case "AE_Transaction":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Transaction.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Transaction;
                    break;
                case "AE_Langue":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Langue.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Langue;
                    break;
                case "AE_Regime":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Regime.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Regime;
                    break;
                case "N_CatCompta":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.N_CatCompta.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.N_CatCompta;
                    break;
                case "AE_BaseCalcul":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_BaseCalcul.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_BaseCalcul;
                    break;
                case "AE_Genere":
			        param.SqlDbType = SqlDbType.SmallInt;
				    
				    if (!item.AE_Genere.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Genere;
                    break;
                case "CG_Num":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.CG_Num == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.CG_Num;
                    break;
                case "CA_NumIFRS":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.CA_NumIFRS == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.CA_NumIFRS;
                    break;
                case "CT_NumCentrale":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.CT_NumCentrale == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.CT_NumCentrale;
                    break;
                case "AE_Contact":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_Contact == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_Contact;
                    break;
                case "cbCreateur":
			        // cbCreateur is the only field mapped to fixed-length Char; every other string
			        // field here uses VarChar.
			        param.SqlDbType = SqlDbType.Char;
				    
				    if (item.cbCreateur == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.cbCreateur;
                    break;
                case "cbModification":
			        // cbModification and cbCreation map DateTime? to SqlDbType.DateTime, sending
			        // SQL NULL when the value is absent.
			        param.SqlDbType = SqlDbType.DateTime;
				    
				    if (!item.cbModification.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.cbModification;
                    break;
                case "cbCreation":
			        param.SqlDbType = SqlDbType.DateTime;
				    
				    if (!item.cbCreation.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.cbCreation;
                    break;
                case "cbCreationUser":
			        // The Guid? becomes a UniqueIdentifier parameter; an empty Guid still has a
			        // value and is sent as given, not as NULL.
			        param.SqlDbType = SqlDbType.UniqueIdentifier;
				    
				    if (!item.cbCreationUser.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.cbCreationUser;
                    break;
                case "EB_No":
			        param.SqlDbType = SqlDbType.Int;
				    
				    if (!item.EB_No.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.EB_No;
                    break;
                case "AE_RefExterne":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_RefExterne == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_RefExterne;
                    break;
                case "CFAR_No":
			        param.SqlDbType = SqlDbType.Int;
				    
				    if (!item.CFAR_No.HasValue) param.Value = DBNull.Value;
				    else
					    param.Value = item.CFAR_No;
                    break;
                // Last mapped column, matching the last assignment in GetObjectFromDataRow; both
                // lists hold the same fields in the same order.
                case "AE_CodeService":
			        param.SqlDbType = SqlDbType.VarChar;
				    
				    if (item.AE_CodeService == null) param.Value = DBNull.Value;
				    else
					    param.Value = item.AE_CodeService;
                    break;
                default:
                    // Any name not listed, including an empty string or a name differing only in
                    // case, ends here and yields null instead of throwing.
                    return null;
            }
            // Reached only from a matched case, so the returned parameter always has its name,
            // type and value set.
            return param;
        }
    }
}
