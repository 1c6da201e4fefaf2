/*
 * Maps the F_DOCENTETE table between database rows and F_DOCENTETE objects for the generic
 * SageRepository base. GetObjectFromDataRow reads each column by name, turning DBNull into null
 * and unboxing every other value into a nullable short, int, decimal, DateTime, Guid or string
 * property while the entity's IsInitializing flag is raised. GetSqlParameter goes the other way
 * for a single column, choosing the SqlDbType from a switch on the column name and sending DBNull
 * for null properties. Both methods and GetTableName share one implicit schema, so a column that
 * is added, renamed or retyped must change in the reader and in the switch together.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly. It closes the
    /// generic SageRepository over F_DOCENTETE, so every override below receives or returns that
    /// entity type, and it keeps no fields of its own.
    /// </summary>
    class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
        /// <summary>
        /// Holds no state of its own; the context goes straight to the base constructor, so
        /// whatever the base class does with it applies here unchanged.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Builds one entity from a row whose table must contain every column named below. The
        /// DataRow indexer throws for an unknown column name. Unboxing throws InvalidCastException
        /// unless the stored value's CLR type is exactly the one cast to, so a smallint column must
        /// arrive as short and an int column as int. A wider or narrower numeric type in the table
        /// breaks this method even though the value would fit. A null dataRow fails on the first
        /// indexer access.
        /// </summary>
        protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // Each property follows the same pattern: a DBNull cell becomes null, and any other
            // cell is unboxed into the nullable type. For example, a DO_Domaine cell holding a
            // boxed short 2 gives DO_Domaine = 2, while a NULL cell gives null rather than 0.
            // Object initializer assignments run in the order written, so IsInitializing is
            // already true before the first column property is set and is still true after the
            // last. String cells are taken as they come, with no trimming, so fixed-length values
            // keep any padding the database returns.
            var f_docentete = new F_DOCENTETE()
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
                DO_FactureGUID = dataRow["DO_FactureGUID"] != DBNull.Value ? (Guid?)dataRow["DO_FactureGUID"] : null,
                DO_StatutFacture = dataRow["DO_StatutFacture"] != DBNull.Value ? (short?)dataRow["DO_StatutFacture"] : null,
                DO_DemandeRegul = dataRow["DO_DemandeRegul"] != DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : null,
                ET_No = dataRow["ET_No"] != DBNull.Value ? (int?)dataRow["ET_No"] : null,
                DO_Valide = dataRow["DO_Valide"] != DBNull.Value ? (short?)dataRow["DO_Valide"] : null,
                DO_Coffre = dataRow["DO_Coffre"] != DBNull.Value ? (short?)dataRow["DO_Coffre"] : null,
                DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = dataRow["DO_TotalHT"] != DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : null,
                cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null
            };
            // Lowered only after the whole initializer has finished. If any column read throws,
            // this line is never reached and the partly built object is never returned, so no
            // caller receives an entity still flagged as initializing.
            f_docentete.IsInitializing = false;

            // Every property assigned above holds either the column value or null. A database NULL
            // and a real zero or empty string therefore stay distinguishable on the entity.
            return f_docentete;
        }

        /// <summary>
        /// Returns a constant, so every instance of this repository targets the same table. The
        /// column names read in GetObjectFromDataRow and matched in GetSqlParameter assume this
        /// table's schema, so changing the name without changing both methods would pair this
        /// mapping with a different set of columns.
        /// </summary>
        protected override string GetTableName() { return "F_DOCENTETE"; }

        /// <summary>
        /// Builds one parameter for one column of item, or returns null when fieldName is not a
        /// handled column, so a caller must check the result before adding it to a command. For any
        /// handled name, item must not be null, because the case reads a property from it. For an
        /// unhandled name, item is never touched.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // Created before the switch so that the name is set once for every case. For an
            // unhandled fieldName this object is simply dropped when default returns null.
            var sqlParameter = new SqlParameter();
            // The parameter name is an at sign followed by fieldName as returned by
            // RemoveDiacritics, while the switch below matches the untransformed fieldName. Any
            // SQL text that refers to this parameter has to use the transformed form.
            sqlParameter.ParameterName = $"@{fieldName.RemoveDiacritics()}";

            // C# compares string case labels by exact, case-sensitive ordinal equality, so
            // "do_domaine" or a name with surrounding spaces falls to default and yields null.
            // Each case sets a fixed SqlDbType instead of letting SqlClient infer one from the
            // value. This keeps the declared type stable even when the value is DBNull, which
            // carries no type of its own.
            switch (fieldName)
            {
                // Every case has the same shape: fix the SqlDbType, then send DBNull.Value for a
                // null property and the value otherwise. DBNull is needed because SqlClient treats
                // a parameter whose Value is a C# null as having no value supplied, not as SQL
                // NULL. Example: DO_Domaine = 3 gives @DO_Domaine as SmallInt 3, and DO_Domaine =
                // null gives SmallInt NULL.
                case "DO_Domaine":
                    // SmallInt is the SQL type that corresponds to short, the same type the row
                    // reader unboxes. A value written through this case therefore reads back
                    // without a cast failure.
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    // The comparison with null on a Nullable<short> tests HasValue. When a value
                    // exists, assigning it to the object-typed Value boxes the plain short rather
                    // than a Nullable wrapper, so SqlClient receives an Int16.
                    if (item.DO_Domaine == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Domaine;
                    // C# forbids falling from one non-empty case into the next, so each case must
                    // end in break or return. Dropping a break is a compile error, not a silent
                    // fall-through into the following column.
                    break;
                case "DO_Type":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Type;
                    break;
                // This is the first string column. VarChar sends non-Unicode text, and no Size is
                // set, so SqlClient sizes the parameter from this string's length. The length is
                // not checked against the column here.
                case "DO_Piece":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    // Only a null reference becomes DBNull. An empty or whitespace-only DO_Piece
                    // is a real value and is sent as such, so in the table it stays distinct from
                    // NULL.
                    if (item.DO_Piece == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Piece;
                    break;
                // SmallDateTime keeps whole minutes and covers a much narrower range than
                // DateTime. A DO_Date carrying seconds is rounded to the minute, and a value
                // outside that range, such as DateTime.MinValue, fails when the command runs
                // instead of being clamped here.
                case "DO_Date":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_Date == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Date;
                    break;
                case "DO_Ref":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ref;
                    break;
                case "DO_Tiers":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Tiers;
                    break;
                // CO_No is the first Int case. int? covers exactly the SQL int range, so the
                // (int?) cast on read and this mapping agree for any stored value. DE_No, LI_No,
                // AB_No, CA_No, CO_NoCaissier, MR_No and ET_No use the same mapping.
                case "CO_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_No;
                    break;
                // Because the property is short?, any value it can hold fits SQL smallint.
                // Overflow cannot arise on this side for any SmallInt column.
                case "DO_Period":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Period;
                    break;
                case "DO_Devise":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Devise;
                    break;
                // Decimal is set without Precision or Scale, so SqlClient takes both from the
                // decimal value itself, and the server then converts to the column's own precision
                // and scale. DO_TxEscompte, DO_Ecart, DO_ValFrais, DO_ValFranco, DO_Taxe1 to
                // DO_Taxe3 and DO_TotalHT are bound the same way.
                case "DO_Cours":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Cours;
                    break;
                case "DE_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DE_No;
                    break;
                case "LI_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.LI_No;
                    break;
                // CT_NumPayeur and CT_NumCentrale are separate columns with separate cases. Each
                // is bound only from its own property, and neither is filled in from the other or
                // from DO_Tiers.
                case "CT_NumPayeur":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumPayeur;
                    break;
                case "DO_Expedit":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Expedit;
                    break;
                case "DO_NbFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_NbFacture;
                    break;
                case "DO_BLFact":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_BLFact;
                    break;
                case "DO_TxEscompte":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TxEscompte;
                    break;
                case "DO_Reliquat":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Reliquat;
                    break;
                case "DO_Imprim":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Imprim;
                    break;
                // CA_Num is a string sent as VarChar, while CA_No further down is an int sent as
                // Int. The switch treats the two as unrelated columns, so passing one name never
                // binds the other's value.
                case "CA_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_Num;
                    break;
                // DO_Coord01 to DO_Coord04 are four independent properties with four identical
                // cases. Nothing indexes them, so each numbered column needs both its own case
                // here and its own read in GetObjectFromDataRow.
                case "DO_Coord01":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord01;
                    break;
                case "DO_Coord02":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord02;
                    break;
                case "DO_Coord03":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord03;
                    break;
                case "DO_Coord04":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coord04;
                    break;
                case "DO_Souche":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Souche;
                    break;
                // The SmallDateTime rule applies to every date column in the switch: DO_Date,
                // DO_DateLivr, DO_DebutAbo, DO_FinAbo, DO_DebutPeriod, DO_FinPeriod,
                // DO_DateLivrRealisee, DO_DateExpedition and cbModification. Each one is read back
                // as a DateTime whose seconds are zero.
                case "DO_DateLivr":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivr == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateLivr;
                    break;
                case "DO_Condition":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Condition;
                    break;
                case "DO_Tarif":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Tarif;
                    break;
                case "DO_Colisage":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Colisage;
                    break;
                case "DO_TypeColis":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeColis;
                    break;
                case "DO_Transaction":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Transaction;
                    break;
                case "DO_Langue":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Langue;
                    break;
                case "DO_Ecart":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ecart;
                    break;
                case "DO_Regime":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Regime;
                    break;
                // Not every column carries the DO_ prefix. The case label must still equal the
                // column name character for character, as N_CatCompta, CG_Num and ET_No do.
                case "N_CatCompta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.N_CatCompta;
                    break;
                case "DO_Ventile":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Ventile;
                    break;
                case "AB_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.AB_No;
                    break;
                // Each parameter is built on its own from one property. No ordering between
                // DO_DebutAbo and DO_FinAbo, or between DO_DebutPeriod and DO_FinPeriod, is
                // checked here.
                case "DO_DebutAbo":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutAbo == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DebutAbo;
                    break;
                case "DO_FinAbo":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinAbo == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FinAbo;
                    break;
                case "DO_DebutPeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DebutPeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DebutPeriod;
                    break;
                case "DO_FinPeriod":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_FinPeriod == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FinPeriod;
                    break;
                case "CG_Num":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CG_Num;
                    break;
                case "DO_Statut":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Statut;
                    break;
                // DO_Heure is sent as Char rather than VarChar, a fixed-length non-Unicode type. A
                // shorter string is padded to the column length by the server and comes back
                // through the row reader with that padding intact.
                case "DO_Heure":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Heure;
                    break;
                case "CA_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_No;
                    break;
                case "CO_NoCaissier":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CO_NoCaissier;
                    break;
                case "DO_Transfere":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Transfere;
                    break;
                case "DO_Cloture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Cloture;
                    break;
                case "DO_NoWeb":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_NoWeb;
                    break;
                case "DO_Attente":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Attente;
                    break;
                case "DO_Provenance":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Provenance;
                    break;
                case "CA_NumIFRS":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CA_NumIFRS;
                    break;
                case "MR_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.MR_No;
                    break;
                // DO_TypeFrais, DO_ValFrais and DO_TypeLigneFrais are bound separately, as are the
                // three Franco fields. A Decimal value field is therefore sent even when its
                // SmallInt companions are null, and the reverse also holds.
                case "DO_TypeFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeFrais;
                    break;
                case "DO_ValFrais":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_ValFrais;
                    break;
                case "DO_TypeLigneFrais":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeLigneFrais;
                    break;
                case "DO_TypeFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeFranco;
                    break;
                case "DO_ValFranco":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_ValFranco;
                    break;
                case "DO_TypeLigneFranco":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeLigneFranco;
                    break;
                // DO_Taxe1, DO_TypeTaux1 and DO_TypeTaxe1 form one numbered set, repeated for 2
                // and 3. Only DO_TaxeN is Decimal, and the two type fields of each set are
                // SmallInt.
                case "DO_Taxe1":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe1;
                    break;
                case "DO_TypeTaux1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux1;
                    break;
                case "DO_TypeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe1;
                    break;
                case "DO_Taxe2":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe2;
                    break;
                case "DO_TypeTaux2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux2;
                    break;
                case "DO_TypeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe2;
                    break;
                case "DO_Taxe3":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Taxe3;
                    break;
                case "DO_TypeTaux3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaux3;
                    break;
                case "DO_TypeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTaxe3;
                    break;
                case "DO_MajCpta":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_MajCpta;
                    break;
                case "DO_Motif":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Motif;
                    break;
                case "CT_NumCentrale":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.CT_NumCentrale;
                    break;
                case "DO_Contact":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Contact;
                    break;
                case "DO_FactureElec":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FactureElec;
                    break;
                case "DO_TypeTransac":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TypeTransac;
                    break;
                case "DO_DateLivrRealisee":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateLivrRealisee == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateLivrRealisee;
                    break;
                case "DO_DateExpedition":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.DO_DateExpedition == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DateExpedition;
                    break;
                case "DO_FactureFrs":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FactureFrs;
                    break;
                case "DO_PieceOrig":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_PieceOrig;
                    break;
                // UniqueIdentifier corresponds to the (Guid?) unboxing in the reader. The column
                // therefore has to come back from the database as a Guid for the round trip to
                // work.
                case "DO_FactureGUID":
                    sqlParameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_FactureGUID == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_FactureGUID;
                    break;
                case "DO_StatutFacture":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutFacture == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_StatutFacture;
                    break;
                case "DO_DemandeRegul":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_DemandeRegul;
                    break;
                case "ET_No":
                    sqlParameter.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.ET_No;
                    break;
                case "DO_Valide":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Valide;
                    break;
                case "DO_Coffre":
                    sqlParameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_Coffre;
                    break;
                // DO_CodeTaxe1 to DO_CodeTaxe3 are strings sent as VarChar. DO_Taxe1 to DO_Taxe3
                // are Decimal and DO_TypeTaxe1 to DO_TypeTaxe3 are SmallInt, so these similar
                // names do not share a type.
                case "DO_CodeTaxe1":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe1;
                    break;
                case "DO_CodeTaxe2":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe2;
                    break;
                case "DO_CodeTaxe3":
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_CodeTaxe3;
                    break;
                // DO_TotalHT is bound like any other column. Nothing here derives it from, or
                // checks it against, other fields, so the value sent is exactly the one the entity
                // holds.
                case "DO_TotalHT":
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.DO_TotalHT;
                    break;
                // cbCreateur is the second Char column, after DO_Heure. Its lowercase cb prefix
                // must match exactly, because the ordinal comparison would send "CbCreateur" to
                // default.
                case "cbCreateur":
                    sqlParameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbCreateur;
                    break;
                // This is the last handled column and uses the same minute-precision SmallDateTime
                // mapping as the other dates. The reader casts it back to DateTime?.
                case "cbModification":
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        sqlParameter.Value = DBNull.Value;
                    else
                        sqlParameter.Value = item.cbModification;
                    break;
                // Any name not listed above reaches this branch, including a column of the table
                // that this mapping does not cover. The method returns null at once, without
                // touching item, and the parameter named earlier is discarded.
                default:
                    return null;
            }

            // This line is reached only through a break. The parameter always carries a name, an
            // explicit SqlDbType and a non-null Value, which is either the property's value or
            // DBNull.Value.
            return sqlParameter;
        }
    }
}
