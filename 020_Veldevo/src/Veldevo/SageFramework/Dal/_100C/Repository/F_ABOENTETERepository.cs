/*
 * Maps rows of the F_ABOENTETE table to and from Dto.F_ABOENTETE objects by overriding the hooks
 * of the generic SageRepositoryV1 base. GetTableName names the table, GetObjectFromDataRow reads
 * one DataRow column by column into a new DTO, and GetSqlParameter builds a single typed
 * SqlParameter for one named field of a DTO. The column names and SQL types in the reader and in
 * the parameter switch must stay in step: a column added to one and not the other is either never
 * loaded or never written. The only state is the context handed to the base constructor.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using Veldevo.SageFramework.Dal._100C.Dto;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Internal repository bound to Dto.F_ABOENTETE; it declares no fields and keeps all
    /// table-specific knowledge in the three overrides below.
    /// </summary>
    internal class F_ABOENTETERepository : SageRepositoryV1<Dto.F_ABOENTETE>
    {

        #region Constructeur

        /// <summary>
        /// Passes the context straight to the base class and does no work of its own.
        /// </summary>
        public F_ABOENTETERepository(ISageContext context) : base(context)
        {
        }


        /// <summary>
        /// Returns the literal table name used by this repository; it is a fixed string and is not
        /// derived from the DTO type name.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ABOENTETE";
        }

        /// <summary>
        /// Builds a DTO from a row that must contain every column read below; the DataRow indexer
        /// throws ArgumentException for a missing column name. AB_No and DE_No are unboxed without
        /// a DBNull check, so a NULL in either throws InvalidCastException. Every other column
        /// turns DBNull into a C# null. Unboxing needs the exact CLR type, so a smallint column
        /// must arrive as Int16: if AE_Period came back as a boxed Int32, the (Int16?) cast would
        /// throw instead of converting.
        /// </summary>
        public override Dto.F_ABOENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializers assign in written order, so IsInitializing is true while every
            // column property is set. If any cast throws, the half-built object is never returned.
            Dto.F_ABOENTETE obj = new Dto.F_ABOENTETE()
            {
                IsInitializing = true,
                AB_No = (System.Int32)(dataRow["AB_No"]),
                AE_Ref = dataRow["AE_Ref"] != DBNull.Value ? (System.String)(dataRow["AE_Ref"]) : null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (System.Int32?)(dataRow["CO_No"]) : null,
                AE_Period = dataRow["AE_Period"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Period"]) : null,
                AE_Devise = dataRow["AE_Devise"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Devise"]) : null,
                AE_Cours = dataRow["AE_Cours"] != DBNull.Value ? (System.Decimal?)(dataRow["AE_Cours"]) : null,
                DE_No = (System.Int32)(dataRow["DE_No"]),
                LI_No = dataRow["LI_No"] != DBNull.Value ? (System.Int32?)(dataRow["LI_No"]) : null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (System.String)(dataRow["CT_NumPayeur"]) : null,
                AE_Expedit = dataRow["AE_Expedit"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Expedit"]) : null,
                AE_NbFacture = dataRow["AE_NbFacture"] != DBNull.Value ? (System.Int16?)(dataRow["AE_NbFacture"]) : null,
                AE_BLFact = dataRow["AE_BLFact"] != DBNull.Value ? (System.Int16?)(dataRow["AE_BLFact"]) : null,
                AE_TxEscompte = dataRow["AE_TxEscompte"] != DBNull.Value ? (System.Decimal?)(dataRow["AE_TxEscompte"]) : null,
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (System.String)(dataRow["CA_Num"]) : null,
                AE_Coord01 = dataRow["AE_Coord01"] != DBNull.Value ? (System.String)(dataRow["AE_Coord01"]) : null,
                AE_Coord02 = dataRow["AE_Coord02"] != DBNull.Value ? (System.String)(dataRow["AE_Coord02"]) : null,
                AE_Coord03 = dataRow["AE_Coord03"] != DBNull.Value ? (System.String)(dataRow["AE_Coord03"]) : null,
                AE_Coord04 = dataRow["AE_Coord04"] != DBNull.Value ? (System.String)(dataRow["AE_Coord04"]) : null,
                AE_Condition = dataRow["AE_Condition"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Condition"]) : null,
                AE_Tarif = dataRow["AE_Tarif"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Tarif"]) : null,
                AE_Colisage = dataRow["AE_Colisage"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Colisage"]) : null,
                AE_TypeColis = dataRow["AE_TypeColis"] != DBNull.Value ? (System.Int16?)(dataRow["AE_TypeColis"]) : null,
                AE_Transaction = dataRow["AE_Transaction"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Transaction"]) : null,
                AE_Langue = dataRow["AE_Langue"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Langue"]) : null,
                AE_Regime = dataRow["AE_Regime"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Regime"]) : null,
                N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (System.Int16?)(dataRow["N_CatCompta"]) : null,
                AE_BaseCalcul = dataRow["AE_BaseCalcul"] != DBNull.Value ? (System.Int16?)(dataRow["AE_BaseCalcul"]) : null,
                AE_Genere = dataRow["AE_Genere"] != DBNull.Value ? (System.Int16?)(dataRow["AE_Genere"]) : null,
                CG_Num = dataRow["CG_Num"] != DBNull.Value ? (System.String)(dataRow["CG_Num"]) : null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (System.String)(dataRow["CA_NumIFRS"]) : null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (System.String)(dataRow["CT_NumCentrale"]) : null,
                AE_Contact = dataRow["AE_Contact"] != DBNull.Value ? (System.String)(dataRow["AE_Contact"]) : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (System.String)(dataRow["cbCreateur"]) : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (System.DateTime?)(dataRow["cbModification"]) : null
            };

            // Cleared only after all columns are loaded, so assignments made later by callers see
            // the flag as false.
            obj.IsInitializing = false;
            return obj;

        }
        #endregion

        #region Overridable Functions

        /// <summary>
        /// Builds the parameter for one column of the item. The string switch compares ordinally
        /// and is case-sensitive, so "ab_no" matches nothing and yields null rather than a
        /// parameter. Callers must therefore handle a null return for any name not listed here.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, Dto.F_ABOENTETE item)
        {
            SqlParameter prm = new SqlParameter();

            // The parameter name is "@" followed by TextHelper.RemoveDiacritics applied to the
            // field name. The switch below still tests the unmodified fieldName, so the two can
            // differ when the name contains accented characters.
            prm.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

            // Each case sets the SQL type explicitly instead of letting ADO.NET infer it from the
            // CLR value, so a NULL value still carries the column's type.
            switch (fieldName)
            {

                // AB_No is a non-nullable int on the DTO, matching the unchecked read above, so a
                // value is always sent and never DBNull.
                case "AB_No":
                    {
                        prm.SqlDbType = SqlDbType.Int;
                        prm.Value = item.AB_No;
                        break;
                    }
                // String columns send DBNull.Value for null. A SqlParameter whose Value is a C#
                // null counts as not supplied rather than as SQL NULL.
                case "AE_Ref":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Ref == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Ref;
                        break;
                    }
                // Nullable ints without a value become DBNull.Value. When a value is present, the
                // boxed value is the underlying Int32; for example CO_No = 5 sends 5.
                case "CO_No":
                    {
                        prm.SqlDbType = SqlDbType.Int;
                        if (!item.CO_No.HasValue) prm.Value = DBNull.Value; else prm.Value = item.CO_No;
                        break;
                    }
                // Int16? fields map to SmallInt, matching the Int16 unboxing used in
                // GetObjectFromDataRow.
                case "AE_Period":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Period.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Period;
                        break;
                    }
                case "AE_Devise":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Devise.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Devise;
                        break;
                    }
                // Decimal rate column; a null AE_Cours becomes DBNull.Value in the same way as the
                // integer fields.
                case "AE_Cours":
                    {
                        prm.SqlDbType = SqlDbType.Decimal;
                        if (!item.AE_Cours.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Cours;
                        break;
                    }
                // DE_No is the second non-nullable key-like field, written without a null branch
                // just like AB_No.
                case "DE_No":
                    {
                        prm.SqlDbType = SqlDbType.Int;
                        prm.Value = item.DE_No;
                        break;
                    }
                case "LI_No":
                    {
                        prm.SqlDbType = SqlDbType.Int;
                        if (!item.LI_No.HasValue) prm.Value = DBNull.Value; else prm.Value = item.LI_No;
                        break;
                    }
                case "CT_NumPayeur":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.CT_NumPayeur == null) prm.Value = DBNull.Value; else prm.Value = item.CT_NumPayeur;
                        break;
                    }
                case "AE_Expedit":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Expedit.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Expedit;
                        break;
                    }
                case "AE_NbFacture":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_NbFacture.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_NbFacture;
                        break;
                    }
                case "AE_BLFact":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_BLFact.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_BLFact;
                        break;
                    }
                // Decimal field that follows the same pattern as AE_Cours.
                case "AE_TxEscompte":
                    {
                        prm.SqlDbType = SqlDbType.Decimal;
                        if (!item.AE_TxEscompte.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_TxEscompte;
                        break;
                    }
                case "CA_Num":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.CA_Num == null) prm.Value = DBNull.Value; else prm.Value = item.CA_Num;
                        break;
                    }
                // The four AE_Coord fields are handled identically as nullable VarChar strings.
                case "AE_Coord01":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Coord01 == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Coord01;
                        break;
                    }
                case "AE_Coord02":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Coord02 == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Coord02;
                        break;
                    }
                case "AE_Coord03":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Coord03 == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Coord03;
                        break;
                    }
                case "AE_Coord04":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Coord04 == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Coord04;
                        break;
                    }
                case "AE_Condition":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Condition.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Condition;
                        break;
                    }
                case "AE_Tarif":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Tarif.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Tarif;
                        break;
                    }
                case "AE_Colisage":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Colisage.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Colisage;
                        break;
                    }
                case "AE_TypeColis":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_TypeColis.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_TypeColis;
                        break;
                    }
                case "AE_Transaction":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Transaction.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Transaction;
                        break;
                    }
                case "AE_Langue":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Langue.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Langue;
                        break;
                    }
                case "AE_Regime":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Regime.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Regime;
                        break;
                    }
                // The N_CatCompta name does not use the AE_ prefix, but it is handled the same way
                // as the other SmallInt fields.
                case "N_CatCompta":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.N_CatCompta.HasValue) prm.Value = DBNull.Value; else prm.Value = item.N_CatCompta;
                        break;
                    }
                case "AE_BaseCalcul":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_BaseCalcul.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_BaseCalcul;
                        break;
                    }
                case "AE_Genere":
                    {
                        prm.SqlDbType = SqlDbType.SmallInt;
                        if (!item.AE_Genere.HasValue) prm.Value = DBNull.Value; else prm.Value = item.AE_Genere;
                        break;
                    }
                case "CG_Num":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.CG_Num == null) prm.Value = DBNull.Value; else prm.Value = item.CG_Num;
                        break;
                    }
                case "CA_NumIFRS":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.CA_NumIFRS == null) prm.Value = DBNull.Value; else prm.Value = item.CA_NumIFRS;
                        break;
                    }
                case "CT_NumCentrale":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.CT_NumCentrale == null) prm.Value = DBNull.Value; else prm.Value = item.CT_NumCentrale;
                        break;
                    }
                case "AE_Contact":
                    {
                        prm.SqlDbType = SqlDbType.VarChar;
                        if (item.AE_Contact == null) prm.Value = DBNull.Value; else prm.Value = item.AE_Contact;
                        break;
                    }
                // cbCreateur is sent as fixed-length Char, unlike the VarChar type used for every
                // other string field here; a null still becomes DBNull.Value.
                case "cbCreateur":
                    {
                        prm.SqlDbType = SqlDbType.Char;
                        if (item.cbCreateur == null) prm.Value = DBNull.Value; else prm.Value = item.cbCreateur;
                        break;
                    }
                // SmallDateTime holds only whole minutes and has a narrower range than DateTime. A
                // cbModification value outside that range cannot be stored, and seconds are
                // rounded by SQL Server.
                case "cbModification":
                    {
                        prm.SqlDbType = SqlDbType.SmallDateTime;
                        if (!item.cbModification.HasValue) prm.Value = DBNull.Value; else prm.Value = item.cbModification;
                        break;
                    }

                // Any name not listed returns null instead of throwing, so the parameter built
                // above is discarded.
                default:
                    return null;
            }

            // Reached only from a matched case, so the returned parameter always has a name, a
            // type and a value (possibly DBNull.Value).
            return prm;
        }
        #endregion
    }
}
