/*
 * Converts between rows of the F_DOCENTETE table and F_DOCENTETE objects for the generic
 * SageRepository<F_DOCENTETE> base, which is built from the ISageContext passed in and decides
 * when each override runs. GetTableName names the table, GetObjectFromDataRow reads one DataRow
 * into a new entity, and GetSqlParameter turns one named property of an entity into a typed
 * SqlParameter. Both directions follow the same null rule: DBNull in a row becomes null on the
 * entity, and a null property becomes DBNull.Value in the parameter. The column names and the C#
 * type used for each column must stay the same in both methods and match what the table returns.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V3
{
    /// <summary>
    /// Holds no state of its own and only fills in the table-specific overrides of
    /// SageRepository&lt;F_DOCENTETE&gt;. With no access modifier the class is internal, so only
    /// code in the same assembly can create it.
    /// </summary>
    class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
        /// <summary>
        /// Hands the context to the base constructor unchanged and does no checks of its own, so
        /// any handling of a null context is left to the base class.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The base class uses this name for the table it works on, and GetObjectFromDataRow and
        /// GetSqlParameter assume that table's column names.
        /// </summary>
        protected override string GetTableName()
        {
            // Returned as a fixed literal, so every instance of this repository targets the same
            // table whatever context it was given.
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Every column is read by name, and DataRow's string indexer throws ArgumentException for
        /// a column the row lacks, so the query behind the row must select all of these columns.
        /// Each cast is an unboxing conversion, not a numeric one: a boxed Int32 cannot be read as
        /// short? and a boxed Int16 cannot be read as int?. Each cast must therefore match the CLR
        /// type the provider returns for that column, or the line throws InvalidCastException. The
        /// DBNull test comes before each cast because casting DBNull.Value to string, byte[] or a
        /// nullable type throws instead of yielding null.
        /// </summary>
        protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is placed first because object-initializer assignments run in the
            // order they are written. It is already true while every column property below is set,
            // and the reset after the initializer turns it off only once the whole row is in.
            // Moving it lower in the list would let the earlier properties be assigned while the
            // flag is still false. If any cast throws, the half-built object is never returned.
            var obj = new F_DOCENTETE
            {
                IsInitializing = true,
                DO_Domaine = dataRow["DO_Domaine"] != System.DBNull.Value ? (short?)dataRow["DO_Domaine"] : null,
                DO_Type = dataRow["DO_Type"] != System.DBNull.Value ? (short?)dataRow["DO_Type"] : null,
                DO_Piece = dataRow["DO_Piece"] != System.DBNull.Value ? (string)dataRow["DO_Piece"] : null,
                DO_Date = dataRow["DO_Date"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_Date"] : null,
                DO_Ref = dataRow["DO_Ref"] != System.DBNull.Value ? (string)dataRow["DO_Ref"] : null,
                DO_Tiers = dataRow["DO_Tiers"] != System.DBNull.Value ? (string)dataRow["DO_Tiers"] : null,
                CO_No = dataRow["CO_No"] != System.DBNull.Value ? (int?)dataRow["CO_No"] : null,
                DO_Period = dataRow["DO_Period"] != System.DBNull.Value ? (short?)dataRow["DO_Period"] : null,
                DO_Devise = dataRow["DO_Devise"] != System.DBNull.Value ? (short?)dataRow["DO_Devise"] : null,
                DO_Cours = dataRow["DO_Cours"] != System.DBNull.Value ? (decimal?)dataRow["DO_Cours"] : null,
                DE_No = dataRow["DE_No"] != System.DBNull.Value ? (int?)dataRow["DE_No"] : null,
                LI_No = dataRow["LI_No"] != System.DBNull.Value ? (int?)dataRow["LI_No"] : null,
                CT_NumPayeur = dataRow["CT_NumPayeur"] != System.DBNull.Value ? (string)dataRow["CT_NumPayeur"] : null,
                DO_Expedit = dataRow["DO_Expedit"] != System.DBNull.Value ? (short?)dataRow["DO_Expedit"] : null,
                DO_NbFacture = dataRow["DO_NbFacture"] != System.DBNull.Value ? (short?)dataRow["DO_NbFacture"] : null,
                DO_BLFact = dataRow["DO_BLFact"] != System.DBNull.Value ? (short?)dataRow["DO_BLFact"] : null,
                DO_TxEscompte = dataRow["DO_TxEscompte"] != System.DBNull.Value ? (decimal?)dataRow["DO_TxEscompte"] : null,
                DO_Reliquat = dataRow["DO_Reliquat"] != System.DBNull.Value ? (short?)dataRow["DO_Reliquat"] : null,
                DO_Imprim = dataRow["DO_Imprim"] != System.DBNull.Value ? (short?)dataRow["DO_Imprim"] : null,
                CA_Num = dataRow["CA_Num"] != System.DBNull.Value ? (string)dataRow["CA_Num"] : null,
                DO_Coord01 = dataRow["DO_Coord01"] != System.DBNull.Value ? (string)dataRow["DO_Coord01"] : null,
                DO_Coord02 = dataRow["DO_Coord02"] != System.DBNull.Value ? (string)dataRow["DO_Coord02"] : null,
                DO_Coord03 = dataRow["DO_Coord03"] != System.DBNull.Value ? (string)dataRow["DO_Coord03"] : null,
                DO_Coord04 = dataRow["DO_Coord04"] != System.DBNull.Value ? (string)dataRow["DO_Coord04"] : null,
                DO_Souche = dataRow["DO_Souche"] != System.DBNull.Value ? (short?)dataRow["DO_Souche"] : null,
                DO_DateLivr = dataRow["DO_DateLivr"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateLivr"] : null,
                DO_Condition = dataRow["DO_Condition"] != System.DBNull.Value ? (short?)dataRow["DO_Condition"] : null,
                DO_Tarif = dataRow["DO_Tarif"] != System.DBNull.Value ? (short?)dataRow["DO_Tarif"] : null,
                DO_Colisage = dataRow["DO_Colisage"] != System.DBNull.Value ? (short?)dataRow["DO_Colisage"] : null,
                DO_TypeColis = dataRow["DO_TypeColis"] != System.DBNull.Value ? (short?)dataRow["DO_TypeColis"] : null,
                DO_Transaction = dataRow["DO_Transaction"] != System.DBNull.Value ? (short?)dataRow["DO_Transaction"] : null,
                DO_Langue = dataRow["DO_Langue"] != System.DBNull.Value ? (short?)dataRow["DO_Langue"] : null,
                DO_Ecart = dataRow["DO_Ecart"] != System.DBNull.Value ? (decimal?)dataRow["DO_Ecart"] : null,
                DO_Regime = dataRow["DO_Regime"] != System.DBNull.Value ? (short?)dataRow["DO_Regime"] : null,
                N_CatCompta = dataRow["N_CatCompta"] != System.DBNull.Value ? (short?)dataRow["N_CatCompta"] : null,
                DO_Ventile = dataRow["DO_Ventile"] != System.DBNull.Value ? (short?)dataRow["DO_Ventile"] : null,
                AB_No = dataRow["AB_No"] != System.DBNull.Value ? (int?)dataRow["AB_No"] : null,
                DO_DebutAbo = dataRow["DO_DebutAbo"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DebutAbo"] : null,
                DO_FinAbo = dataRow["DO_FinAbo"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_FinAbo"] : null,
                DO_DebutPeriod = dataRow["DO_DebutPeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DebutPeriod"] : null,
                DO_FinPeriod = dataRow["DO_FinPeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_FinPeriod"] : null,
                CG_Num = dataRow["CG_Num"] != System.DBNull.Value ? (string)dataRow["CG_Num"] : null,
                DO_Statut = dataRow["DO_Statut"] != System.DBNull.Value ? (short?)dataRow["DO_Statut"] : null,
                DO_Heure = dataRow["DO_Heure"] != System.DBNull.Value ? (string)dataRow["DO_Heure"] : null,
                CA_No = dataRow["CA_No"] != System.DBNull.Value ? (int?)dataRow["CA_No"] : null,
                CO_NoCaissier = dataRow["CO_NoCaissier"] != System.DBNull.Value ? (int?)dataRow["CO_NoCaissier"] : null,
                DO_Transfere = dataRow["DO_Transfere"] != System.DBNull.Value ? (short?)dataRow["DO_Transfere"] : null,
                DO_Cloture = dataRow["DO_Cloture"] != System.DBNull.Value ? (short?)dataRow["DO_Cloture"] : null,
                DO_NoWeb = dataRow["DO_NoWeb"] != System.DBNull.Value ? (string)dataRow["DO_NoWeb"] : null,
                DO_Attente = dataRow["DO_Attente"] != System.DBNull.Value ? (short?)dataRow["DO_Attente"] : null,
                DO_Provenance = dataRow["DO_Provenance"] != System.DBNull.Value ? (short?)dataRow["DO_Provenance"] : null,
                CA_NumIFRS = dataRow["CA_NumIFRS"] != System.DBNull.Value ? (string)dataRow["CA_NumIFRS"] : null,
                MR_No = dataRow["MR_No"] != System.DBNull.Value ? (int?)dataRow["MR_No"] : null,
                DO_TypeFrais = dataRow["DO_TypeFrais"] != System.DBNull.Value ? (short?)dataRow["DO_TypeFrais"] : null,
                DO_ValFrais = dataRow["DO_ValFrais"] != System.DBNull.Value ? (decimal?)dataRow["DO_ValFrais"] : null,
                DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] != System.DBNull.Value ? (short?)dataRow["DO_TypeLigneFrais"] : null,
                DO_TypeFranco = dataRow["DO_TypeFranco"] != System.DBNull.Value ? (short?)dataRow["DO_TypeFranco"] : null,
                DO_ValFranco = dataRow["DO_ValFranco"] != System.DBNull.Value ? (decimal?)dataRow["DO_ValFranco"] : null,
                DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] != System.DBNull.Value ? (short?)dataRow["DO_TypeLigneFranco"] : null,
                DO_Taxe1 = dataRow["DO_Taxe1"] != System.DBNull.Value ? (decimal?)dataRow["DO_Taxe1"] : null,
                DO_TypeTaux1 = dataRow["DO_TypeTaux1"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaux1"] : null,
                DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaxe1"] : null,
                DO_Taxe2 = dataRow["DO_Taxe2"] != System.DBNull.Value ? (decimal?)dataRow["DO_Taxe2"] : null,
                DO_TypeTaux2 = dataRow["DO_TypeTaux2"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaux2"] : null,
                DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaxe2"] : null,
                DO_Taxe3 = dataRow["DO_Taxe3"] != System.DBNull.Value ? (decimal?)dataRow["DO_Taxe3"] : null,
                DO_TypeTaux3 = dataRow["DO_TypeTaux3"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaux3"] : null,
                DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTaxe3"] : null,
                DO_MajCpta = dataRow["DO_MajCpta"] != System.DBNull.Value ? (short?)dataRow["DO_MajCpta"] : null,
                DO_Motif = dataRow["DO_Motif"] != System.DBNull.Value ? (string)dataRow["DO_Motif"] : null,
                CT_NumCentrale = dataRow["CT_NumCentrale"] != System.DBNull.Value ? (string)dataRow["CT_NumCentrale"] : null,
                DO_Contact = dataRow["DO_Contact"] != System.DBNull.Value ? (string)dataRow["DO_Contact"] : null,
                DO_FactureElec = dataRow["DO_FactureElec"] != System.DBNull.Value ? (short?)dataRow["DO_FactureElec"] : null,
                DO_TypeTransac = dataRow["DO_TypeTransac"] != System.DBNull.Value ? (short?)dataRow["DO_TypeTransac"] : null,
                DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateLivrRealisee"] : null,
                DO_DateExpedition = dataRow["DO_DateExpedition"] != System.DBNull.Value ? (System.DateTime?)dataRow["DO_DateExpedition"] : null,
                DO_FactureFrs = dataRow["DO_FactureFrs"] != System.DBNull.Value ? (string)dataRow["DO_FactureFrs"] : null,
                DO_PieceOrig = dataRow["DO_PieceOrig"] != System.DBNull.Value ? (string)dataRow["DO_PieceOrig"] : null,
                DO_GUID = dataRow["DO_GUID"] != System.DBNull.Value ? (System.Guid?)dataRow["DO_GUID"] : null,
                DO_EStatut = dataRow["DO_EStatut"] != System.DBNull.Value ? (short?)dataRow["DO_EStatut"] : null,
                DO_DemandeRegul = dataRow["DO_DemandeRegul"] != System.DBNull.Value ? (short?)dataRow["DO_DemandeRegul"] : null,
                ET_No = dataRow["ET_No"] != System.DBNull.Value ? (int?)dataRow["ET_No"] : null,
                DO_Valide = dataRow["DO_Valide"] != System.DBNull.Value ? (short?)dataRow["DO_Valide"] : null,
                DO_Coffre = dataRow["DO_Coffre"] != System.DBNull.Value ? (short?)dataRow["DO_Coffre"] : null,
                DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] != System.DBNull.Value ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] != System.DBNull.Value ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] != System.DBNull.Value ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = dataRow["DO_TotalHT"] != System.DBNull.Value ? (decimal?)dataRow["DO_TotalHT"] : null,
                DO_StatutBAP = dataRow["DO_StatutBAP"] != System.DBNull.Value ? (short?)dataRow["DO_StatutBAP"] : null,
                cbCreateur = dataRow["cbCreateur"] != System.DBNull.Value ? (string)dataRow["cbCreateur"] : null,
                cbModification = dataRow["cbModification"] != System.DBNull.Value ? (System.DateTime?)dataRow["cbModification"] : null,
                DO_Escompte = dataRow["DO_Escompte"] != System.DBNull.Value ? (short?)dataRow["DO_Escompte"] : null,
                cbHash = dataRow["cbHash"] != System.DBNull.Value ? (byte[])dataRow["cbHash"] : null,
                DO_DocType = dataRow["DO_DocType"] != System.DBNull.Value ? (short?)dataRow["DO_DocType"] : null,
                DO_TypeCalcul = dataRow["DO_TypeCalcul"] != System.DBNull.Value ? (short?)dataRow["DO_TypeCalcul"] : null,
                DO_FactureFile = dataRow["DO_FactureFile"] != System.DBNull.Value ? (System.Guid?)dataRow["DO_FactureFile"] : null
            };
            // Cleared only after every column has been copied, so any property set on the returned
            // entity from now on happens with the flag false.
            obj.IsInitializing = false;
            // A new instance is created per call and nothing is cached, so mapping the same row
            // twice yields two independent objects.
            return obj;
        }

        /// <summary>
        /// Builds the parameter for the single column named by fieldName and takes its value from
        /// item; the case labels are the same column names that GetObjectFromDataRow reads. Every
        /// matched case sets SqlDbType explicitly rather than letting SqlClient infer it from the
        /// value, and stores either the property or DBNull.Value. An unmatched name returns null
        /// rather than throwing, so callers must skip null results.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // A new SqlParameter is made on each call, so no parameter object is shared between
            // commands. Direction keeps its default, Input, and Size, Precision and Scale are
            // never set, which leaves SqlClient to derive them from the value.
            SqlParameter actualParam = new SqlParameter();
            // The name is computed before the switch from the raw fieldName passed through
            // StringTool.RemoveDiacritics, so whatever SQL text uses these parameters must refer
            // to them by that same transformed name with the '@' prefix. It is set even for names
            // the switch rejects, and that work is discarded when default returns null.
            actualParam.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            // String switch matching is ordinal and case-sensitive, so "do_piece", or "DO_Piece "
            // with a trailing space, does not reach the DO_Piece case and ends in default. The
            // match uses the unmodified fieldName, not the diacritic-stripped form given to
            // ParameterName.
            switch (fieldName)
            {
                // Columns read as short? are sent as SmallInt. That type's range is exactly the
                // range of short, -32768 to 32767, so any value the property can hold fits the
                // parameter type without narrowing.
                case "DO_Domaine":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    // A nullable value type is tested with HasValue. False means the entity holds
                    // null, as it does after loading a row with DBNull in that column, and it goes
                    // back as DBNull.Value. Reading a row and writing it back therefore keeps NULL
                    // columns NULL instead of turning them into 0.
                    if (!item.DO_Domaine.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Domaine;
                    // Each matched case ends in break and reaches the one return at the end of the
                    // method; only default leaves early.
                    break;

                // Worked example: DO_Type holding 3 has HasValue true, so Value becomes the boxed
                // short 3 and the parameter is SmallInt 3. DO_Type holding null gives
                // DBNull.Value, which the server reads as NULL.
                case "DO_Type":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Type.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Type;
                    break;

                // String columns use a null check in place of HasValue. An empty string is not
                // null, so "" is written as an empty VarChar value; only a null property is
                // written as NULL.
                case "DO_Piece":
                    // With no Size set, SqlClient sizes a VarChar parameter from the string it
                    // holds. A string longer than the column is therefore not stopped here, and
                    // what happens to it is decided by the statement on the server.
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Piece;
                    break;

                // DateTime? columns are sent as SqlDbType.DateTime. That type stores time in steps
                // of about 3 milliseconds, so a value read back may differ in its last millisecond
                // digits from the one sent. Its range also does not reach down to
                // DateTime.MinValue, so a default DateTime makes the command fail when it
                // executes.
                case "DO_Date":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    // A HasValue test, not a comparison with a sentinel date, decides NULL, so
                    // only a null property writes NULL.
                    if (!item.DO_Date.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Date;
                    break;

                case "DO_Ref":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Ref;
                    break;

                // Same rule as DO_Piece: a null DO_Tiers becomes DBNull.Value, and empty or
                // whitespace text is sent as it stands.
                case "DO_Tiers":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Tiers;
                    break;

                // Columns read as int? are sent as Int. Both sides are 32-bit, so the boxed Int32
                // in Value matches the parameter type with no conversion.
                case "CO_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    // Zero counts as a value: CO_No holding 0 has HasValue true and is written as
                    // 0, not as NULL. Only a null int? writes NULL.
                    if (!item.CO_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CO_No;
                    break;

                case "DO_Period":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Period.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Period;
                    break;

                case "DO_Devise":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Devise.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Devise;
                    break;

                // decimal? columns are sent as Decimal without Precision or Scale, which SqlClient
                // then takes from the value. For example, 1.2345m goes out with scale 4, and the
                // server converts it to the column's own precision and scale when the statement
                // stores it.
                case "DO_Cours":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Cours.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Cours;
                    break;

                // DE_No and LI_No below follow the same int?-to-Int pattern as CO_No. Each
                // property is written only when its own case is asked for, so the caller chooses
                // which of them appear in a statement.
                case "DE_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.DE_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DE_No;
                    break;

                case "LI_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.LI_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.LI_No;
                    break;

                // CT_NumPayeur and CT_NumCentrale further down are separate string columns, each
                // with its own null check, so a null in one says nothing about the other.
                case "CT_NumPayeur":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CT_NumPayeur;
                    break;

                case "DO_Expedit":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Expedit.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Expedit;
                    break;

                // DO_NbFacture, DO_BLFact and the other short? values here are passed through as
                // numbers. No range or meaning is checked in this method, so any short the entity
                // holds is sent.
                case "DO_NbFacture":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_NbFacture.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_NbFacture;
                    break;

                case "DO_BLFact":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_BLFact.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_BLFact;
                    break;

                // DO_TxEscompte is a decimal?, not a short?, so its case uses SqlDbType.Decimal. A
                // case copied from a neighbouring SmallInt column would have to change both the
                // type and the property.
                case "DO_TxEscompte":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TxEscompte.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TxEscompte;
                    break;

                // DO_Reliquat, DO_Imprim and the SmallInt columns after them get no default here.
                // An entity created with the property unset writes NULL, not 0, because an unset
                // short? is null.
                case "DO_Reliquat":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Reliquat.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Reliquat;
                    break;

                case "DO_Imprim":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Imprim.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Imprim;
                    break;

                // CA_Num is a string column sent as VarChar, unlike CA_No further down, which is
                // an int? sent as Int. The two cases are not interchangeable.
                case "CA_Num":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CA_Num;
                    break;

                // DO_Coord01 to DO_Coord04 are four independent string columns, each with its own
                // case and null test. The entity may hold text in some and null in others, and
                // each is written as it stands.
                case "DO_Coord01":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Coord01;
                    break;

                case "DO_Coord02":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Coord02;
                    break;

                case "DO_Coord03":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Coord03;
                    break;

                case "DO_Coord04":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Coord04;
                    break;

                case "DO_Souche":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Souche.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Souche;
                    break;

                // DO_DateLivr uses the same DateTime mapping as DO_Date. The two dates are written
                // independently, and nothing here checks their order relative to each other.
                case "DO_DateLivr":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivr.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DateLivr;
                    break;

                case "DO_Condition":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Condition.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Condition;
                    break;

                case "DO_Tarif":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Tarif.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Tarif;
                    break;

                case "DO_Colisage":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Colisage.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Colisage;
                    break;

                case "DO_TypeColis":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeColis.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeColis;
                    break;

                case "DO_Transaction":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transaction.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Transaction;
                    break;

                case "DO_Langue":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Langue.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Langue;
                    break;

                // DO_Ecart is a decimal?. A negative value such as -0.5m is a value like any other
                // and is sent as is, since only HasValue decides between a number and NULL.
                case "DO_Ecart":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Ecart.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Ecart;
                    break;

                case "DO_Regime":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Regime.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Regime;
                    break;

                // N_CatCompta does not share the DO_ prefix but follows the same
                // short?-to-SmallInt mapping as the columns around it.
                case "N_CatCompta":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.N_CatCompta.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.N_CatCompta;
                    break;

                case "DO_Ventile":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Ventile.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Ventile;
                    break;

                case "AB_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.AB_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.AB_No;
                    break;

                // DO_DebutAbo, DO_FinAbo, DO_DebutPeriod and DO_FinPeriod are each mapped by their
                // own case with no cross-checks, so a start later than an end is written without
                // complaint.
                case "DO_DebutAbo":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutAbo.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DebutAbo;
                    break;

                case "DO_FinAbo":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinAbo.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_FinAbo;
                    break;

                case "DO_DebutPeriod":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DebutPeriod.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DebutPeriod;
                    break;

                case "DO_FinPeriod":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_FinPeriod.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_FinPeriod;
                    break;

                // CG_Num, like the other string columns, keeps its text exactly as the entity
                // holds it. No trimming or case change happens before it goes into Value.
                case "CG_Num":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CG_Num;
                    break;

                case "DO_Statut":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Statut.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Statut;
                    break;

                // DO_Heure is a string sent as SqlDbType.Char, a non-Unicode fixed-length type,
                // instead of VarChar. SqlClient takes the length from the string, and characters
                // the database code page cannot hold are lost, as with VarChar.
                case "DO_Heure":
                    actualParam.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Heure;
                    break;

                case "CA_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.CA_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CA_No;
                    break;

                // CO_NoCaissier is a separate int? from CO_No. Each goes to its own parameter
                // name, so a statement can set one without the other.
                case "CO_NoCaissier":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.CO_NoCaissier.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CO_NoCaissier;
                    break;

                case "DO_Transfere":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Transfere.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Transfere;
                    break;

                case "DO_Cloture":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Cloture.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Cloture;
                    break;

                case "DO_NoWeb":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_NoWeb;
                    break;

                case "DO_Attente":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Attente.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Attente;
                    break;

                case "DO_Provenance":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Provenance.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Provenance;
                    break;

                // CA_NumIFRS is distinct from CA_Num. The case for one never reads the other
                // property, so both must be asked for if both should be written.
                case "CA_NumIFRS":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CA_NumIFRS;
                    break;

                case "MR_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.MR_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.MR_No;
                    break;

                case "DO_TypeFrais":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFrais.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeFrais;
                    break;

                // DO_ValFrais and DO_ValFranco below are decimal? values sent as Decimal. Their
                // neighbours DO_TypeFrais, DO_TypeLigneFrais, DO_TypeFranco and DO_TypeLigneFranco
                // are short? values sent as SmallInt. Each keeps the type it is read with in
                // GetObjectFromDataRow.
                case "DO_ValFrais":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFrais.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_ValFrais;
                    break;

                case "DO_TypeLigneFrais":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFrais.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeLigneFrais;
                    break;

                case "DO_TypeFranco":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeFranco.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeFranco;
                    break;

                case "DO_ValFranco":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_ValFranco.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_ValFranco;
                    break;

                case "DO_TypeLigneFranco":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeLigneFranco.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeLigneFranco;
                    break;

                // The three tax groups repeat one layout for each index N from 1 to 3: DO_TaxeN is
                // a decimal? sent as Decimal, and DO_TypeTauxN and DO_TypeTaxeN are short? values
                // sent as SmallInt. Each member has its own case, so asking for DO_Taxe2 writes
                // only that value and nothing from groups 1 or 3.
                case "DO_Taxe1":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe1.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Taxe1;
                    break;

                case "DO_TypeTaux1":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux1.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaux1;
                    break;

                case "DO_TypeTaxe1":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe1.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaxe1;
                    break;

                case "DO_Taxe2":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe2.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Taxe2;
                    break;

                case "DO_TypeTaux2":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux2.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaux2;
                    break;

                case "DO_TypeTaxe2":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe2.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaxe2;
                    break;

                case "DO_Taxe3":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_Taxe3.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Taxe3;
                    break;

                case "DO_TypeTaux3":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaux3.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaux3;
                    break;

                case "DO_TypeTaxe3":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTaxe3.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTaxe3;
                    break;

                // DO_MajCpta is a short? sent as SmallInt, like the flags above. It follows the
                // tax groups in the same position it holds in GetObjectFromDataRow.
                case "DO_MajCpta":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_MajCpta.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_MajCpta;
                    break;

                // DO_Motif, CT_NumCentrale and DO_Contact are plain string columns sent as VarChar
                // with the usual null test.
                case "DO_Motif":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Motif;
                    break;

                case "CT_NumCentrale":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.CT_NumCentrale;
                    break;

                case "DO_Contact":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Contact;
                    break;

                case "DO_FactureElec":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_FactureElec.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_FactureElec;
                    break;

                case "DO_TypeTransac":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeTransac.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeTransac;
                    break;

                // DO_DateLivrRealisee and DO_DateExpedition use DateTime like the other dates, so
                // the same millisecond rounding and lower range limit apply to them.
                // cbModification further down is the only date sent as SmallDateTime.
                case "DO_DateLivrRealisee":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateLivrRealisee.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DateLivrRealisee;
                    break;

                case "DO_DateExpedition":
                    actualParam.SqlDbType = SqlDbType.DateTime;
                    if (!item.DO_DateExpedition.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DateExpedition;
                    break;

                // DO_FactureFrs and DO_PieceOrig are VarChar string columns. DO_PieceOrig is
                // mapped independently of DO_Piece, so writing one never changes the other.
                case "DO_FactureFrs":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_FactureFrs;
                    break;

                case "DO_PieceOrig":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_PieceOrig;
                    break;

                // DO_GUID is a Guid? sent as UniqueIdentifier. HasValue alone decides NULL, so
                // every Guid the property holds is written as that value.
                case "DO_GUID":
                    actualParam.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_GUID.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_GUID;
                    break;

                case "DO_EStatut":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_EStatut.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_EStatut;
                    break;

                case "DO_DemandeRegul":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DemandeRegul.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DemandeRegul;
                    break;

                // ET_No is the last int? written as Int. The remaining numeric columns below are
                // all short? or decimal?.
                case "ET_No":
                    actualParam.SqlDbType = SqlDbType.Int;
                    if (!item.ET_No.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.ET_No;
                    break;

                case "DO_Valide":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Valide.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Valide;
                    break;

                case "DO_Coffre":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Coffre.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Coffre;
                    break;

                // DO_CodeTaxe1 to DO_CodeTaxe3 are strings, separate from the decimal DO_TaxeN and
                // short DO_TypeTaxeN columns above. Sharing an index does not tie them together in
                // this code.
                case "DO_CodeTaxe1":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_CodeTaxe1;
                    break;

                case "DO_CodeTaxe2":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_CodeTaxe2;
                    break;

                case "DO_CodeTaxe3":
                    actualParam.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_CodeTaxe3;
                    break;

                // DO_TotalHT is written exactly as the entity holds it. This method derives
                // nothing from other properties, so no total is recomputed here.
                case "DO_TotalHT":
                    actualParam.SqlDbType = SqlDbType.Decimal;
                    if (!item.DO_TotalHT.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TotalHT;
                    break;

                case "DO_StatutBAP":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_StatutBAP.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_StatutBAP;
                    break;

                // cbCreateur is a string sent as Char, like DO_Heure, and a null value still maps
                // to DBNull.Value.
                case "cbCreateur":
                    actualParam.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.cbCreateur;
                    break;

                // cbModification is the one date sent as SmallDateTime, which keeps only whole
                // minutes and covers a narrower range than DateTime. Seconds are rounded to the
                // minute on the server, and a value outside the range makes the command fail when
                // it runs.
                case "cbModification":
                    actualParam.SqlDbType = SqlDbType.SmallDateTime;
                    if (!item.cbModification.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.cbModification;
                    break;

                case "DO_Escompte":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_Escompte.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_Escompte;
                    break;

                // cbHash is a byte[] sent as VarBinary. A null array becomes DBNull.Value, while
                // an empty array is not null and goes out as a zero-length binary value.
                case "cbHash":
                    actualParam.SqlDbType = SqlDbType.VarBinary;
                    if (item.cbHash == null)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.cbHash;
                    break;

                // DO_DocType and DO_TypeCalcul are short? values sent as SmallInt, following the
                // same HasValue rule as the other SmallInt columns.
                case "DO_DocType":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_DocType.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_DocType;
                    break;

                case "DO_TypeCalcul":
                    actualParam.SqlDbType = SqlDbType.SmallInt;
                    if (!item.DO_TypeCalcul.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_TypeCalcul;
                    break;

                // DO_FactureFile is the second Guid? column. It is sent as UniqueIdentifier and
                // checked with HasValue, like DO_GUID.
                case "DO_FactureFile":
                    actualParam.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (!item.DO_FactureFile.HasValue)
                        actualParam.Value = System.DBNull.Value;
                    else
                        actualParam.Value = item.DO_FactureFile;
                    break;

                // Any name not listed above, including one with different case or extra spaces,
                // lands here and yields null, and the parameter created at the top is discarded.
                // Adding a column to the table therefore needs a new case here as well as a new
                // line in GetObjectFromDataRow; otherwise this method returns null for it.
                default:
                    return null;
            }
            // Reached only through a matched case, so the returned parameter always has its name,
            // an explicit SqlDbType and a Value that is either the property or DBNull.Value, never
            // null.
            return actualParam;
        }
    }
}
