/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE objects and back into typed SqlClient
 * parameters, on top of the generic SageRepositoryV1 base built from an ISageContext. Reading goes
 * through GetObjectFromDataRow, which copies each named column of a DataRow into a nullable
 * property and turns DBNull into null, with IsInitializing held true for the whole copy. Writing
 * goes through GetSqlParameter, called with one column name at a time, which picks the SQL type
 * for that column and turns null back into DBNull. Both methods name the same columns with
 * matching CLR types, so a column added or retyped in one must be changed in the other.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;


using Veldevo.SageFramework.Dal._100C.Dto;

using System.Data;
using System.Data.SqlClient;
using System;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository {
    /// <summary>
    /// Binds the generic repository base to the F_DOCENTETE DTO by overriding three members: the
    /// table name, the row-to-object reader and the per-column parameter builder. It holds no state
    /// of its own beyond what the base keeps.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE> {
        /// <summary>
        /// Hands the context straight to the base constructor and does nothing else, so anything
        /// the repository needs from the context comes through the base.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context) {

        }

        /// <summary>
        /// Returns a fixed literal, so the name does not depend on the context or on any instance
        /// state. The columns read in GetObjectFromDataRow and named in GetSqlParameter must exist
        /// in the table under this name.
        /// </summary>
        public override string GetTableName() {
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds one F_DOCENTETE from one row by reading every column by name, with no loop over
        /// dataRow.Table.Columns. The DataRow string indexer throws ArgumentException when the
        /// row's table lacks a named column, so the row must come from a query that selects all the
        /// columns listed here, not a narrower projection. Each value is unboxed with an exact
        /// nullable cast. Unboxing needs the boxed value to be exactly the target type, so a column
        /// that arrives as int where short? is expected throws InvalidCastException rather than
        /// converting.
        /// </summary>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Object initializer assignments run in source order, so IsInitializing becomes true
            // before any column property is set and every setter below sees it true. Each line
            // follows the same rule: DBNull.Value becomes null, and anything else is unboxed to
            // the nullable type. For example, a SQL NULL in DO_Date gives DO_Date == null, and a
            // smallint 3 in DO_Domaine gives DO_Domaine == (short?)3. An empty string in a text
            // column is not DBNull, so it stays an empty string and does not become null.
            var item = new F_DOCENTETE
            {
                IsInitializing = true,
                DO_Domaine = dataRow["DO_Domaine"] != DBNull.Value ? (short?)dataRow["DO_Domaine"] : null,
                DO_Type = dataRow["DO_Type"] != DBNull.Value ? (short?)dataRow["DO_Type"] : null,
                DO_Piece = dataRow["DO_Piece"] != DBNull.Value ? (string)dataRow["DO_Piece"] : null,
                DO_Date = dataRow["DO_Date"] != DBNull.Value ? (DateTime?)dataRow["DO_Date"] : null,
                DO_Ref = dataRow["DO_Ref"] != DBNull.Value ? (string)dataRow["DO_Ref"] : null,
                DO_Tiers = dataRow["DO_Tiers"] != DBNull.Value ? (string)dataRow["DO_Tiers"] : null,
                CO_No = dataRow["CO_No"] != DBNull.Value ? (int?)dataRow["CO_No"] : null,
                DO_Period = dataRow["DO_Period"] != DBNull.Value ? (short?)dataRow["DO_Period"] : null,
                DO_Devise = dataRow["DO_Devise"] != DBNull.Value ? (short?)dataRow["DO_Devise"] : null,
                DO_Cours = dataRow["DO_Cours"] != DBNull.Value ? (decimal?)dataRow["DO_Cours"] : null,
                DE_No = dataRow["DE_No"] != DBNull.Value ? (int?)dataRow["DE_No"] : null,
                LI_No = dataRow["LI_No"] != DBNull.Value ? (int?)dataRow["LI_No"] : null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null,
                DO_Expedit = dataRow["DO_Expedit"] != DBNull.Value ? (short?)dataRow["DO_Expedit"] : null,
                DO_NbFacture = dataRow["DO_NbFacture"] != DBNull.Value ? (short?)dataRow["DO_NbFacture"] : null,
                DO_BLFact = dataRow["DO_BLFact"] != DBNull.Value ? (short?)dataRow["DO_BLFact"] : null,
                DO_TxEscompte = dataRow["DO_TxEscompte"] != DBNull.Value ? (decimal?)dataRow["DO_TxEscompte"] : null,
                DO_Reliquat = dataRow["DO_Reliquat"] != DBNull.Value ? (short?)dataRow["DO_Reliquat"] : null,
                DO_Imprim = dataRow["DO_Imprim"] != DBNull.Value ? (short?)dataRow["DO_Imprim"] : null,
                CA_Num = dataRow["CA_Num"] != DBNull.Value ? (string)dataRow["CA_Num"] : null,
                DO_Coord01 = dataRow["DO_Coord01"] != DBNull.Value ? (string)dataRow["DO_Coord01"] : null,
                DO_Coord02 = dataRow["DO_Coord02"] != DBNull.Value ? (string)dataRow["DO_Coord02"] : null,
                DO_Coord03 = dataRow["DO_Coord03"] != DBNull.Value ? (string)dataRow["DO_Coord03"] : null,
                DO_Coord04 = dataRow["DO_Coord04"] != DBNull.Value ? (string)dataRow["DO_Coord04"] : null,
                DO_Souche = dataRow["DO_Souche"] != DBNull.Value ? (short?)dataRow["DO_Souche"] : null,
                DO_DateLivr = dataRow["DO_DateLivr"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivr"] : null,
                DO_Condition = dataRow["DO_Condition"] != DBNull.Value ? (short?)dataRow["DO_Condition"] : null,
                DO_Tarif = dataRow["DO_Tarif"] != DBNull.Value ? (short?)dataRow["DO_Tarif"] : null,
                DO_Colisage = dataRow["DO_Colisage"] != DBNull.Value ? (short?)dataRow["DO_Colisage"] : null,
                DO_TypeColis = dataRow["DO_TypeColis"] != DBNull.Value ? (short?)dataRow["DO_TypeColis"] : null,
                DO_Transaction = dataRow["DO_Transaction"] != DBNull.Value ? (short?)dataRow["DO_Transaction"] : null,
                DO_Langue = dataRow["DO_Langue"] != DBNull.Value ? (short?)dataRow["DO_Langue"] : null,
                DO_Ecart = dataRow["DO_Ecart"] != DBNull.Value ? (decimal?)dataRow["DO_Ecart"] : null,
                DO_Regime = dataRow["DO_Regime"] != DBNull.Value ? (short?)dataRow["DO_Regime"] : null,
                N_CatCompta = dataRow["N_CatCompta"] != DBNull.Value ? (short?)dataRow["N_CatCompta"] : null,
                DO_Ventile = dataRow["DO_Ventile"] != DBNull.Value ? (short?)dataRow["DO_Ventile"] : null,
                AB_No = dataRow["AB_No"] != DBNull.Value ? (int?)dataRow["AB_No"] : null,
                DO_DebutAbo = dataRow["DO_DebutAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutAbo"] : null,
                DO_FinAbo = dataRow["DO_FinAbo"] != DBNull.Value ? (DateTime?)dataRow["DO_FinAbo"] : null,
                DO_DebutPeriod = dataRow["DO_DebutPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_DebutPeriod"] : null,
                DO_FinPeriod = dataRow["DO_FinPeriod"] != DBNull.Value ? (DateTime?)dataRow["DO_FinPeriod"] : null,
                CG_Num = dataRow["CG_Num"] != DBNull.Value ? (string)dataRow["CG_Num"] : null,
                DO_Statut = dataRow["DO_Statut"] != DBNull.Value ? (short?)dataRow["DO_Statut"] : null,
                DO_Heure = dataRow["DO_Heure"] != DBNull.Value ? (string)dataRow["DO_Heure"] : null,
                CA_No = dataRow["CA_No"] != DBNull.Value ? (int?)dataRow["CA_No"] : null,
                CO_NoCaissier = dataRow["CO_NoCaissier"] != DBNull.Value ? (int?)dataRow["CO_NoCaissier"] : null,
                DO_Transfere = dataRow["DO_Transfere"] != DBNull.Value ? (short?)dataRow["DO_Transfere"] : null,
                DO_Cloture = dataRow["DO_Cloture"] != DBNull.Value ? (short?)dataRow["DO_Cloture"] : null,
                DO_NoWeb = dataRow["DO_NoWeb"] != DBNull.Value ? (string)dataRow["DO_NoWeb"] : null,
                DO_Attente = dataRow["DO_Attente"] != DBNull.Value ? (short?)dataRow["DO_Attente"] : null,
                DO_Provenance = dataRow["DO_Provenance"] != DBNull.Value ? (short?)dataRow["DO_Provenance"] : null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null,
                MR_No = dataRow["MR_No"] != DBNull.Value ? (int?)dataRow["MR_No"] : null,
                DO_TypeFrais = dataRow["DO_TypeFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeFrais"] : null,
                DO_ValFrais = dataRow["DO_ValFrais"] != DBNull.Value ? (decimal?)dataRow["DO_ValFrais"] : null,
                DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFrais"] : null,
                DO_TypeFranco = dataRow["DO_TypeFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeFranco"] : null,
                DO_ValFranco = dataRow["DO_ValFranco"] != DBNull.Value ? (decimal?)dataRow["DO_ValFranco"] : null,
                DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != DBNull.Value ? (short?)dataRow["DO_TypeLigneFranco"] : null,
                DO_Taxe1 = dataRow["DO_Taxe1"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe1"] : null,
                DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux1"] : null,
                DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe1"] : null,
                DO_Taxe2 = dataRow["DO_Taxe2"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe2"] : null,
                DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux2"] : null,
                DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe2"] : null,
                DO_Taxe3 = dataRow["DO_Taxe3"] != DBNull.Value ? (decimal?)dataRow["DO_Taxe3"] : null,
                DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaux3"] : null,
                DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != DBNull.Value ? (short?)dataRow["DO_TypeTaxe3"] : null,
                DO_MajCpta = dataRow["DO_MajCpta"] != DBNull.Value ? (short?)dataRow["DO_MajCpta"] : null,
                DO_Motif = dataRow["DO_Motif"] != DBNull.Value ? (string)dataRow["DO_Motif"] : null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null,
                DO_Contact = dataRow["DO_Contact"] != DBNull.Value ? (string)dataRow["DO_Contact"] : null,
                DO_FactureElec = dataRow["DO_FactureElec"] != DBNull.Value ? (short?)dataRow["DO_FactureElec"] : null,
                DO_TypeTransac = dataRow["DO_TypeTransac"] != DBNull.Value ? (short?)dataRow["DO_TypeTransac"] : null,
                DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != DBNull.Value ? (DateTime?)dataRow["DO_DateLivrRealisee"] : null,
                DO_DateExpedition = dataRow["DO_DateExpedition"] != DBNull.Value ? (DateTime?)dataRow["DO_DateExpedition"] : null,
                DO_FactureFrs = dataRow["DO_FactureFrs"] != DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null,
                DO_PieceOrig = dataRow["DO_PieceOrig"] != DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null,
                DO_GUID = dataRow["DO_GUID"] != DBNull.Value ? (Guid?)dataRow["DO_GUID"] : null,
                DO_EStatut = dataRow["DO_EStatut"] != DBNull.Value ? (short?)dataRow["DO_EStatut"] : null,
                DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : null,
                ET_No = dataRow["ET_No"] != DBNull.Value ? (int?)dataRow["ET_No"] : null,
                DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?)dataRow["DO_Valide"] : null,
                DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?)dataRow["DO_Coffre"] : null,
                DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : null,
                DO_StatutBAP = dataRow["DO_StatutBAP"] != DBNull.Value ? (short?)dataRow["DO_StatutBAP"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
            };

            // The flag is lowered only after the last property has been set. If any cast or column
            // lookup above throws, the method exits before this line and no half-built object is
            // returned.
            item.IsInitializing = false;
            // The caller gets a fresh object each time. Nothing is cached here, so two calls on
            // the same row give two distinct instances.
            return item;
        }

        /// <summary>
        /// Builds one SqlParameter for one column of the given item. The caller chooses which
        /// columns to bind by calling this once per name. The SQL type is set explicitly per
        /// column, so SqlClient does not infer it from the CLR value. Null values are sent as
        /// DBNull.Value because SqlClient treats a parameter whose Value is C# null as not
        /// supplied, not as SQL NULL. A name not listed in the switch yields null rather than an
        /// exception, so callers must check the result before adding it to a command.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item) {
            // The parameter name is "@" followed by fieldName passed through RemoveDiacritics. The
            // SQL text that uses these parameters must spell each placeholder the same way, or the
            // command fails to bind it.
            var field = new SqlParameter
            {
                ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics())
            };

            // String switch matching is ordinal and case-sensitive. "do_domaine" or a name with
            // stray spaces matches no case and ends up at the default branch. The case labels name
            // the same columns that GetObjectFromDataRow reads.
            switch (fieldName) {
                // Smallint case: the SQL range is -32768 to 32767, which the short? property
                // already enforces. A stored 3 is bound as SmallInt with value 3, and a missing
                // value is bound as DBNull.
                case "DO_Domaine":
                    field.SqlDbType = SqlDbType.SmallInt;
                    // HasValue is tested rather than comparing to null only for clarity. Assigning
                    // the nullable itself boxes the inner short when a value is present, so Value
                    // never holds a boxed Nullable.
                    if (!item.DO_Domaine.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Domaine;
                    }

                    break;

                case "DO_Type":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Type;
                    }

                    break;

                // String columns are checked against null, not HasValue. An empty string is
                // therefore sent as an empty varchar, and only a null reference becomes SQL NULL.
                case "DO_Piece":
                    // VarChar is a non-Unicode type, so the text is converted to the server's code
                    // page on the way in. Characters that the code page lacks can be altered.
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Piece;
                    }

                    break;

                // SQL Server datetime accepts dates from 1753-01-01 only. A DO_Date of
                // DateTime.MinValue, which is year 1, is rejected when the command runs, not here.
                case "DO_Date":
                    // The datetime type stores time in steps of about 3.33 ms. A value such as
                    // 10:00:00.001 is stored as 10:00:00.000, so a read-back value can differ
                    // slightly from what was sent.
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_Date.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Date;
                    }

                    break;

                // Same null-to-DBNull rule as DO_Piece. No length is set on the parameter, so
                // SqlClient sizes it from the string, and the server enforces the column's
                // declared width.
                case "DO_Ref":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Ref;
                    }

                    break;

                // Text key column bound as VarChar. A trailing-space difference is kept as sent,
                // because the value is passed through without any trimming.
                case "DO_Tiers":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Tiers;
                    }

                    break;

                // Int case: 32-bit range, matching the int? property read from the same column, so
                // values round-trip without narrowing.
                case "CO_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.CO_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CO_No;
                    }

                    break;

                // Smallint flag column. Any short value passes through unchanged. No range beyond
                // the smallint limits is checked here.
                case "DO_Period":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Period.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Period;
                    }

                    break;

                // Same smallint pattern. The property type short? guarantees the value already
                // fits SmallInt, so no overflow can occur at this step.
                case "DO_Devise":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Devise.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Devise;
                    }

                    break;

                // Decimal case with no Precision or Scale set on the parameter. SqlClient derives
                // them from the decimal value, and the server then fits the value to the column's
                // own precision.
                case "DO_Cours":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Cours.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Cours;
                    }

                    break;

                // Int-typed column. A null DE_No becomes DBNull, not 0, so the stored value stays
                // NULL rather than pointing at a zero key.
                case "DE_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DE_No;
                    }

                    break;

                // Another int column with the same null handling as DE_No.
                case "LI_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.LI_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.LI_No;
                    }

                    break;

                // Varchar column. An empty string and null are sent differently here: '' versus
                // NULL.
                case "CT_NumPayeur":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CT_NumPayeur;
                    }

                    break;

                // Smallint pattern; each of the smallint cases below differs only in the property
                // it reads.
                case "DO_Expedit":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Expedit.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Expedit;
                    }

                    break;

                case "DO_NbFacture":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_NbFacture.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_NbFacture;
                    }

                    break;

                case "DO_BLFact":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_BLFact.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_BLFact;
                    }

                    break;

                // Decimal rate column. For example, 2.5m is sent with precision and scale inferred
                // from that value, and the column's declared scale decides the stored digits.
                case "DO_TxEscompte":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TxEscompte.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TxEscompte;
                    }

                    break;

                case "DO_Reliquat":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Reliquat.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Reliquat;
                    }

                    break;

                case "DO_Imprim":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Imprim.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Imprim;
                    }

                    break;

                // Varchar column. Its companion CA_No, further down, is an int column, so the two
                // must not be swapped when SQL text is edited.
                case "CA_Num":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CA_Num;
                    }

                    break;

                // The four DO_Coord columns share the varchar pattern. Each is bound
                // independently, so a caller can write one without the others.
                case "DO_Coord01":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Coord01;
                    }

                    break;

                case "DO_Coord02":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Coord02;
                    }

                    break;

                case "DO_Coord03":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Coord03;
                    }

                    break;

                case "DO_Coord04":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Coord04;
                    }

                    break;

                // Smallint column. The value is passed as is and is not validated against any list
                // of allowed values.
                case "DO_Souche":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Souche.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Souche;
                    }

                    break;

                // Datetime column with the same 1753-01-01 lower bound and roughly 3 ms rounding
                // as DO_Date.
                case "DO_DateLivr":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivr.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DateLivr;
                    }

                    break;

                case "DO_Condition":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Condition.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Condition;
                    }

                    break;

                case "DO_Tarif":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Tarif.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Tarif;
                    }

                    break;

                case "DO_Colisage":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Colisage.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Colisage;
                    }

                    break;

                case "DO_TypeColis":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeColis.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeColis;
                    }

                    break;

                case "DO_Transaction":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transaction.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Transaction;
                    }

                    break;

                case "DO_Langue":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Langue.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Langue;
                    }

                    break;

                // Decimal column. Negative values pass through unchanged, because no sign check is
                // made here.
                case "DO_Ecart":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Ecart.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Ecart;
                    }

                    break;

                case "DO_Regime":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Regime.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Regime;
                    }

                    break;

                case "N_CatCompta":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.N_CatCompta;
                    }

                    break;

                case "DO_Ventile":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Ventile.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Ventile;
                    }

                    break;

                // Int column read back as int? in GetObjectFromDataRow, so null and 0 stay
                // distinct through a round trip.
                case "AB_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.AB_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.AB_No;
                    }

                    break;

                // The four abo and period date columns all use datetime. A start later than an end
                // is not checked, because each parameter is built alone with no view of the
                // others.
                case "DO_DebutAbo":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutAbo.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DebutAbo;
                    }

                    break;

                case "DO_FinAbo":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinAbo.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_FinAbo;
                    }

                    break;

                case "DO_DebutPeriod":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutPeriod.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DebutPeriod;
                    }

                    break;

                case "DO_FinPeriod":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinPeriod.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_FinPeriod;
                    }

                    break;

                // Varchar column, bound as null-to-DBNull like the other text fields.
                case "CG_Num":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CG_Num;
                    }

                    break;

                case "DO_Statut":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Statut.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Statut;
                    }

                    break;

                // Bound as Char, which is fixed-length on the server. A shorter string is padded
                // with spaces when stored, so GetObjectFromDataRow can read back "ab" plus
                // trailing spaces. Comparisons of the read-back DO_Heure with the original text
                // therefore need trimming.
                case "DO_Heure":
                    field.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Heure;
                    }

                    break;

                // Int column, distinct from the varchar CA_Num above despite the similar name.
                case "CA_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CA_No;
                    }

                    break;

                // Int column with the same null handling as CO_No.
                case "CO_NoCaissier":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.CO_NoCaissier.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CO_NoCaissier;
                    }

                    break;

                case "DO_Transfere":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transfere.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Transfere;
                    }

                    break;

                case "DO_Cloture":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Cloture.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Cloture;
                    }

                    break;

                // Varchar column. A null reference becomes NULL, and any other string is sent
                // verbatim.
                case "DO_NoWeb":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_NoWeb;
                    }

                    break;

                case "DO_Attente":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Attente.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Attente;
                    }

                    break;

                case "DO_Provenance":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Provenance.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Provenance;
                    }

                    break;

                // Varchar column sharing the CA_ prefix with CA_Num. Each case is matched by its
                // full name, so the prefix has no effect on selection.
                case "CA_NumIFRS":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CA_NumIFRS;
                    }

                    break;

                // Int column, read back as int?.
                case "MR_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.MR_No;
                    }

                    break;

                case "DO_TypeFrais":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFrais.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeFrais;
                    }

                    break;

                // Decimal column. It pairs in name only with DO_TypeFrais, and each is written
                // independently.
                case "DO_ValFrais":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFrais.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_ValFrais;
                    }

                    break;

                case "DO_TypeLigneFrais":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFrais.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeLigneFrais;
                    }

                    break;

                case "DO_TypeFranco":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFranco.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeFranco;
                    }

                    break;

                // Decimal column following the same inference of precision and scale as DO_Cours.
                case "DO_ValFranco":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFranco.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_ValFranco;
                    }

                    break;

                case "DO_TypeLigneFranco":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFranco.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeLigneFranco;
                    }

                    break;

                // The three DO_Taxe decimal columns use one pattern. Each has its own smallint
                // DO_TypeTaux and DO_TypeTaxe cases that follow it in the switch.
                case "DO_Taxe1":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe1.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Taxe1;
                    }

                    break;

                // Smallint column bound alone. Nothing ties its value to DO_Taxe1 at this level.
                case "DO_TypeTaux1":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux1.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaux1;
                    }

                    break;

                case "DO_TypeTaxe1":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe1.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaxe1;
                    }

                    break;

                // Second tax value column, handled exactly like DO_Taxe1.
                case "DO_Taxe2":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe2.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Taxe2;
                    }

                    break;

                case "DO_TypeTaux2":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux2.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaux2;
                    }

                    break;

                case "DO_TypeTaxe2":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe2.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaxe2;
                    }

                    break;

                // Third tax value column, handled exactly like DO_Taxe1.
                case "DO_Taxe3":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe3.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Taxe3;
                    }

                    break;

                case "DO_TypeTaux3":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux3.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaux3;
                    }

                    break;

                case "DO_TypeTaxe3":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe3.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTaxe3;
                    }

                    break;

                case "DO_MajCpta":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_MajCpta.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_MajCpta;
                    }

                    break;

                // Varchar column. Text longer than the column width is passed as is and is refused
                // by the server, not truncated here.
                case "DO_Motif":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Motif;
                    }

                    break;

                case "CT_NumCentrale":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.CT_NumCentrale;
                    }

                    break;

                // Varchar column with the same rules as DO_Motif.
                case "DO_Contact":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Contact;
                    }

                    break;

                case "DO_FactureElec":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_FactureElec.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_FactureElec;
                    }

                    break;

                case "DO_TypeTransac":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTransac.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TypeTransac;
                    }

                    break;

                // Datetime column with the 1753-01-01 lower bound. A null value means no date was
                // stored and is written as NULL.
                case "DO_DateLivrRealisee":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivrRealisee.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DateLivrRealisee;
                    }

                    break;

                // Datetime column handled like DO_DateLivrRealisee.
                case "DO_DateExpedition":
                    field.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateExpedition.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DateExpedition;
                    }

                    break;

                case "DO_FactureFrs":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_FactureFrs;
                    }

                    break;

                case "DO_PieceOrig":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_PieceOrig;
                    }

                    break;

                // UniqueIdentifier case: the Guid? is sent as a 16-byte uniqueidentifier. A null
                // DO_GUID writes NULL. Guid.Empty has a value, so it is written as the all-zero
                // identifier rather than NULL.
                case "DO_GUID":
                    field.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_GUID.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_GUID;
                    }

                    break;

                case "DO_EStatut":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_EStatut.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_EStatut;
                    }

                    break;

                case "DO_DemandeRegul":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DemandeRegul.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_DemandeRegul;
                    }

                    break;

                // Int column with the usual null-to-DBNull mapping.
                case "ET_No":
                    field.SqlDbType = SqlDbType.Int;
                    if (!item.ET_No.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.ET_No;
                    }

                    break;

                case "DO_Valide":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Valide.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Valide;
                    }

                    break;

                case "DO_Coffre":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Coffre.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_Coffre;
                    }

                    break;

                // The three DO_CodeTaxe columns are varchar, unlike the decimal DO_Taxe columns
                // with the same number.
                case "DO_CodeTaxe1":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_CodeTaxe1;
                    }

                    break;

                case "DO_CodeTaxe2":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_CodeTaxe2;
                    }

                    break;

                case "DO_CodeTaxe3":
                    field.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_CodeTaxe3;
                    }

                    break;

                // Decimal column. The value sent is whatever the item holds; no total is computed
                // from other fields here.
                case "DO_TotalHT":
                    field.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalHT.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_TotalHT;
                    }

                    break;

                // Smallint column, the last smallint case in the switch.
                case "DO_StatutBAP":
                    field.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_StatutBAP.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.DO_StatutBAP;
                    }

                    break;

                // Char column like DO_Heure, so stored values come back space-padded to the column
                // width.
                case "cbCreateur":
                    field.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.cbCreateur;
                    }

                    break;

                // Bound as SmallDateTime, not DateTime, though GetObjectFromDataRow reads it as
                // DateTime?. Smalldatetime covers only 1900-01-01 to 2079-06-06 and keeps whole
                // minutes. For example, 14:30:29.998 is stored as 14:30 and 14:30:30 as 14:31, and
                // dates outside the range are refused when the command runs.
                case "cbModification":
                    field.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue) {
                        field.Value = DBNull.Value;
                    } else {
                        field.Value = item.cbModification;
                    }

                    break;

                // Reached for any name not listed above, including one with different casing.
                default:
                    // The parameter built above is discarded by replacing it with null. Callers
                    // that add the result to a command without checking would add a null entry.
                    field = null;
                    break;
            }

            // One parameter per call, never reused between calls. The caller owns the returned
            // object and can add it to exactly one command's parameter collection.
            return field;
        }
    }
}
