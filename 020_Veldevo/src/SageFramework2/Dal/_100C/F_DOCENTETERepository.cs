/*
 * Maps rows of the F_DOCENTETE table to F_DOCENTETE objects and back, as a specialisation of
 * SageRepository. Reading goes through GetObjectFromDataRow, which copies each named column of a
 * DataRow into the matching nullable property and turns DBNull into null. Writing goes through
 * GetSqlParameter, which builds one typed SqlParameter per column name and turns null back into
 * DBNull. GetTableName supplies the fixed table name, and the constructor hands the context to the
 * base class. The two conversion methods name the same columns, so a new column needs a line in
 * the row mapping and a case in the switch, with matching .NET and SQL types.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
namespace SageFramework2.Dal._100C
{
    /// <summary>
    /// Keeps no state of its own beyond what SageRepository holds. All knowledge of this one table
    /// lives in the three overrides below, and the generic argument fixes the entity type they
    /// produce and consume. Being internal, the class is visible only inside its own assembly.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepository<F_DOCENTETE>
    {
        /// <summary>
        /// Passes the context straight to the base constructor without checking it, so whatever the
        /// base does with a null context applies here unchanged.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a fixed literal rather than deriving the name from the entity type. Renaming the
        /// F_DOCENTETE class leaves the table name untouched, and pointing at another table means
        /// changing only this string.
        /// </summary>
        protected override string GetTableName()
        {
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds one entity from one row by reading each column by name, so column order in the
        /// row does not matter. Every name used here must exist in the row's DataTable, or the
        /// DataRow indexer throws ArgumentException before anything is returned. Each cell is read
        /// twice, once for the DBNull test and once for the cast. The method never returns null: a
        /// row either maps completely or throws.
        /// </summary>
        protected override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set to true in the initializer, before any property is assigned,
            // and cleared only after the last assignment. Every property setter below therefore
            // runs while the flag is true. If any cast throws, the half-filled object is dropped
            // with the flag still set and is never returned.
            F_DOCENTETE item = new F_DOCENTETE{IsInitializing = true}
            ;
            // Every line follows one pattern. The boxed cell is compared with the DBNull.Value
            // singleton; a match stores null, and anything else is unboxed to the property's
            // nullable type. Unboxing needs the exact type: a boxed Int16 of 2 becomes 2, but a
            // boxed Int32 of 2 throws InvalidCastException. Each Int16? property here therefore
            // needs its column to arrive as Int16.
            item.DO_Domaine = dataRow["DO_Domaine"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Domaine"];
            item.DO_Type = dataRow["DO_Type"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Type"];
            // String columns use a reference cast, which also throws if the cell holds something
            // other than a string. An empty string stays an empty string and is not turned into
            // null, because only DBNull maps to null.
            item.DO_Piece = dataRow["DO_Piece"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Piece"];
            // Unboxing to DateTime? requires the cell to be a System.DateTime. A date held as text
            // in the DataTable throws here instead of being parsed.
            item.DO_Date = dataRow["DO_Date"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_Date"];
            item.DO_Ref = dataRow["DO_Ref"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Ref"];
            item.DO_Tiers = dataRow["DO_Tiers"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Tiers"];
            // Int32? properties such as this one need a boxed Int32 in the row. A cell typed as
            // Int16 or Int64 throws at this cast instead of being widened or narrowed.
            item.CO_No = dataRow["CO_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["CO_No"];
            item.DO_Period = dataRow["DO_Period"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Period"];
            item.DO_Devise = dataRow["DO_Devise"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Devise"];
            // Decimal? properties take the cell unchanged, with no rounding or scaling, so the
            // value keeps whatever scale the System.Decimal in the row carries.
            item.DO_Cours = dataRow["DO_Cours"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_Cours"];
            // DE_No and LI_No are read independently. Nothing here ties one to the other or to
            // DO_Tiers, so a row with any mix of nulls among them maps without error.
            item.DE_No = dataRow["DE_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["DE_No"];
            item.LI_No = dataRow["LI_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["LI_No"];
            item.CT_NumPayeur = dataRow["CT_NumPayeur"] == System.DBNull.Value ? null : (System.String)dataRow["CT_NumPayeur"];
            item.DO_Expedit = dataRow["DO_Expedit"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Expedit"];
            item.DO_NbFacture = dataRow["DO_NbFacture"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_NbFacture"];
            item.DO_BLFact = dataRow["DO_BLFact"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_BLFact"];
            item.DO_TxEscompte = dataRow["DO_TxEscompte"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_TxEscompte"];
            // A zero in an Int16 column stays 0 and is not confused with null. Only DBNull gives
            // null, so a stored 0 and a missing value remain distinguishable on the entity.
            item.DO_Reliquat = dataRow["DO_Reliquat"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Reliquat"];
            item.DO_Imprim = dataRow["DO_Imprim"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Imprim"];
            item.CA_Num = dataRow["CA_Num"] == System.DBNull.Value ? null : (System.String)dataRow["CA_Num"];
            item.DO_Coord01 = dataRow["DO_Coord01"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Coord01"];
            item.DO_Coord02 = dataRow["DO_Coord02"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Coord02"];
            item.DO_Coord03 = dataRow["DO_Coord03"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Coord03"];
            item.DO_Coord04 = dataRow["DO_Coord04"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Coord04"];
            item.DO_Souche = dataRow["DO_Souche"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Souche"];
            item.DO_DateLivr = dataRow["DO_DateLivr"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_DateLivr"];
            item.DO_Condition = dataRow["DO_Condition"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Condition"];
            item.DO_Tarif = dataRow["DO_Tarif"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Tarif"];
            item.DO_Colisage = dataRow["DO_Colisage"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Colisage"];
            item.DO_TypeColis = dataRow["DO_TypeColis"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeColis"];
            item.DO_Transaction = dataRow["DO_Transaction"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Transaction"];
            item.DO_Langue = dataRow["DO_Langue"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Langue"];
            item.DO_Ecart = dataRow["DO_Ecart"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_Ecart"];
            item.DO_Regime = dataRow["DO_Regime"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Regime"];
            item.N_CatCompta = dataRow["N_CatCompta"] == System.DBNull.Value ? null : (System.Int16?)dataRow["N_CatCompta"];
            item.DO_Ventile = dataRow["DO_Ventile"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Ventile"];
            item.AB_No = dataRow["AB_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["AB_No"];
            item.DO_DebutAbo = dataRow["DO_DebutAbo"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_DebutAbo"];
            item.DO_FinAbo = dataRow["DO_FinAbo"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_FinAbo"];
            item.DO_DebutPeriod = dataRow["DO_DebutPeriod"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_DebutPeriod"];
            item.DO_FinPeriod = dataRow["DO_FinPeriod"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_FinPeriod"];
            item.CG_Num = dataRow["CG_Num"] == System.DBNull.Value ? null : (System.String)dataRow["CG_Num"];
            item.DO_Statut = dataRow["DO_Statut"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Statut"];
            // DO_Heure is read as a plain string with no trimming, so any padding spaces the
            // column returns stay in the property.
            item.DO_Heure = dataRow["DO_Heure"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Heure"];
            item.CA_No = dataRow["CA_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["CA_No"];
            item.CO_NoCaissier = dataRow["CO_NoCaissier"] == System.DBNull.Value ? null : (System.Int32?)dataRow["CO_NoCaissier"];
            item.DO_Transfere = dataRow["DO_Transfere"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Transfere"];
            item.DO_Cloture = dataRow["DO_Cloture"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Cloture"];
            item.DO_NoWeb = dataRow["DO_NoWeb"] == System.DBNull.Value ? null : (System.String)dataRow["DO_NoWeb"];
            item.DO_Attente = dataRow["DO_Attente"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Attente"];
            item.DO_Provenance = dataRow["DO_Provenance"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Provenance"];
            item.CA_NumIFRS = dataRow["CA_NumIFRS"] == System.DBNull.Value ? null : (System.String)dataRow["CA_NumIFRS"];
            item.MR_No = dataRow["MR_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["MR_No"];
            item.DO_TypeFrais = dataRow["DO_TypeFrais"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeFrais"];
            item.DO_ValFrais = dataRow["DO_ValFrais"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_ValFrais"];
            item.DO_TypeLigneFrais = dataRow["DO_TypeLigneFrais"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeLigneFrais"];
            item.DO_TypeFranco = dataRow["DO_TypeFranco"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeFranco"];
            item.DO_ValFranco = dataRow["DO_ValFranco"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_ValFranco"];
            item.DO_TypeLigneFranco = dataRow["DO_TypeLigneFranco"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeLigneFranco"];
            item.DO_Taxe1 = dataRow["DO_Taxe1"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_Taxe1"];
            item.DO_TypeTaux1 = dataRow["DO_TypeTaux1"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaux1"];
            item.DO_TypeTaxe1 = dataRow["DO_TypeTaxe1"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaxe1"];
            item.DO_Taxe2 = dataRow["DO_Taxe2"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_Taxe2"];
            item.DO_TypeTaux2 = dataRow["DO_TypeTaux2"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaux2"];
            item.DO_TypeTaxe2 = dataRow["DO_TypeTaxe2"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaxe2"];
            item.DO_Taxe3 = dataRow["DO_Taxe3"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_Taxe3"];
            item.DO_TypeTaux3 = dataRow["DO_TypeTaux3"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaux3"];
            item.DO_TypeTaxe3 = dataRow["DO_TypeTaxe3"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTaxe3"];
            item.DO_MajCpta = dataRow["DO_MajCpta"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_MajCpta"];
            item.DO_Motif = dataRow["DO_Motif"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Motif"];
            item.CT_NumCentrale = dataRow["CT_NumCentrale"] == System.DBNull.Value ? null : (System.String)dataRow["CT_NumCentrale"];
            item.DO_Contact = dataRow["DO_Contact"] == System.DBNull.Value ? null : (System.String)dataRow["DO_Contact"];
            item.DO_FactureElec = dataRow["DO_FactureElec"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_FactureElec"];
            item.DO_TypeTransac = dataRow["DO_TypeTransac"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_TypeTransac"];
            // Date columns keep their time part exactly as the row holds it. No conversion to
            // local or universal time happens here.
            item.DO_DateLivrRealisee = dataRow["DO_DateLivrRealisee"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_DateLivrRealisee"];
            item.DO_DateExpedition = dataRow["DO_DateExpedition"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["DO_DateExpedition"];
            item.DO_FactureFrs = dataRow["DO_FactureFrs"] == System.DBNull.Value ? null : (System.String)dataRow["DO_FactureFrs"];
            item.DO_PieceOrig = dataRow["DO_PieceOrig"] == System.DBNull.Value ? null : (System.String)dataRow["DO_PieceOrig"];
            // DO_GUID needs a System.Guid in the cell. A GUID held as a string in the DataTable
            // throws here.
            item.DO_GUID = dataRow["DO_GUID"] == System.DBNull.Value ? null : (System.Guid?)dataRow["DO_GUID"];
            item.DO_EStatut = dataRow["DO_EStatut"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_EStatut"];
            item.DO_DemandeRegul = dataRow["DO_DemandeRegul"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_DemandeRegul"];
            item.ET_No = dataRow["ET_No"] == System.DBNull.Value ? null : (System.Int32?)dataRow["ET_No"];
            item.DO_Valide = dataRow["DO_Valide"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Valide"];
            item.DO_Coffre = dataRow["DO_Coffre"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_Coffre"];
            item.DO_CodeTaxe1 = dataRow["DO_CodeTaxe1"] == System.DBNull.Value ? null : (System.String)dataRow["DO_CodeTaxe1"];
            item.DO_CodeTaxe2 = dataRow["DO_CodeTaxe2"] == System.DBNull.Value ? null : (System.String)dataRow["DO_CodeTaxe2"];
            item.DO_CodeTaxe3 = dataRow["DO_CodeTaxe3"] == System.DBNull.Value ? null : (System.String)dataRow["DO_CodeTaxe3"];
            // DO_TotalHT is copied from the row, not computed from other columns, so it holds
            // whatever the database stores.
            item.DO_TotalHT = dataRow["DO_TotalHT"] == System.DBNull.Value ? null : (System.Decimal?)dataRow["DO_TotalHT"];
            item.DO_StatutBAP = dataRow["DO_StatutBAP"] == System.DBNull.Value ? null : (System.Int16?)dataRow["DO_StatutBAP"];
            item.cbCreateur = dataRow["cbCreateur"] == System.DBNull.Value ? null : (System.String)dataRow["cbCreateur"];
            // cbModification is read as a full DateTime, while GetSqlParameter sends it back as
            // SmallDateTime. A value set in code with seconds, say 10:15:45, is stored to the
            // minute when written back.
            item.cbModification = dataRow["cbModification"] == System.DBNull.Value ? null : (System.DateTime?)dataRow["cbModification"];
            // The flag is cleared only here, after the last column, so it stays true for the whole
            // fill. A return placed anywhere above this line would hand back an entity that is
            // still flagged.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for a single column of the entity, so a caller needs one call per
        /// column name. The switch matches the raw fieldName with C#'s ordinal, case-sensitive
        /// string comparison, while the parameter name comes from the transformed name. For
        /// example, "DO_Piece" hits its case, but "do_piece" falls to default and yields null.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // The parameter is created before the name is checked. For an unknown name, this
            // object is built and then discarded when default returns null.
            var param = new SqlParameter();
            // The leading @ marks a named parameter for SqlClient, so any command text must refer
            // to this same transformed name. Only the name passes through RemoveDiacritics; the
            // value never does.
            param.ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}";
            // Each case sets the SqlDbType explicitly instead of letting SqlClient infer it from
            // the value. This also fixes the type when the value is DBNull, from which no type
            // could be inferred. No case sets Size, Precision or Scale.
            switch (fieldName)
            {
                // SmallInt pairs with the Int16? property. A short's range equals smallint's, so
                // any non-null value fits without overflow.
                case "DO_Domaine":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // A C# null Value would leave the parameter treated as not supplied. A missing
                    // value is therefore sent as DBNull.Value, which writes SQL NULL, and every
                    // case repeats this test.
                    if (item.DO_Domaine == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Domaine;
                    break;
                // Same SmallInt pattern as DO_Domaine. A DO_Type of 3 is sent as a boxed short 3,
                // because boxing a non-null Int16? boxes the underlying short rather than the
                // nullable wrapper.
                case "DO_Type":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Type;
                    break;
                case "DO_Piece":
                    // VarChar sends the string as non-Unicode text, unchanged and untrimmed. No
                    // length check is made here, so the only limit is the column's.
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Piece;
                    break;
                case "DO_Date":
                    // DateTime maps to SQL Server datetime, whose range starts far later than
                    // DateTime.MinValue. A non-null DO_Date left at default(DateTime) therefore
                    // fails when the command runs, whereas a null DO_Date is sent as NULL.
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_Date == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Date;
                    break;
                case "DO_Ref":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Ref;
                    break;
                case "DO_Tiers":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Tiers;
                    break;
                case "CO_No":
                    // Int matches the Int32? property exactly, so the boxed int goes through
                    // without conversion.
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CO_No;
                    break;
                case "DO_Period":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Period;
                    break;
                case "DO_Devise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Devise;
                    break;
                case "DO_Cours":
                    // Decimal with no precision or scale set. A DO_Cours of 1.5m is passed as a
                    // boxed decimal 1.5, and nothing in this method constrains its precision or
                    // scale.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Cours;
                    break;
                case "DE_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DE_No;
                    break;
                case "LI_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.LI_No;
                    break;
                case "CT_NumPayeur":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CT_NumPayeur;
                    break;
                case "DO_Expedit":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Expedit;
                    break;
                case "DO_NbFacture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_NbFacture;
                    break;
                case "DO_BLFact":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_BLFact;
                    break;
                // Rates and amounts alike use Decimal and are not rounded here. A DO_TxEscompte of
                // 2.505m is passed with all its digits, and fitting it to the column's scale is
                // left outside this method.
                case "DO_TxEscompte":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TxEscompte;
                    break;
                case "DO_Reliquat":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Reliquat;
                    break;
                case "DO_Imprim":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Imprim;
                    break;
                case "CA_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CA_Num;
                    break;
                // The four coordinate cases differ only in the property they read. Each is an
                // independent nullable string, so writing DO_Coord02 never looks at DO_Coord01.
                case "DO_Coord01":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Coord01;
                    break;
                case "DO_Coord02":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Coord02;
                    break;
                case "DO_Coord03":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Coord03;
                    break;
                case "DO_Coord04":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Coord04;
                    break;
                case "DO_Souche":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Souche;
                    break;
                case "DO_DateLivr":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivr == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DateLivr;
                    break;
                case "DO_Condition":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Condition;
                    break;
                case "DO_Tarif":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Tarif;
                    break;
                case "DO_Colisage":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Colisage;
                    break;
                case "DO_TypeColis":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeColis;
                    break;
                case "DO_Transaction":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Transaction;
                    break;
                case "DO_Langue":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Langue;
                    break;
                case "DO_Ecart":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Ecart;
                    break;
                case "DO_Regime":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Regime;
                    break;
                case "N_CatCompta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.N_CatCompta;
                    break;
                case "DO_Ventile":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Ventile;
                    break;
                case "AB_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.AB_No;
                    break;
                // The subscription bounds and period bounds are four separate cases. Nothing here
                // checks that a start precedes its end, so a DO_DebutAbo later than DO_FinAbo is
                // passed through as given.
                case "DO_DebutAbo":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutAbo == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DebutAbo;
                    break;
                case "DO_FinAbo":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinAbo == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_FinAbo;
                    break;
                case "DO_DebutPeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutPeriod == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DebutPeriod;
                    break;
                case "DO_FinPeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinPeriod == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_FinPeriod;
                    break;
                case "CG_Num":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CG_Num;
                    break;
                case "DO_Statut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Statut;
                    break;
                case "DO_Heure":
                    // DO_Heure is sent as Char, unlike the VarChar used for most string columns,
                    // so SqlClient passes it as fixed-length text. The string itself is not padded
                    // or trimmed here.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Heure;
                    break;
                case "CA_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CA_No;
                    break;
                // As with CA_No, a value of 0 is sent as 0, not as NULL, because only a null
                // property becomes DBNull.
                case "CO_NoCaissier":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CO_NoCaissier;
                    break;
                case "DO_Transfere":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Transfere;
                    break;
                case "DO_Cloture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Cloture;
                    break;
                case "DO_NoWeb":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_NoWeb;
                    break;
                case "DO_Attente":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Attente;
                    break;
                case "DO_Provenance":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Provenance;
                    break;
                case "CA_NumIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CA_NumIFRS;
                    break;
                case "MR_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.MR_No;
                    break;
                case "DO_TypeFrais":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeFrais;
                    break;
                case "DO_ValFrais":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_ValFrais;
                    break;
                case "DO_TypeLigneFrais":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeLigneFrais;
                    break;
                case "DO_TypeFranco":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeFranco;
                    break;
                case "DO_ValFranco":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_ValFranco;
                    break;
                case "DO_TypeLigneFranco":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeLigneFranco;
                    break;
                // Each of the three tax slots uses Decimal for its amount and SmallInt for its two
                // type codes. Writing one slot never touches the other two.
                case "DO_Taxe1":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Taxe1;
                    break;
                case "DO_TypeTaux1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaux1;
                    break;
                case "DO_TypeTaxe1":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaxe1;
                    break;
                case "DO_Taxe2":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Taxe2;
                    break;
                case "DO_TypeTaux2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaux2;
                    break;
                case "DO_TypeTaxe2":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaxe2;
                    break;
                case "DO_Taxe3":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Taxe3;
                    break;
                case "DO_TypeTaux3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaux3;
                    break;
                case "DO_TypeTaxe3":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTaxe3;
                    break;
                case "DO_MajCpta":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_MajCpta;
                    break;
                case "DO_Motif":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Motif;
                    break;
                case "CT_NumCentrale":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.CT_NumCentrale;
                    break;
                case "DO_Contact":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Contact;
                    break;
                case "DO_FactureElec":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_FactureElec;
                    break;
                case "DO_TypeTransac":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TypeTransac;
                    break;
                // The delivery and shipping dates use DateTime like DO_Date, so the same range
                // limit applies. Time parts finer than the datetime type's precision are rounded
                // by SQL Server.
                case "DO_DateLivrRealisee":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivrRealisee == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DateLivrRealisee;
                    break;
                case "DO_DateExpedition":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateExpedition == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DateExpedition;
                    break;
                case "DO_FactureFrs":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_FactureFrs;
                    break;
                case "DO_PieceOrig":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_PieceOrig;
                    break;
                case "DO_GUID":
                    // UniqueIdentifier takes the boxed Guid directly. A null DO_GUID is sent as
                    // NULL rather than as Guid.Empty, and no new identifier is generated here.
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_GUID == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_GUID;
                    break;
                case "DO_EStatut":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_EStatut == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_EStatut;
                    break;
                case "DO_DemandeRegul":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_DemandeRegul;
                    break;
                case "ET_No":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.ET_No;
                    break;
                case "DO_Valide":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Valide;
                    break;
                case "DO_Coffre":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_Coffre;
                    break;
                case "DO_CodeTaxe1":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_CodeTaxe1;
                    break;
                case "DO_CodeTaxe2":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_CodeTaxe2;
                    break;
                case "DO_CodeTaxe3":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_CodeTaxe3;
                    break;
                // DO_TotalHT is written as given. It is not recomputed from the tax or fee
                // amounts, so it changes only when the caller sets it.
                case "DO_TotalHT":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_TotalHT;
                    break;
                case "DO_StatutBAP":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutBAP == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.DO_StatutBAP;
                    break;
                case "cbCreateur":
                    // cbCreateur is sent as Char, like DO_Heure, while the other string columns
                    // use VarChar.
                    param.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbCreateur;
                    break;
                case "cbModification":
                    // SmallDateTime is narrower than the DateTime used for the other date columns.
                    // SQL Server stores it to the minute over a shorter range, so a cbModification
                    // of 10:15:45 is stored as 10:16, and a value beyond that range fails when the
                    // command runs.
                    param.SqlDbType = SqlDbType.SmallDateTime;
                    if (item.cbModification == null)
                        param.Value = System.DBNull.Value;
                    else
                        param.Value = item.cbModification;
                    break;
                // Any name not listed returns null instead of throwing, including a column this
                // entity lacks or a listed name in different letter case. A caller has to skip or
                // reject a null result itself.
                default:
                    return null;
            }
            // This line is reached only from a matched case. The returned parameter therefore
            // always carries a name, a SqlDbType and a non-null Value, which is either the
            // property's boxed value or DBNull.Value.
            return param;
        }
    }
}
