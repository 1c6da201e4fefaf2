/*
 * Converts between rows of the F_DOCENTETE table and F_DOCENTETE objects for the SageRepositoryV1
 * base class, in both directions. GetTableName supplies the table name. GetObjectFromDataRow turns
 * one DataRow into a model: each column becomes null when it holds DBNull, and otherwise is
 * unboxed to its nullable CLR type. GetSqlParameter goes the other way for a single named column,
 * building one typed SqlParameter from a model. The SQL type chosen for each column matches the
 * CLR type read for it, so a value read and then written back keeps its type. The context given at
 * construction goes straight to the base class, and this class keeps no state of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

namespace Veldevo.SageFramework.Dal._100C_V6.Repository
{
    /// <summary>
    /// Both methods cover the same columns in the same order: every column read from a row has a
    /// matching case in the switch. Adding a column therefore means changing the initializer, the
    /// switch and the model together, or the column will travel in one direction only.
    /// </summary>
    internal class F_DOCENTETERepository : SageRepositoryV1<F_DOCENTETE>
    {
        /// <summary>
        /// Holds no state of its own; the context passes unchanged to the base constructor, which
        /// owns it from there.
        /// </summary>
        public F_DOCENTETERepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Gives the base class the table name as a literal, so it does not depend on the class
        /// name or the namespace.
        /// </summary>
        public override string GetTableName()
        {
            // The name must match the real table exactly, since it is the only place this
            // repository states which table it serves.
            return "F_DOCENTETE";
        }

        /// <summary>
        /// Builds a model from one row without querying anything itself; the caller supplies a row
        /// whose table has every column named below.
        /// </summary>
        public override F_DOCENTETE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is the first assignment in the initializer, and initializer
            // assignments run in written order, so the flag is already true when each column value
            // is set. Every column is looked up by name, so a row lacking any of them throws
            // before a model is returned. The casts unbox, so each value must be boxed as exactly
            // that type: a column holding an int where short? is expected throws
            // InvalidCastException. Strings use the reversed test, but the result is the same,
            // with DBNull giving null.
            var model = new F_DOCENTETE
            {
                IsInitializing = true,
                DO_Domaine = (dataRow["DO_Domaine"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Domaine"],
                DO_Type = (dataRow["DO_Type"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Type"],
                DO_Piece = (dataRow["DO_Piece"] != DBNull.Value) ? (string)dataRow["DO_Piece"] : null,
                DO_Date = (dataRow["DO_Date"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_Date"],
                DO_Ref = (dataRow["DO_Ref"] != DBNull.Value) ? (string)dataRow["DO_Ref"] : null,
                DO_Tiers = (dataRow["DO_Tiers"] != DBNull.Value) ? (string)dataRow["DO_Tiers"] : null,
                CO_No = (dataRow["CO_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_No"],
                DO_Period = (dataRow["DO_Period"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Period"],
                DO_Devise = (dataRow["DO_Devise"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Devise"],
                DO_Cours = (dataRow["DO_Cours"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_Cours"],
                DE_No = (dataRow["DE_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["DE_No"],
                LI_No = (dataRow["LI_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["LI_No"],
                CT_NumPayeur = (dataRow["CT_NumPayeur"] != DBNull.Value) ? (string)dataRow["CT_NumPayeur"] : null,
                DO_Expedit = (dataRow["DO_Expedit"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Expedit"],
                DO_NbFacture = (dataRow["DO_NbFacture"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_NbFacture"],
                DO_BLFact = (dataRow["DO_BLFact"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_BLFact"],
                DO_TxEscompte = (dataRow["DO_TxEscompte"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_TxEscompte"],
                DO_Reliquat = (dataRow["DO_Reliquat"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Reliquat"],
                DO_Imprim = (dataRow["DO_Imprim"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Imprim"],
                CA_Num = (dataRow["CA_Num"] != DBNull.Value) ? (string)dataRow["CA_Num"] : null,
                DO_Coord01 = (dataRow["DO_Coord01"] != DBNull.Value) ? (string)dataRow["DO_Coord01"] : null,
                DO_Coord02 = (dataRow["DO_Coord02"] != DBNull.Value) ? (string)dataRow["DO_Coord02"] : null,
                DO_Coord03 = (dataRow["DO_Coord03"] != DBNull.Value) ? (string)dataRow["DO_Coord03"] : null,
                DO_Coord04 = (dataRow["DO_Coord04"] != DBNull.Value) ? (string)dataRow["DO_Coord04"] : null,
                DO_Souche = (dataRow["DO_Souche"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Souche"],
                DO_DateLivr = (dataRow["DO_DateLivr"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DateLivr"],
                DO_Condition = (dataRow["DO_Condition"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Condition"],
                DO_Tarif = (dataRow["DO_Tarif"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Tarif"],
                DO_Colisage = (dataRow["DO_Colisage"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Colisage"],
                DO_TypeColis = (dataRow["DO_TypeColis"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeColis"],
                DO_Transaction = (dataRow["DO_Transaction"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Transaction"],
                DO_Langue = (dataRow["DO_Langue"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Langue"],
                DO_Ecart = (dataRow["DO_Ecart"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_Ecart"],
                DO_Regime = (dataRow["DO_Regime"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Regime"],
                N_CatCompta = (dataRow["N_CatCompta"] == DBNull.Value) ? (short?)null : (short?)dataRow["N_CatCompta"],
                DO_Ventile = (dataRow["DO_Ventile"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Ventile"],
                AB_No = (dataRow["AB_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["AB_No"],
                DO_DebutAbo = (dataRow["DO_DebutAbo"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DebutAbo"],
                DO_FinAbo = (dataRow["DO_FinAbo"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_FinAbo"],
                DO_DebutPeriod =
                    (dataRow["DO_DebutPeriod"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_DebutPeriod"],
                DO_FinPeriod =
                    (dataRow["DO_FinPeriod"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["DO_FinPeriod"],
                CG_Num = (dataRow["CG_Num"] != DBNull.Value) ? (string)dataRow["CG_Num"] : null,
                DO_Statut = (dataRow["DO_Statut"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Statut"],
                DO_Heure = (dataRow["DO_Heure"] != DBNull.Value) ? (string)dataRow["DO_Heure"] : null,
                CA_No = (dataRow["CA_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["CA_No"],
                CO_NoCaissier = (dataRow["CO_NoCaissier"] == DBNull.Value) ? (int?)null : (int?)dataRow["CO_NoCaissier"],
                DO_Transfere = (dataRow["DO_Transfere"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Transfere"],
                DO_Cloture = (dataRow["DO_Cloture"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Cloture"],
                DO_NoWeb = (dataRow["DO_NoWeb"] != DBNull.Value) ? (string)dataRow["DO_NoWeb"] : null,
                DO_Attente = (dataRow["DO_Attente"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Attente"],
                DO_Provenance = (dataRow["DO_Provenance"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Provenance"],
                CA_NumIFRS = (dataRow["CA_NumIFRS"] != DBNull.Value) ? (string)dataRow["CA_NumIFRS"] : null,
                MR_No = (dataRow["MR_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["MR_No"],
                DO_TypeFrais = (dataRow["DO_TypeFrais"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeFrais"],
                DO_ValFrais = (dataRow["DO_ValFrais"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_ValFrais"],
                DO_TypeLigneFrais =
                    (dataRow["DO_TypeLigneFrais"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeLigneFrais"],
                DO_TypeFranco =
                    (dataRow["DO_TypeFranco"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeFranco"],
                DO_ValFranco =
                    (dataRow["DO_ValFranco"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_ValFranco"],
                DO_TypeLigneFranco =
                    (dataRow["DO_TypeLigneFranco"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeLigneFranco"],
                DO_Taxe1 = (dataRow["DO_Taxe1"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_Taxe1"],
                DO_TypeTaux1 = (dataRow["DO_TypeTaux1"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux1"],
                DO_TypeTaxe1 = (dataRow["DO_TypeTaxe1"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe1"],
                DO_Taxe2 = (dataRow["DO_Taxe2"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_Taxe2"],
                DO_TypeTaux2 = (dataRow["DO_TypeTaux2"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux2"],
                DO_TypeTaxe2 = (dataRow["DO_TypeTaxe2"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe2"],
                DO_Taxe3 = (dataRow["DO_Taxe3"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_Taxe3"],
                DO_TypeTaux3 = (dataRow["DO_TypeTaux3"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaux3"],
                DO_TypeTaxe3 = (dataRow["DO_TypeTaxe3"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTaxe3"],
                DO_MajCpta = (dataRow["DO_MajCpta"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_MajCpta"],
                DO_Motif = (dataRow["DO_Motif"] != DBNull.Value) ? (string)dataRow["DO_Motif"] : null,
                CT_NumCentrale = (dataRow["CT_NumCentrale"] != DBNull.Value) ? (string)dataRow["CT_NumCentrale"] : null,
                DO_Contact = (dataRow["DO_Contact"] != DBNull.Value) ? (string)dataRow["DO_Contact"] : null,
                DO_FactureElec = (dataRow["DO_FactureElec"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_FactureElec"],
                DO_TypeTransac =
                    (dataRow["DO_TypeTransac"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeTransac"],
                DO_DateLivrRealisee = (dataRow["DO_DateLivrRealisee"] == DBNull.Value)
                    ? (DateTime?)null
                    : (DateTime?)dataRow["DO_DateLivrRealisee"],
                DO_DateExpedition = (dataRow["DO_DateExpedition"] == DBNull.Value)
                    ? (DateTime?)null
                    : (DateTime?)dataRow["DO_DateExpedition"],
                DO_FactureFrs = (dataRow["DO_FactureFrs"] != DBNull.Value) ? (string)dataRow["DO_FactureFrs"] : null,
                DO_PieceOrig = (dataRow["DO_PieceOrig"] != DBNull.Value) ? (string)dataRow["DO_PieceOrig"] : null,
                DO_GUID = (dataRow["DO_GUID"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_GUID"],
                DO_EStatut = (dataRow["DO_EStatut"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_EStatut"],
                DO_DemandeRegul =
                    (dataRow["DO_DemandeRegul"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_DemandeRegul"],
                ET_No = (dataRow["ET_No"] == DBNull.Value) ? (int?)null : (int?)dataRow["ET_No"],
                DO_Valide = (dataRow["DO_Valide"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Valide"],
                DO_Coffre = (dataRow["DO_Coffre"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Coffre"],
                DO_CodeTaxe1 = (dataRow["DO_CodeTaxe1"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe1"] : null,
                DO_CodeTaxe2 = (dataRow["DO_CodeTaxe2"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe2"] : null,
                DO_CodeTaxe3 = (dataRow["DO_CodeTaxe3"] != DBNull.Value) ? (string)dataRow["DO_CodeTaxe3"] : null,
                DO_TotalHT = (dataRow["DO_TotalHT"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_TotalHT"],
                DO_StatutBAP = (dataRow["DO_StatutBAP"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_StatutBAP"],
                cbCreateur = (dataRow["cbCreateur"] != DBNull.Value) ? (string)dataRow["cbCreateur"] : null,
                cbModification = (dataRow["cbModification"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbModification"],
                DO_Escompte = (dataRow["DO_Escompte"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Escompte"],
                DO_DocType = (dataRow["DO_DocType"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_DocType"],
                DO_TypeCalcul =
                    (dataRow["DO_TypeCalcul"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_TypeCalcul"],
                DO_FactureFile =
                    (dataRow["DO_FactureFile"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_FactureFile"],
                cbCreation = (dataRow["cbCreation"] == DBNull.Value) ? (DateTime?)null : (DateTime?)dataRow["cbCreation"],
                cbCreationUser = (dataRow["cbCreationUser"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["cbCreationUser"],
                DO_TotalHTNet = (dataRow["DO_TotalHTNet"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_TotalHTNet"],
                DO_TotalTTC = (dataRow["DO_TotalTTC"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_TotalTTC"],
                DO_NetAPayer = (dataRow["DO_NetAPayer"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_NetAPayer"],
                DO_MontantRegle =
                    (dataRow["DO_MontantRegle"] == DBNull.Value) ? (decimal?)null : (decimal?)dataRow["DO_MontantRegle"],
                DO_RefPaiement =
                    (dataRow["DO_RefPaiement"] == DBNull.Value) ? (Guid?)null : (Guid?)dataRow["DO_RefPaiement"],
                DO_AdressePaiement =
                    (dataRow["DO_AdressePaiement"] != DBNull.Value) ? (string)dataRow["DO_AdressePaiement"] : null,
                DO_PaiementLigne =
                    (dataRow["DO_PaiementLigne"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_PaiementLigne"],
                DO_MotifDevis =
                    (dataRow["DO_MotifDevis"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_MotifDevis"],
                DO_Conversion = (dataRow["DO_Conversion"] == DBNull.Value) ? (short?)null : (short?)dataRow["DO_Conversion"]
            };
            // The flag is cleared only after every property has been assigned, so it stays true
            // for the whole load and goes back to false before the caller ever sees the model.
            model.IsInitializing = false;
            // The model is returned with all of its column properties set, null wherever the row
            // held DBNull.
            return model;
        }

        /// <summary>
        /// Builds one parameter for one column per call; a caller needing several columns calls
        /// once per field name. Each case sets the SqlDbType that matches the property's CLR type:
        /// short? becomes SmallInt, int? becomes Int, decimal? becomes Decimal, DateTime? becomes
        /// DateTime, Guid? becomes UniqueIdentifier, and string becomes VarChar or Char.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_DOCENTETE item)
        {
            // The parameter name is '@' followed by the field name after
            // TextHelper.RemoveDiacritics, while the switch below tests the raw field name. The
            // SQL text built elsewhere must use the same transformed name. The parameter is
            // created before the switch, so an unknown name still allocates one that is then
            // dropped.
            var parameter = new SqlParameter { ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName)) };
            // A switch on a string compares ordinally and is case-sensitive, so only the exact
            // spellings below match. Each case sets a type and a value and then breaks to the
            // shared return.
            switch (fieldName)
            {
                // A null property is sent as DBNull.Value rather than null, because SqlClient
                // treats a null Value as a parameter that was not supplied at all. Otherwise the
                // short? is boxed as a plain short, so a value of 0 arrives as 0 and stays
                // distinct from SQL NULL.
                case "DO_Domaine":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Domaine == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Domaine;
                    break;
                // Round trip example: a row with DBNull here gives a null DO_Type, and this case
                // turns that null back into DBNull.Value, so NULL survives reading and writing.
                case "DO_Type":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Type;
                    break;
                // First string case. No Size is set, so the length sent follows the string itself.
                // An empty string is not null, so it is sent as an empty value rather than as
                // DBNull.
                case "DO_Piece":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Piece == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Piece;
                    break;
                // SQL datetime covers a narrower range than .NET DateTime, so a DateTime outside
                // that range fails when the command runs, not here.
                case "DO_Date":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_Date == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Date;
                    break;
                case "DO_Ref":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Ref == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Ref;
                    break;
                // The string is passed as it stands, with no trimming or case change, so any
                // padding or casing in the model reaches the database unchanged.
                case "DO_Tiers":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Tiers == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Tiers;
                    break;
                // First Int case: a non-null int? boxes to a plain int, which fits SqlDbType.Int
                // with no conversion. Its range is enforced by the int type on the model.
                case "CO_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CO_No;
                    break;
                case "DO_Period":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Period == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Period;
                    break;
                case "DO_Devise":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Devise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Devise;
                    break;
                // Precision and Scale are left unset, so SqlClient takes them from the decimal
                // value itself: 1.2345m goes out with scale 4.
                case "DO_Cours":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Cours == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Cours;
                    break;
                case "DE_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.DE_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DE_No;
                    break;
                case "LI_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.LI_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.LI_No;
                    break;
                // Handled exactly like the other string columns: null becomes DBNull.Value and any
                // other string, including an empty one, is sent as given.
                case "CT_NumPayeur":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumPayeur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_NumPayeur;
                    break;
                case "DO_Expedit":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Expedit == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Expedit;
                    break;
                case "DO_NbFacture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_NbFacture == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_NbFacture;
                    break;
                case "DO_BLFact":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_BLFact == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_BLFact;
                    break;
                // Example: a DO_TxEscompte of 2.5m gives a Decimal parameter holding the boxed
                // decimal 2.5, while null gives DBNull.Value.
                case "DO_TxEscompte":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TxEscompte == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TxEscompte;
                    break;
                case "DO_Reliquat":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Reliquat == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Reliquat;
                    break;
                case "DO_Imprim":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Imprim == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Imprim;
                    break;
                // CA_Num is a string sent as VarChar. It is unrelated to CA_No further down, which
                // is an int; the ordinal switch never confuses the two labels.
                case "CA_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_Num == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CA_Num;
                    break;
                // The four coordinate columns are four separate cases, each building its own
                // parameter. Nothing here ties them together or checks them against each other.
                case "DO_Coord01":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord01 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Coord01;
                    break;
                case "DO_Coord02":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord02 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Coord02;
                    break;
                case "DO_Coord03":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord03 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Coord03;
                    break;
                case "DO_Coord04":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Coord04 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Coord04;
                    break;
                // Treated the same way as the other short? columns: SmallInt, with null sent as
                // DBNull.Value. The short type on the model already keeps the value within
                // SmallInt range.
                case "DO_Souche":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Souche == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Souche;
                    break;
                // Same DateTime handling as DO_Date. Nothing checks this date against DO_Date or
                // any other date.
                case "DO_DateLivr":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivr == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DateLivr;
                    break;
                case "DO_Condition":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Condition == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Condition;
                    break;
                case "DO_Tarif":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Tarif == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Tarif;
                    break;
                case "DO_Colisage":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Colisage == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Colisage;
                    break;
                case "DO_TypeColis":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeColis == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeColis;
                    break;
                case "DO_Transaction":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transaction == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Transaction;
                    break;
                case "DO_Langue":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Langue == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Langue;
                    break;
                case "DO_Ecart":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Ecart == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Ecart;
                    break;
                case "DO_Regime":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Regime == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Regime;
                    break;
                // The name lacks the DO_ prefix but follows the same SmallInt pattern; the switch
                // matches full names only, so no prefix is assumed.
                case "N_CatCompta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_CatCompta == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.N_CatCompta;
                    break;
                case "DO_Ventile":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Ventile == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Ventile;
                    break;
                // Int column. A null AB_No is sent as DBNull.Value, never as 0, so 'no value' and
                // 0 stay different in the table.
                case "AB_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.AB_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.AB_No;
                    break;
                // Start and end columns are written one at a time and never compared, so an end
                // before its start passes through unchanged.
                case "DO_DebutAbo":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutAbo == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DebutAbo;
                    break;
                case "DO_FinAbo":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinAbo == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_FinAbo;
                    break;
                case "DO_DebutPeriod":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DebutPeriod == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DebutPeriod;
                    break;
                case "DO_FinPeriod":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_FinPeriod == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_FinPeriod;
                    break;
                case "CG_Num":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_Num == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_Num;
                    break;
                case "DO_Statut":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Statut == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Statut;
                    break;
                // One of only two string columns sent as SqlDbType.Char, fixed-length, instead of
                // VarChar. Both are read back as a string in GetObjectFromDataRow.
                case "DO_Heure":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.DO_Heure == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Heure;
                    break;
                // Int case for CA_No. Because the switch compares whole strings, this label and
                // CA_Num or CA_NumIFRS never match each other's names.
                case "CA_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CA_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CA_No;
                    break;
                // Same Int pattern as CO_No, kept as its own case so each field name maps to its
                // own property.
                case "CO_NoCaissier":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.CO_NoCaissier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CO_NoCaissier;
                    break;
                case "DO_Transfere":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Transfere == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Transfere;
                    break;
                case "DO_Cloture":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Cloture == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Cloture;
                    break;
                // String sent as VarChar; null gives DBNull.Value and any other string, including
                // an empty one, is passed as given.
                case "DO_NoWeb":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_NoWeb == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_NoWeb;
                    break;
                case "DO_Attente":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Attente == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Attente;
                    break;
                case "DO_Provenance":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Provenance == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Provenance;
                    break;
                // Another VarChar string case; unrelated to CA_Num beyond the shared prefix, since
                // switch matching is exact.
                case "CA_NumIFRS":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CA_NumIFRS == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CA_NumIFRS;
                    break;
                case "MR_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.MR_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.MR_No;
                    break;
                // Type columns such as this one are SmallInt, while the matching amount columns
                // (DO_ValFrais, DO_ValFranco) are Decimal. The two are written independently and
                // never checked against each other.
                case "DO_TypeFrais":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFrais == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeFrais;
                    break;
                case "DO_ValFrais":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFrais == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_ValFrais;
                    break;
                case "DO_TypeLigneFrais":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFrais == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeLigneFrais;
                    break;
                case "DO_TypeFranco":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeFranco == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeFranco;
                    break;
                // Decimal amount sent at the precision of its own value, like DO_Cours; a null
                // amount is sent as DBNull.Value, not as zero.
                case "DO_ValFranco":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_ValFranco == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_ValFranco;
                    break;
                case "DO_TypeLigneFranco":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeLigneFranco == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeLigneFranco;
                    break;
                // The three tax groups each use three cases: the Decimal amount, then two SmallInt
                // type columns. Each is written independently of the others.
                case "DO_Taxe1":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Taxe1;
                    break;
                case "DO_TypeTaux1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaux1;
                    break;
                case "DO_TypeTaxe1":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaxe1;
                    break;
                // Second tax amount, handled exactly like DO_Taxe1, with its own case and
                // parameter.
                case "DO_Taxe2":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Taxe2;
                    break;
                case "DO_TypeTaux2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaux2;
                    break;
                case "DO_TypeTaxe2":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaxe2;
                    break;
                case "DO_Taxe3":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_Taxe3 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Taxe3;
                    break;
                case "DO_TypeTaux3":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaux3 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaux3;
                    break;
                case "DO_TypeTaxe3":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTaxe3 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTaxe3;
                    break;
                // SmallInt with the usual null handling; the stored value comes straight from the
                // model with no change.
                case "DO_MajCpta":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MajCpta == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_MajCpta;
                    break;
                case "DO_Motif":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Motif == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Motif;
                    break;
                case "CT_NumCentrale":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CT_NumCentrale == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CT_NumCentrale;
                    break;
                case "DO_Contact":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_Contact == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Contact;
                    break;
                // Treated the same way as the other SmallInt columns; nothing here checks which
                // values the column accepts.
                case "DO_FactureElec":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_FactureElec == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_FactureElec;
                    break;
                case "DO_TypeTransac":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeTransac == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeTransac;
                    break;
                // DateTime like the other date columns, with the same range limit when the command
                // runs.
                case "DO_DateLivrRealisee":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateLivrRealisee == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DateLivrRealisee;
                    break;
                case "DO_DateExpedition":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.DO_DateExpedition == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DateExpedition;
                    break;
                case "DO_FactureFrs":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_FactureFrs == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_FactureFrs;
                    break;
                case "DO_PieceOrig":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_PieceOrig == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_PieceOrig;
                    break;
                // First UniqueIdentifier case: a non-null Guid? boxes to a plain Guid, which
                // SqlClient sends as a uniqueidentifier value.
                case "DO_GUID":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_GUID == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_GUID;
                    break;
                case "DO_EStatut":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_EStatut == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_EStatut;
                    break;
                case "DO_DemandeRegul":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DemandeRegul == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DemandeRegul;
                    break;
                case "ET_No":
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.ET_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.ET_No;
                    break;
                case "DO_Valide":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Valide == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Valide;
                    break;
                case "DO_Coffre":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Coffre == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Coffre;
                    break;
                // The three tax code columns are VarChar strings, kept separate from the Decimal
                // tax amounts above.
                case "DO_CodeTaxe1":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe1 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_CodeTaxe1;
                    break;
                case "DO_CodeTaxe2":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe2 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_CodeTaxe2;
                    break;
                case "DO_CodeTaxe3":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_CodeTaxe3 == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_CodeTaxe3;
                    break;
                // The total is sent as stored on the model; nothing here recomputes it from line
                // amounts or taxes.
                case "DO_TotalHT":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHT == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TotalHT;
                    break;
                case "DO_StatutBAP":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_StatutBAP == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_StatutBAP;
                    break;
                // Char, like DO_Heure, rather than VarChar; a null creator is sent as
                // DBNull.Value.
                case "cbCreateur":
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    break;
                // Sent from the model like any other DateTime; nothing here fills in the current
                // time.
                case "cbModification":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbModification;
                    break;
                case "DO_Escompte":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Escompte == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Escompte;
                    break;
                case "DO_DocType":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_DocType == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_DocType;
                    break;
                case "DO_TypeCalcul":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_TypeCalcul == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TypeCalcul;
                    break;
                // UniqueIdentifier like DO_GUID; the model's Guid? is read as Guid? in
                // GetObjectFromDataRow, so the round trip keeps its type.
                case "DO_FactureFile":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_FactureFile == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_FactureFile;
                    break;
                // Same handling as cbModification: the model's value, or DBNull.Value when it is
                // null.
                case "cbCreation":
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreation;
                    break;
                // Guid column, not a string, so it uses UniqueIdentifier even though it sits among
                // the cb columns.
                case "cbCreationUser":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreationUser;
                    break;
                case "DO_TotalHTNet":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalHTNet == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TotalHTNet;
                    break;
                // The totals (DO_TotalHTNet, DO_TotalTTC, DO_NetAPayer) are separate Decimal
                // cases. No relation among them is enforced here.
                case "DO_TotalTTC":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_TotalTTC == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_TotalTTC;
                    break;
                case "DO_NetAPayer":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_NetAPayer == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_NetAPayer;
                    break;
                // Decimal amount passed through unchanged; a null amount becomes DBNull.Value
                // rather than 0.
                case "DO_MontantRegle":
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.DO_MontantRegle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_MontantRegle;
                    break;
                // Third Guid column, handled like DO_GUID and DO_FactureFile.
                case "DO_RefPaiement":
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.DO_RefPaiement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_RefPaiement;
                    break;
                // Long or short, the string goes out as VarChar with its length taken from the
                // value.
                case "DO_AdressePaiement":
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.DO_AdressePaiement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_AdressePaiement;
                    break;
                case "DO_PaiementLigne":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_PaiementLigne == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_PaiementLigne;
                    break;
                case "DO_MotifDevis":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_MotifDevis == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_MotifDevis;
                    break;
                // Last column case, in the same position as the last initializer entry in
                // GetObjectFromDataRow; a new column belongs after it in both places.
                case "DO_Conversion":
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.DO_Conversion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.DO_Conversion;
                    break;
                // Any name not listed, including a spelling with different case such as
                // "do_piece", reaches this branch.
                default:
                    // The caller gets null instead of a parameter and must check for it, since
                    // this method throws no exception for an unknown field.
                    return null;
            }
            // Reached only through a matched case's break, so the parameter returned always has
            // both SqlDbType and Value set.
            return parameter;
        }
    }
}
