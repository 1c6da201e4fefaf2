/*
 * Converts between rows of the F_ABOENTETE table and F_ABOENTETE objects for the generic
 * SageRepository base class, which receives three overrides from this subclass. GetTableName
 * supplies the table name. GetObjectFromDataRow reads one DataRow column by column into a new
 * object, turning DBNull into null for every column except AB_No and DE_No. GetSqlParameter goes
 * the other way one field at a time: it turns a named property into a typed SqlParameter, sends
 * null as DBNull, and returns null for names it does not list. The only state involved is the
 * IsInitializing flag on the entity, which stays set while the columns are copied in.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;

#endregion

namespace SageFramework2.Dal._100C_V10
{
    // ReSharper disable once InconsistentNaming
    internal class F_ABOENTETERepository : SageRepository<F_ABOENTETE>
    {
        #region Constructeurs

        /// <summary>
        /// Only forwards the context to the base repository; this subclass holds no fields of its
        /// own, so every call depends only on its arguments.
        /// </summary>
        public F_ABOENTETERepository(ISageContext context) : base(context)
        {
        }

        #endregion

        /// <summary>
        /// Gives the base class the table name for this entity; the column names used by the two
        /// mapping methods below must all exist in this table.
        /// </summary>
        protected override string GetTableName()
        {
            // Returned verbatim, so it must match the table name in the database exactly.
            return "F_ABOENTETE";
        }

        /// <summary>
        /// Builds one entity from a row that must contain every column named below; the DataRow
        /// indexer throws ArgumentException for any missing column name. Each cast is an unboxing
        /// conversion, so the boxed value must have exactly the CLR type named: a smallint column
        /// yields Int16 and unboxes to short?, but an int value in that column would throw
        /// InvalidCastException instead of being converted.
        /// </summary>
        protected override F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign members in the order written, so IsInitializing is
            // already true while every column property below is set. AB_No and DE_No are cast
            // without a DBNull check, so a NULL in either column throws InvalidCastException.
            // Every other column follows one pattern: DBNull becomes null, and any other value is
            // cast to the nullable type, for example an AE_Cours of 1.5 becomes a decimal? of 1.5.
            var f_aboentete = new F_ABOENTETE
            {
                IsInitializing = true,
                AB_No = (int)dataRow["AB_No"],
                AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (string)dataRow["AE_Ref"] : null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
                AE_Period = dataRow["AE_Period"] != DBNull.Value ? (short?)dataRow["AE_Period"] : null,
                AE_Devise = dataRow["AE_Devise"] != DBNull.Value ? (short?)dataRow["AE_Devise"] : null,
                AE_Cours = dataRow["AE_Cours"] != DBNull.Value ? (decimal?)dataRow["AE_Cours"] : null,
                DE_No = (int)dataRow["DE_No"],
                LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null,
                AE_Expedit = dataRow["AE_Expedit"] != DBNull.Value ? (short?)dataRow["AE_Expedit"] : null,
                AE_NbFacture = dataRow["AE_NbFacture"] != DBNull.Value ? (short?)dataRow["AE_NbFacture"] : null,
                AE_BLFact = dataRow["AE_BLFact"] != DBNull.Value ? (short?)dataRow["AE_BLFact"] : null,
                AE_TxEscompte = dataRow["AE_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["AE_TxEscompte"] : null,
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null,
                AE_Coord01 = dataRow["AE_Coord01"] != DBNull.Value ? (string)dataRow["AE_Coord01"] : null,
                AE_Coord02 = dataRow["AE_Coord02"] != DBNull.Value ? (string)dataRow["AE_Coord02"] : null,
                AE_Coord03 = dataRow["AE_Coord03"] != DBNull.Value ? (string)dataRow["AE_Coord03"] : null,
                AE_Coord04 = dataRow["AE_Coord04"] != DBNull.Value ? (string)dataRow["AE_Coord04"] : null,
                AE_Condition = dataRow["AE_Condition"] != DBNull.Value ? (short?)dataRow["AE_Condition"] : null,
                AE_Tarif = dataRow["AE_Tarif"] != DBNull.Value ? (short?)dataRow["AE_Tarif"] : null,
                AE_Colisage = dataRow["AE_Colisage"] != DBNull.Value ? (short?)dataRow["AE_Colisage"] : null,
                AE_TypeColis = dataRow["AE_TypeColis"] != DBNull.Value ? (short?)dataRow["AE_TypeColis"] : null,
                AE_Transaction = dataRow["AE_Transaction"] != DBNull.Value ? (short?)dataRow["AE_Transaction"] : null,
                AE_Langue = dataRow["AE_Langue"] != DBNull.Value ? (short?)dataRow["AE_Langue"] : null,
                AE_Regime = dataRow["AE_Regime"] != DBNull.Value ? (short?)dataRow["AE_Regime"] : null,
                N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null,
                AE_BaseCalcul = dataRow["AE_BaseCalcul"] != DBNull.Value ? (short?)dataRow["AE_BaseCalcul"] : null,
                AE_Genere = dataRow["AE_Genere"] != DBNull.Value ? (short?)dataRow["AE_Genere"] : null,
                CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null,
                AE_Contact = dataRow["AE_Contact"] != DBNull.Value ? (string)dataRow["AE_Contact"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null,
                cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null,
                cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null,
                EB_No = dataRow["EB_No"] != DBNull.Value ? (int?)dataRow["EB_No"] : null,
                AE_RefExterne = dataRow["AE_RefExterne"] != DBNull.Value ? (string)dataRow["AE_RefExterne"] : null,
                CFAR_No = dataRow["CFAR_No"] != DBNull.Value ? (int?)dataRow["CFAR_No"] : null,
                AE_CodeService = dataRow["AE_CodeService"] != DBNull.Value ? (string)dataRow["AE_CodeService"] : null
            };
            // Cleared only after every column has been copied; if any cast above throws, the
            // half-built object is never returned, so no caller sees it with the flag still set.
            f_aboentete.IsInitializing = false;

            // A new instance is created on each call, so rows never share an entity object.
            return f_aboentete;
        }

        /// <summary>
        /// Maps one property of the item to a parameter, chosen by fieldName. The switch compares
        /// fieldName exactly and with case sensitivity, so "ae_ref" does not match "AE_Ref" and
        /// falls through to the default branch. Each case pairs a SqlDbType with the CLR type that
        /// GetObjectFromDataRow reads for the same column: int to Int, short to SmallInt, decimal
        /// to Decimal, string to VarChar or Char, DateTime to DateTime, and Guid to
        /// UniqueIdentifier. Size, Precision and Scale are never set, so they keep their
        /// SqlParameter defaults.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_ABOENTETE item)
        {
            // Created before the switch so that every listed case only has to fill in the type and
            // value; the default branch discards it.
            var p = new SqlParameter();
            // The name is built from fieldName after RemoveDiacritics, while the switch below
            // matches on the unmodified fieldName. For "AE_Ref" the parameter is named "@AE_Ref",
            // provided RemoveDiacritics leaves plain ASCII names unchanged.
            p.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";

            // Each case reads only the property named by its label, so adding a column to the
            // entity needs a new case here as well as a new line in GetObjectFromDataRow.
            switch (fieldName)
            {
                // AB_No is a non-nullable int, as the unguarded cast when reading shows, so no
                // DBNull branch is needed and the value is always sent.
                case "AB_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.AB_No;
                    break;

                // The case blocks that follow share the same nullable pattern; only the SqlDbType
                // and the property differ.
                case "AE_Ref":
                    p.SqlDbType = SqlDbType.VarChar;

                    // A SqlParameter whose Value is null is treated as having no value and is not
                    // sent as SQL NULL, so null must be replaced with DBNull.Value to store a
                    // NULL.
                    if (item.AE_Ref == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // The string is passed unchanged; there is no trimming and no length check
                        // against the column, so any length limit is enforced only by the server.
                        p.Value = item.AE_Ref;
                    }
                    break;

                case "CO_No":
                    p.SqlDbType = SqlDbType.Int;

                    // Comparing a nullable int to null tests HasValue; when a value is present it
                    // is boxed as a plain int, which matches SqlDbType.Int.
                    if (item.CO_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // For example, a CO_No of 12 is stored as a boxed int of 12, and a null
                        // CO_No sends SQL NULL through the branch above.
                        p.Value = item.CO_No;
                    }
                    break;

                case "AE_Period":
                    // SmallInt pairs with the short? property, and the same pairing is used for
                    // each short? field below, matching the (short?) casts in
                    // GetObjectFromDataRow.
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Period == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null short? boxes to a short, so SmallInt and the value's CLR type
                        // agree.
                        p.Value = item.AE_Period;
                    }
                    break;

                case "AE_Devise":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Devise == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Devise;
                    }
                    break;

                case "AE_Cours":
                    // AE_Cours, like AE_TxEscompte further down, is sent as Decimal with default
                    // precision and scale, leaving ADO.NET to work them out from the value.
                    p.SqlDbType = SqlDbType.Decimal;

                    if (item.AE_Cours == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Cours;
                    }
                    break;

                // DE_No is the second non-nullable column, set without a null check just like
                // AB_No and read back the same way.
                case "DE_No":
                    p.SqlDbType = SqlDbType.Int;
                    p.Value = item.DE_No;
                    break;

                case "LI_No":
                    p.SqlDbType = SqlDbType.Int;

                    if (item.LI_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.LI_No;
                    }
                    break;

                case "CT_NumPayeur":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_NumPayeur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CT_NumPayeur;
                    }
                    break;

                case "AE_Expedit":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Expedit == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Expedit;
                    }
                    break;

                case "AE_NbFacture":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_NbFacture == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_NbFacture;
                    }
                    break;

                case "AE_BLFact":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_BLFact == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_BLFact;
                    }
                    break;

                // Discount-rate style decimal handled exactly like AE_Cours: null becomes DBNull,
                // any value is boxed as decimal.
                case "AE_TxEscompte":
                    p.SqlDbType = SqlDbType.Decimal;

                    if (item.AE_TxEscompte == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_TxEscompte;
                    }
                    break;

                case "CA_Num":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.CA_Num == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CA_Num;
                    }
                    break;

                // The four AE_Coord columns are separate VarChar parameters with identical
                // handling; each one is chosen only by its exact name.
                case "AE_Coord01":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_Coord01 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Coord01;
                    }
                    break;

                case "AE_Coord02":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_Coord02 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Coord02;
                    }
                    break;

                case "AE_Coord03":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_Coord03 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Coord03;
                    }
                    break;

                case "AE_Coord04":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_Coord04 == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Coord04;
                    }
                    break;

                case "AE_Condition":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Condition == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Condition;
                    }
                    break;

                case "AE_Tarif":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Tarif == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Tarif;
                    }
                    break;

                case "AE_Colisage":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Colisage == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Colisage;
                    }
                    break;

                case "AE_TypeColis":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_TypeColis == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_TypeColis;
                    }
                    break;

                case "AE_Transaction":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Transaction == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Transaction;
                    }
                    break;

                case "AE_Langue":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Langue == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Langue;
                    }
                    break;

                case "AE_Regime":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Regime == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Regime;
                    }
                    break;

                // N_CatCompta is the only short field here without the AE_ prefix, so callers must
                // pass this name exactly as written.
                case "N_CatCompta":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.N_CatCompta == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.N_CatCompta;
                    }
                    break;

                case "AE_BaseCalcul":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_BaseCalcul == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_BaseCalcul;
                    }
                    break;

                case "AE_Genere":
                    p.SqlDbType = SqlDbType.SmallInt;

                    if (item.AE_Genere == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Genere;
                    }
                    break;

                case "CG_Num":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.CG_Num == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CG_Num;
                    }
                    break;

                case "CA_NumIFRS":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.CA_NumIFRS == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CA_NumIFRS;
                    }
                    break;

                case "CT_NumCentrale":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.CT_NumCentrale == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CT_NumCentrale;
                    }
                    break;

                case "AE_Contact":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_Contact == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_Contact;
                    }
                    break;

                // cbCreateur is the only string sent as Char rather than VarChar, a fixed-length
                // type.
                case "cbCreateur":
                    p.SqlDbType = SqlDbType.Char;

                    if (item.cbCreateur == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreateur;
                    }
                    break;

                // SqlDbType.DateTime accepts only the SQL datetime range, so a value below it,
                // such as DateTime.MinValue, is rejected when the command runs rather than when
                // this parameter is built.
                case "cbModification":
                    p.SqlDbType = SqlDbType.DateTime;

                    if (item.cbModification == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbModification;
                    }
                    break;

                case "cbCreation":
                    p.SqlDbType = SqlDbType.DateTime;

                    if (item.cbCreation == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreation;
                    }
                    break;

                // The Guid? value boxes as Guid, which matches UniqueIdentifier; null is sent as
                // DBNull like the other optional fields.
                case "cbCreationUser":
                    p.SqlDbType = SqlDbType.UniqueIdentifier;

                    if (item.cbCreationUser == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.cbCreationUser;
                    }
                    break;

                // EB_No and CFAR_No are nullable ints, unlike AB_No and DE_No, so they take the
                // DBNull branch when empty.
                case "EB_No":
                    p.SqlDbType = SqlDbType.Int;

                    if (item.EB_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.EB_No;
                    }
                    break;

                case "AE_RefExterne":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_RefExterne == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_RefExterne;
                    }
                    break;

                case "CFAR_No":
                    p.SqlDbType = SqlDbType.Int;

                    if (item.CFAR_No == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.CFAR_No;
                    }
                    break;

                // AE_CodeService is the last column, matching the last assignment in
                // GetObjectFromDataRow, so the two methods cover the same set of columns.
                case "AE_CodeService":
                    p.SqlDbType = SqlDbType.VarChar;

                    if (item.AE_CodeService == null)
                    {
                        p.Value = DBNull.Value;
                    }
                    else
                    {
                        p.Value = item.AE_CodeService;
                    }
                    break;

                // Any name not listed above, including a differently cased one, makes the method
                // return null instead of throwing, so the caller must cope with a null parameter.
                default:
                    // Setting the variable to null drops the parameter already named on the line
                    // above; nothing else refers to it.
                    p = null;
                    break;
            }
            // Returns a fresh parameter on each call, so one instance is never shared between
            // fields or commands.
            return p;
        }
    }
}
