/*
 * Converts rows of the F_BANQUE table into F_BANQUE objects, and turns single object properties
 * back into SQL Server command parameters. GetObjectFromDataRow reads a DataRow column by column
 * by name. It maps DBNull to C# null and unboxes each other value into the property's CLR type,
 * with IsInitializing raised for the whole fill. GetSqlParameter goes the other way for one
 * property name: it picks the SqlDbType that pairs with that property's CLR type and writes
 * DBNull.Value when the property is null. The two methods share no state and agree only through
 * the column names, the property names and the type pairing, so a column added or retyped in one
 * needs the same change in the other. GetTableName returns the table name as a fixed literal.
 */
using Veldevo.SageFramework.Dal._100C_V7.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    /// <summary>
    /// Declares no fields, so its behaviour lives entirely in the three overrides below, and each
    /// of them depends only on its arguments. One instance can therefore convert any number of rows
    /// and items in any order. The generic argument binds the base repository to the F_BANQUE type
    /// that these overrides build and read.
    /// </summary>
    internal class F_BANQUERepository : SageRepositoryV1<F_BANQUE>
    {
        /// <summary>
        /// The context goes straight to the base constructor and is not stored here, so no member
        /// of this class touches a connection or command itself; its own work is conversion between
        /// rows, objects and parameters.
        /// </summary>
        public F_BANQUERepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// The name is a literal and is not derived from the DTO type. Renaming the F_BANQUE class
        /// or this repository leaves it unchanged, and a renamed table needs this string edited by
        /// hand.
        /// </summary>
        public override string GetTableName() => "F_BANQUE";

        /// <summary>
        /// Builds one DTO from one row by looking up each column by name through the DataRow
        /// indexer. The row's table must contain every column named below, or the indexer throws
        /// ArgumentException at the first missing one; extra columns are ignored. Each nullable
        /// column is tested against DBNull before it is read, so it is looked up twice. The casts
        /// are unboxing conversions, so each one needs exactly the CLR type the provider put in the
        /// row.
        /// </summary>
        public override F_BANQUE GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before the first property is set and lowered only after the
            // last one. Any code on the DTO that consults this flag therefore sees every
            // assignment below as part of loading. If a cast throws midway, the method exits with
            // the flag still raised, but the half-filled object is never returned.
            F_BANQUE item = new F_BANQUE() { IsInitializing = true };
            // BQ_No is the only column read without a DBNull test, so the row must hold a value
            // there. A DBNull makes the (int) unboxing throw InvalidCastException. So does a value
            // boxed as any type other than Int32, such as Int16 or Int64, even when the number
            // would fit.
            item.BQ_No = (int)dataRow["BQ_No"];
            // Pattern for all the nullable columns that follow: DBNull.Value is a single shared
            // instance, so the != test is a reference comparison that tells a database NULL apart
            // from a stored value. NULL becomes null and anything else is cast. An empty string is
            // not DBNull, so an empty column comes back as an empty string, not null.
            // GetSqlParameter sends it back the same way, so the two stay distinct across a round
            // trip.
            item.BQ_Intitule = dataRow["BQ_Intitule"] != DBNull.Value ? (string)dataRow["BQ_Intitule"] : null;
            item.BQ_Adresse = dataRow["BQ_Adresse"] != DBNull.Value ? (string)dataRow["BQ_Adresse"] : null;
            item.BQ_Complement = dataRow["BQ_Complement"] != DBNull.Value ? (string)dataRow["BQ_Complement"] : null;
            item.BQ_CodePostal = dataRow["BQ_CodePostal"] != DBNull.Value ? (string)dataRow["BQ_CodePostal"] : null;
            item.BQ_Ville = dataRow["BQ_Ville"] != DBNull.Value ? (string)dataRow["BQ_Ville"] : null;
            item.BQ_CodeRegion = dataRow["BQ_CodeRegion"] != DBNull.Value ? (string)dataRow["BQ_CodeRegion"] : null;
            item.BQ_Pays = dataRow["BQ_Pays"] != DBNull.Value ? (string)dataRow["BQ_Pays"] : null;
            item.BQ_Contact = dataRow["BQ_Contact"] != DBNull.Value ? (string)dataRow["BQ_Contact"] : null;
            item.BQ_Abrege = dataRow["BQ_Abrege"] != DBNull.Value ? (string)dataRow["BQ_Abrege"] : null;
            // The (short?) cast only succeeds when the provider boxed an Int16, which is what a
            // SQL smallint column yields. A column of any other integer type throws
            // InvalidCastException here rather than being narrowed, even when its values all fit
            // in a short. Example: a boxed Int16 of 2 gives BQ_ModeRemise = 2, while a boxed Int32
            // of 2 throws.
            item.BQ_ModeRemise = dataRow["BQ_ModeRemise"] != DBNull.Value ? (short?)dataRow["BQ_ModeRemise"] : null;
            item.BQ_BordRemise = dataRow["BQ_BordRemise"] != DBNull.Value ? (short?)dataRow["BQ_BordRemise"] : null;
            // A SQL datetime column comes back as a boxed DateTime with Kind Unspecified, since
            // the column holds no time zone. The value is assigned as read, with no conversion to
            // local time or UTC.
            item.BQ_DaillyDateConv = dataRow["BQ_DaillyDateConv"] != DBNull.Value ? (DateTime?)dataRow["BQ_DaillyDateConv"] : null;
            // The Dailly block mixes types: BQ_DaillyDateConv just above is DateTime? and the
            // columns from here to BQ_DaillyRCS are strings. Each line's cast has to be checked
            // against its own column rather than copied from the line next to it.
            item.BQ_DaillyNatJur = dataRow["BQ_DaillyNatJur"] != DBNull.Value ? (string)dataRow["BQ_DaillyNatJur"] : null;
            item.BQ_DaillyAdresse = dataRow["BQ_DaillyAdresse"] != DBNull.Value ? (string)dataRow["BQ_DaillyAdresse"] : null;
            item.BQ_DaillyComplement = dataRow["BQ_DaillyComplement"] != DBNull.Value ? (string)dataRow["BQ_DaillyComplement"] : null;
            item.BQ_DaillyCodePostal = dataRow["BQ_DaillyCodePostal"] != DBNull.Value ? (string)dataRow["BQ_DaillyCodePostal"] : null;
            item.BQ_DaillyVille = dataRow["BQ_DaillyVille"] != DBNull.Value ? (string)dataRow["BQ_DaillyVille"] : null;
            item.BQ_DaillyRCS = dataRow["BQ_DaillyRCS"] != DBNull.Value ? (string)dataRow["BQ_DaillyRCS"] : null;
            item.BQ_BIC = dataRow["BQ_BIC"] != DBNull.Value ? (string)dataRow["BQ_BIC"] : null;
            item.BQ_CodeIdent = dataRow["BQ_CodeIdent"] != DBNull.Value ? (string)dataRow["BQ_CodeIdent"] : null;
            // BQ_Achat and BQ_Remise are read as short? although they sit between text columns.
            // Like every short? here, they need a smallint column, and a NULL stays null rather
            // than becoming 0, so a zero and an unset value remain distinguishable.
            item.BQ_Achat = dataRow["BQ_Achat"] != DBNull.Value ? (short?)dataRow["BQ_Achat"] : null;
            item.BQ_Remise = dataRow["BQ_Remise"] != DBNull.Value ? (short?)dataRow["BQ_Remise"] : null;
            // The nine BQ_DO columns, BQ_DOAdresse through BQ_DOCle, are all read with the short?
            // cast. Names that look textual, such as BQ_DOAdresse or BQ_DOVille, still carry
            // 16-bit integers in this code, and GetSqlParameter sends them back as SmallInt.
            item.BQ_DOAdresse = dataRow["BQ_DOAdresse"] != DBNull.Value ? (short?)dataRow["BQ_DOAdresse"] : null;
            item.BQ_DOVille = dataRow["BQ_DOVille"] != DBNull.Value ? (short?)dataRow["BQ_DOVille"] : null;
            item.BQ_DOCodePostal = dataRow["BQ_DOCodePostal"] != DBNull.Value ? (short?)dataRow["BQ_DOCodePostal"] : null;
            item.BQ_DOSiret = dataRow["BQ_DOSiret"] != DBNull.Value ? (short?)dataRow["BQ_DOSiret"] : null;
            item.BQ_DOCodeIdent = dataRow["BQ_DOCodeIdent"] != DBNull.Value ? (short?)dataRow["BQ_DOCodeIdent"] : null;
            item.BQ_DOAgenceVille = dataRow["BQ_DOAgenceVille"] != DBNull.Value ? (short?)dataRow["BQ_DOAgenceVille"] : null;
            item.BQ_DOAgenceCP = dataRow["BQ_DOAgenceCP"] != DBNull.Value ? (short?)dataRow["BQ_DOAgenceCP"] : null;
            item.BQ_DOTypeIdent = dataRow["BQ_DOTypeIdent"] != DBNull.Value ? (short?)dataRow["BQ_DOTypeIdent"] : null;
            item.BQ_DOCle = dataRow["BQ_DOCle"] != DBNull.Value ? (short?)dataRow["BQ_DOCle"] : null;
            // The nine BQ_VT columns from BQ_VTAdresse to BQ_VTInstruction are also short?. That
            // includes BQ_VTDateAchat and BQ_VTTauxChange, so nothing here parses a date or a
            // rate. Each needs a boxed Int16 in the row.
            item.BQ_VTAdresse = dataRow["BQ_VTAdresse"] != DBNull.Value ? (short?)dataRow["BQ_VTAdresse"] : null;
            item.BQ_VTVille = dataRow["BQ_VTVille"] != DBNull.Value ? (short?)dataRow["BQ_VTVille"] : null;
            item.BQ_VTCodePostal = dataRow["BQ_VTCodePostal"] != DBNull.Value ? (short?)dataRow["BQ_VTCodePostal"] : null;
            item.BQ_VTSiret = dataRow["BQ_VTSiret"] != DBNull.Value ? (short?)dataRow["BQ_VTSiret"] : null;
            item.BQ_VTPays = dataRow["BQ_VTPays"] != DBNull.Value ? (short?)dataRow["BQ_VTPays"] : null;
            item.BQ_VTContrat = dataRow["BQ_VTContrat"] != DBNull.Value ? (short?)dataRow["BQ_VTContrat"] : null;
            item.BQ_VTDateAchat = dataRow["BQ_VTDateAchat"] != DBNull.Value ? (short?)dataRow["BQ_VTDateAchat"] : null;
            item.BQ_VTTauxChange = dataRow["BQ_VTTauxChange"] != DBNull.Value ? (short?)dataRow["BQ_VTTauxChange"] : null;
            item.BQ_VTInstruction = dataRow["BQ_VTInstruction"] != DBNull.Value ? (short?)dataRow["BQ_VTInstruction"] : null;
            // The six BQ_BB columns and the six BQ_BI columns after them follow the same short?
            // pattern. BQ_BBBIC and BQ_BIBIC are integers here, unlike the text column BQ_BIC read
            // earlier, so lines for the three cannot be copied between each other without changing
            // the cast.
            item.BQ_BBIntitule = dataRow["BQ_BBIntitule"] != DBNull.Value ? (short?)dataRow["BQ_BBIntitule"] : null;
            item.BQ_BBBIC = dataRow["BQ_BBBIC"] != DBNull.Value ? (short?)dataRow["BQ_BBBIC"] : null;
            item.BQ_BBAdresse = dataRow["BQ_BBAdresse"] != DBNull.Value ? (short?)dataRow["BQ_BBAdresse"] : null;
            item.BQ_BBVille = dataRow["BQ_BBVille"] != DBNull.Value ? (short?)dataRow["BQ_BBVille"] : null;
            item.BQ_BBCodePostal = dataRow["BQ_BBCodePostal"] != DBNull.Value ? (short?)dataRow["BQ_BBCodePostal"] : null;
            item.BQ_BBCompte = dataRow["BQ_BBCompte"] != DBNull.Value ? (short?)dataRow["BQ_BBCompte"] : null;
            item.BQ_BIIntitule = dataRow["BQ_BIIntitule"] != DBNull.Value ? (short?)dataRow["BQ_BIIntitule"] : null;
            item.BQ_BIBIC = dataRow["BQ_BIBIC"] != DBNull.Value ? (short?)dataRow["BQ_BIBIC"] : null;
            item.BQ_BIAdresse = dataRow["BQ_BIAdresse"] != DBNull.Value ? (short?)dataRow["BQ_BIAdresse"] : null;
            item.BQ_BIVille = dataRow["BQ_BIVille"] != DBNull.Value ? (short?)dataRow["BQ_BIVille"] : null;
            item.BQ_BICodePostal = dataRow["BQ_BICodePostal"] != DBNull.Value ? (short?)dataRow["BQ_BICodePostal"] : null;
            item.BQ_BIPays = dataRow["BQ_BIPays"] != DBNull.Value ? (short?)dataRow["BQ_BIPays"] : null;
            // BQ_Telephone through BQ_Site are strings again. No trimming, normalising or format
            // check is applied, so the text reaches the DTO exactly as stored, and NULL becomes
            // null.
            item.BQ_Telephone = dataRow["BQ_Telephone"] != DBNull.Value ? (string)dataRow["BQ_Telephone"] : null;
            item.BQ_Telecopie = dataRow["BQ_Telecopie"] != DBNull.Value ? (string)dataRow["BQ_Telecopie"] : null;
            item.BQ_EMail = dataRow["BQ_EMail"] != DBNull.Value ? (string)dataRow["BQ_EMail"] : null;
            item.BQ_Site = dataRow["BQ_Site"] != DBNull.Value ? (string)dataRow["BQ_Site"] : null;
            // This block mixes three CLR types. BQ_CondDecouvertCD_TypePlafond and
            // BQ_CondDecouvertCD_BaseCalcul are short?. BQ_CondDecouvertTR_No is int?. The rate
            // and the Plafond01 and Plafond02 value and margin pairs are decimal?. Because each
            // cast must match the provider's boxed type exactly, changing one column's SQL type
            // means changing its line here and its case in GetSqlParameter together.
            item.BQ_CondDecouvertCD_TypePlafond = dataRow["BQ_CondDecouvertCD_TypePlafond"] != DBNull.Value ? (short?)dataRow["BQ_CondDecouvertCD_TypePlafond"] : null;
            item.BQ_CondDecouvertCD_BaseCalcul = dataRow["BQ_CondDecouvertCD_BaseCalcul"] != DBNull.Value ? (short?)dataRow["BQ_CondDecouvertCD_BaseCalcul"] : null;
            // int? unboxing needs a boxed Int32, as a SQL int column yields; a smallint or bigint
            // column throws here instead. BQ_CondInteretTR_No and BQ_CondCommissionCC_Limite below
            // use the same int? cast and carry the same requirement.
            item.BQ_CondDecouvertTR_No = dataRow["BQ_CondDecouvertTR_No"] != DBNull.Value ? (int?)dataRow["BQ_CondDecouvertTR_No"] : null;
            // decimal? unboxing keeps the value exactly as the provider returned it, scale
            // included, so 1.50 stays 1.50 with two decimal places. A SQL float column would
            // arrive as a boxed Double and throw InvalidCastException on this cast.
            item.BQ_CondDecouvertCD_ValeurTaux = dataRow["BQ_CondDecouvertCD_ValeurTaux"] != DBNull.Value ? (decimal?)dataRow["BQ_CondDecouvertCD_ValeurTaux"] : null;
            item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] != DBNull.Value ? (decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond"] : null;
            item.BQ_CondDecouvertCD_Plafond01CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] != DBNull.Value ? (decimal?)dataRow["BQ_CondDecouvertCD_Plafond01CD_Marge"] : null;
            item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] != DBNull.Value ? (decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond"] : null;
            item.BQ_CondDecouvertCD_Plafond02CD_Marge = dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] != DBNull.Value ? (decimal?)dataRow["BQ_CondDecouvertCD_Plafond02CD_Marge"] : null;
            // In the BQ_CondInteret block, only BQ_CondInteretTR_No is int? and only
            // BQ_CondInteretCI_Taux is decimal?. BQ_CondInteretCI_Type, BQ_CondInteretCI_Assiette,
            // BQ_CondInteretCI_Limite and BQ_CondInteretCI_BaseCalcul are short?.
            // BQ_CondCommissionCC_Limite further down is int?, so the two Limite columns need
            // different casts.
            item.BQ_CondInteretCI_Type = dataRow["BQ_CondInteretCI_Type"] != DBNull.Value ? (short?)dataRow["BQ_CondInteretCI_Type"] : null;
            item.BQ_CondInteretTR_No = dataRow["BQ_CondInteretTR_No"] != DBNull.Value ? (int?)dataRow["BQ_CondInteretTR_No"] : null;
            item.BQ_CondInteretCI_Taux = dataRow["BQ_CondInteretCI_Taux"] != DBNull.Value ? (decimal?)dataRow["BQ_CondInteretCI_Taux"] : null;
            item.BQ_CondInteretCI_Assiette = dataRow["BQ_CondInteretCI_Assiette"] != DBNull.Value ? (short?)dataRow["BQ_CondInteretCI_Assiette"] : null;
            item.BQ_CondInteretCI_Limite = dataRow["BQ_CondInteretCI_Limite"] != DBNull.Value ? (short?)dataRow["BQ_CondInteretCI_Limite"] : null;
            item.BQ_CondInteretCI_BaseCalcul = dataRow["BQ_CondInteretCI_BaseCalcul"] != DBNull.Value ? (short?)dataRow["BQ_CondInteretCI_BaseCalcul"] : null;
            item.BQ_CondCommissionCC_Type = dataRow["BQ_CondCommissionCC_Type"] != DBNull.Value ? (short?)dataRow["BQ_CondCommissionCC_Type"] : null;
            item.BQ_CondCommissionCC_Limite = dataRow["BQ_CondCommissionCC_Limite"] != DBNull.Value ? (int?)dataRow["BQ_CondCommissionCC_Limite"] : null;
            item.BQ_CondCommissionCC_Taux = dataRow["BQ_CondCommissionCC_Taux"] != DBNull.Value ? (decimal?)dataRow["BQ_CondCommissionCC_Taux"] : null;
            // The BQ_CondFrais block alternates types. Commission, Compte, SeuilExoneration,
            // SeuilCrediteur, MontantVariableHT, MinimumPercu and MaximumPercu are decimal?.
            // Periodicite, TypeExoneration, ModePerception and the two AssujetTVA columns are
            // short?. No check relates MinimumPercu to MaximumPercu; both are stored as read, even
            // when the first exceeds the second.
            item.BQ_CondFraisCF_Commission = dataRow["BQ_CondFraisCF_Commission"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_Commission"] : null;
            item.BQ_CondFraisCF_Compte = dataRow["BQ_CondFraisCF_Compte"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_Compte"] : null;
            item.BQ_CondFraisCF_Periodicite = dataRow["BQ_CondFraisCF_Periodicite"] != DBNull.Value ? (short?)dataRow["BQ_CondFraisCF_Periodicite"] : null;
            item.BQ_CondFraisCF_SeuilExoneration = dataRow["BQ_CondFraisCF_SeuilExoneration"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_SeuilExoneration"] : null;
            item.BQ_CondFraisCF_TypeExoneration = dataRow["BQ_CondFraisCF_TypeExoneration"] != DBNull.Value ? (short?)dataRow["BQ_CondFraisCF_TypeExoneration"] : null;
            item.BQ_CondFraisCF_SeuilCrediteur = dataRow["BQ_CondFraisCF_SeuilCrediteur"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_SeuilCrediteur"] : null;
            item.BQ_CondFraisCF_ModePerception = dataRow["BQ_CondFraisCF_ModePerception"] != DBNull.Value ? (short?)dataRow["BQ_CondFraisCF_ModePerception"] : null;
            item.BQ_CondFraisCF_MontantVariableHT = dataRow["BQ_CondFraisCF_MontantVariableHT"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_MontantVariableHT"] : null;
            item.BQ_CondFraisCF_MinimumPercu = dataRow["BQ_CondFraisCF_MinimumPercu"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_MinimumPercu"] : null;
            item.BQ_CondFraisCF_MaximumPercu = dataRow["BQ_CondFraisCF_MaximumPercu"] != DBNull.Value ? (decimal?)dataRow["BQ_CondFraisCF_MaximumPercu"] : null;
            item.BQ_CondFraisCF_AssujetTVACommission = dataRow["BQ_CondFraisCF_AssujetTVACommission"] != DBNull.Value ? (short?)dataRow["BQ_CondFraisCF_AssujetTVACommission"] : null;
            item.BQ_CondFraisCF_AssujetTVAFrais = dataRow["BQ_CondFraisCF_AssujetTVAFrais"] != DBNull.Value ? (short?)dataRow["BQ_CondFraisCF_AssujetTVAFrais"] : null;
            // BQ_TransEMailEnvoi and BQ_TransSite are separate columns from BQ_EMail and BQ_Site
            // read earlier. Nothing copies one pair into the other, so each is written and read
            // independently.
            item.BQ_TransEMailEnvoi = dataRow["BQ_TransEMailEnvoi"] != DBNull.Value ? (string)dataRow["BQ_TransEMailEnvoi"] : null;
            item.BQ_TransSite = dataRow["BQ_TransSite"] != DBNull.Value ? (string)dataRow["BQ_TransSite"] : null;
            // BQ_FormatVir and BQ_FormatVirInter are short? codes. Their version columns,
            // BQ_FormatVirVersion and BQ_FormatVirInterVersion, are read much further down, after
            // the DelaiHeure block, so a change to the format columns has to be mirrored in both
            // places.
            item.BQ_FormatVir = dataRow["BQ_FormatVir"] != DBNull.Value ? (short?)dataRow["BQ_FormatVir"] : null;
            item.BQ_FormatVirInter = dataRow["BQ_FormatVirInter"] != DBNull.Value ? (short?)dataRow["BQ_FormatVirInter"] : null;
            // Twelve DelaiHeure slots, 01 to 12, each with the same four columns in the same
            // order: two short? Jour columns, then two string Heure columns. The Heure values stay
            // strings and are not parsed into TimeSpan or DateTime, so whatever text is stored,
            // including any trailing spaces, reaches the property unchanged. Adding a slot means
            // four lines here and four cases in GetSqlParameter.
            item.BQ_DelaiHeure01DH_JourTeletrans = dataRow["BQ_DelaiHeure01DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure01DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure01DH_JourFichier = dataRow["BQ_DelaiHeure01DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure01DH_JourFichier"] : null;
            // The Heure columns are the only strings in this block. GetSqlParameter sends them as
            // SqlDbType.Char rather than VarChar, so their parameter length follows the string
            // value.
            item.BQ_DelaiHeure01DH_HeureTeletrans = dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure01DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure01DH_HeureFichier = dataRow["BQ_DelaiHeure01DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure01DH_HeureFichier"] : null;
            item.BQ_DelaiHeure02DH_JourTeletrans = dataRow["BQ_DelaiHeure02DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure02DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure02DH_JourFichier = dataRow["BQ_DelaiHeure02DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure02DH_JourFichier"] : null;
            item.BQ_DelaiHeure02DH_HeureTeletrans = dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure02DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure02DH_HeureFichier = dataRow["BQ_DelaiHeure02DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure02DH_HeureFichier"] : null;
            item.BQ_DelaiHeure03DH_JourTeletrans = dataRow["BQ_DelaiHeure03DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure03DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure03DH_JourFichier = dataRow["BQ_DelaiHeure03DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure03DH_JourFichier"] : null;
            item.BQ_DelaiHeure03DH_HeureTeletrans = dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure03DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure03DH_HeureFichier = dataRow["BQ_DelaiHeure03DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure03DH_HeureFichier"] : null;
            item.BQ_DelaiHeure04DH_JourTeletrans = dataRow["BQ_DelaiHeure04DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure04DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure04DH_JourFichier = dataRow["BQ_DelaiHeure04DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure04DH_JourFichier"] : null;
            item.BQ_DelaiHeure04DH_HeureTeletrans = dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure04DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure04DH_HeureFichier = dataRow["BQ_DelaiHeure04DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure04DH_HeureFichier"] : null;
            // Slots 05 to 12 repeat slot 01 with only the two-digit number changed, in both the
            // column literal and the property name. Nothing compares the two, so a mismatched
            // number would silently load one slot's column into another slot's property.
            item.BQ_DelaiHeure05DH_JourTeletrans = dataRow["BQ_DelaiHeure05DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure05DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure05DH_JourFichier = dataRow["BQ_DelaiHeure05DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure05DH_JourFichier"] : null;
            item.BQ_DelaiHeure05DH_HeureTeletrans = dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure05DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure05DH_HeureFichier = dataRow["BQ_DelaiHeure05DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure05DH_HeureFichier"] : null;
            item.BQ_DelaiHeure06DH_JourTeletrans = dataRow["BQ_DelaiHeure06DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure06DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure06DH_JourFichier = dataRow["BQ_DelaiHeure06DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure06DH_JourFichier"] : null;
            item.BQ_DelaiHeure06DH_HeureTeletrans = dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure06DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure06DH_HeureFichier = dataRow["BQ_DelaiHeure06DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure06DH_HeureFichier"] : null;
            item.BQ_DelaiHeure07DH_JourTeletrans = dataRow["BQ_DelaiHeure07DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure07DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure07DH_JourFichier = dataRow["BQ_DelaiHeure07DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure07DH_JourFichier"] : null;
            item.BQ_DelaiHeure07DH_HeureTeletrans = dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure07DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure07DH_HeureFichier = dataRow["BQ_DelaiHeure07DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure07DH_HeureFichier"] : null;
            item.BQ_DelaiHeure08DH_JourTeletrans = dataRow["BQ_DelaiHeure08DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure08DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure08DH_JourFichier = dataRow["BQ_DelaiHeure08DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure08DH_JourFichier"] : null;
            item.BQ_DelaiHeure08DH_HeureTeletrans = dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure08DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure08DH_HeureFichier = dataRow["BQ_DelaiHeure08DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure08DH_HeureFichier"] : null;
            item.BQ_DelaiHeure09DH_JourTeletrans = dataRow["BQ_DelaiHeure09DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure09DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure09DH_JourFichier = dataRow["BQ_DelaiHeure09DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure09DH_JourFichier"] : null;
            item.BQ_DelaiHeure09DH_HeureTeletrans = dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure09DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure09DH_HeureFichier = dataRow["BQ_DelaiHeure09DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure09DH_HeureFichier"] : null;
            item.BQ_DelaiHeure10DH_JourTeletrans = dataRow["BQ_DelaiHeure10DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure10DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure10DH_JourFichier = dataRow["BQ_DelaiHeure10DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure10DH_JourFichier"] : null;
            item.BQ_DelaiHeure10DH_HeureTeletrans = dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure10DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure10DH_HeureFichier = dataRow["BQ_DelaiHeure10DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure10DH_HeureFichier"] : null;
            item.BQ_DelaiHeure11DH_JourTeletrans = dataRow["BQ_DelaiHeure11DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure11DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure11DH_JourFichier = dataRow["BQ_DelaiHeure11DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure11DH_JourFichier"] : null;
            item.BQ_DelaiHeure11DH_HeureTeletrans = dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure11DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure11DH_HeureFichier = dataRow["BQ_DelaiHeure11DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure11DH_HeureFichier"] : null;
            item.BQ_DelaiHeure12DH_JourTeletrans = dataRow["BQ_DelaiHeure12DH_JourTeletrans"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure12DH_JourTeletrans"] : null;
            item.BQ_DelaiHeure12DH_JourFichier = dataRow["BQ_DelaiHeure12DH_JourFichier"] != DBNull.Value ? (short?)dataRow["BQ_DelaiHeure12DH_JourFichier"] : null;
            item.BQ_DelaiHeure12DH_HeureTeletrans = dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure12DH_HeureTeletrans"] : null;
            item.BQ_DelaiHeure12DH_HeureFichier = dataRow["BQ_DelaiHeure12DH_HeureFichier"] != DBNull.Value ? (string)dataRow["BQ_DelaiHeure12DH_HeureFichier"] : null;
            // BQ_VTCodeService is text, unlike the BQ_VT columns read earlier as short?. It sits
            // here, after the DelaiHeure block, at the same point in the order as its case in
            // GetSqlParameter.
            item.BQ_VTCodeService = dataRow["BQ_VTCodeService"] != DBNull.Value ? (string)dataRow["BQ_VTCodeService"] : null;
            // BQ_FormatPrel, BQ_FormatPrelVersion and BQ_FormatVirVersion are short? codes. A NULL
            // version column leaves its property null whether or not the matching format column
            // holds a value; nothing here fills one from the other.
            item.BQ_FormatPrel = dataRow["BQ_FormatPrel"] != DBNull.Value ? (short?)dataRow["BQ_FormatPrel"] : null;
            item.BQ_FormatPrelVersion = dataRow["BQ_FormatPrelVersion"] != DBNull.Value ? (short?)dataRow["BQ_FormatPrelVersion"] : null;
            item.BQ_FormatVirVersion = dataRow["BQ_FormatVirVersion"] != DBNull.Value ? (short?)dataRow["BQ_FormatVirVersion"] : null;
            // The four CG_Num columns are strings and carry the CG_ prefix rather than BQ_, so a
            // search for BQ_ across this method misses them. They use the same DBNull test as the
            // other text columns.
            item.CG_NumFraisOPCVM = dataRow["CG_NumFraisOPCVM"] != DBNull.Value ? (string)dataRow["CG_NumFraisOPCVM"] : null;
            item.CG_NumTVAOPCVM = dataRow["CG_NumTVAOPCVM"] != DBNull.Value ? (string)dataRow["CG_NumTVAOPCVM"] : null;
            item.CG_NumMoinsValueOPCVM = dataRow["CG_NumMoinsValueOPCVM"] != DBNull.Value ? (string)dataRow["CG_NumMoinsValueOPCVM"] : null;
            item.CG_NumPlusValueOPCVM = dataRow["CG_NumPlusValueOPCVM"] != DBNull.Value ? (string)dataRow["CG_NumPlusValueOPCVM"] : null;
            // BQ_VTImputation is a short? like the earlier BQ_VT codes, while BQ_ModeleParam is a
            // string. Both turn a database NULL into null.
            item.BQ_VTImputation = dataRow["BQ_VTImputation"] != DBNull.Value ? (short?)dataRow["BQ_VTImputation"] : null;
            item.BQ_ModeleParam = dataRow["BQ_ModeleParam"] != DBNull.Value ? (string)dataRow["BQ_ModeleParam"] : null;
            // The cb columns are read like any others: cbCreateur as a string, cbModification and
            // cbCreation as DateTime?, and cbCreationUser as Guid?. GetSqlParameter has a case for
            // each of the four, so they can be turned into parameters like ordinary columns when
            // asked for by name.
            item.cbCreateur = dataRow["cbCreateur"] != DBNull.Value ? (string)dataRow["cbCreateur"] : null;
            item.cbModification = dataRow["cbModification"] != DBNull.Value ? (DateTime?)dataRow["cbModification"] : null;
            item.cbCreation = dataRow["cbCreation"] != DBNull.Value ? (DateTime?)dataRow["cbCreation"] : null;
            // Guid? unboxing needs a boxed Guid, which is what a uniqueidentifier column yields. A
            // string holding a GUID in text form would throw InvalidCastException here rather than
            // being parsed.
            item.cbCreationUser = dataRow["cbCreationUser"] != DBNull.Value ? (Guid?)dataRow["cbCreationUser"] : null;
            // BQ_FormatExtr, BQ_FormatExtrVersion and BQ_FormatVirInterVersion are the last three
            // columns and all short?. Their place after the cb columns mirrors the order of their
            // cases in GetSqlParameter.
            item.BQ_FormatExtr = dataRow["BQ_FormatExtr"] != DBNull.Value ? (short?)dataRow["BQ_FormatExtr"] : null;
            item.BQ_FormatExtrVersion = dataRow["BQ_FormatExtrVersion"] != DBNull.Value ? (short?)dataRow["BQ_FormatExtrVersion"] : null;
            item.BQ_FormatVirInterVersion = dataRow["BQ_FormatVirInterVersion"] != DBNull.Value ? (short?)dataRow["BQ_FormatVirInterVersion"] : null;

            // Reached only when every read above succeeded. A returned item therefore has
            // IsInitializing false and each property set from the row, with null standing for
            // every database NULL.
            item.IsInitializing = false;
            return item;
        }

        /// <summary>
        /// Builds one parameter for the property of item named by fieldName. The switch maps each
        /// name to a SqlDbType that pairs with the property's CLR type: string to VarChar or Char,
        /// short? to SmallInt, int and int? to Int, decimal? to Decimal, DateTime? to DateTime, and
        /// Guid? to UniqueIdentifier. A null property value becomes DBNull.Value, and an unknown
        /// name returns null. Every case dereferences item, so a null item throws
        /// NullReferenceException once a name matches.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, F_BANQUE item)
        {
            // The parameter is created before the name is known to be valid. When the switch falls
            // to default it is simply dropped, so each call returns a new instance and nothing is
            // shared between calls.
            SqlParameter parameter = new SqlParameter();
            // The parameter name is @ followed by the output of TextHelper.RemoveDiacritics, while
            // the switch below compares the raw fieldName. Matching therefore depends on the exact
            // original spelling, and SQL text that refers to this parameter must use the helper's
            // output rather than the raw name.
            parameter.ParameterName = string.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));

	// A C# switch on a string compares ordinally and is case-sensitive, so BQ_Ville matches but
	// bq_ville or BQ_VILLE falls to default and yields null. Each label is nameof a DTO property,
	// so renaming a property keeps its label in step. The column literal in GetObjectFromDataRow
	// is a plain string and does not follow such a rename.
	switch (fieldName)
            {
                    
                // BQ_No is a plain int, so there is no DBNull branch: zero in the property is sent
                // as 0, never as NULL. SqlDbType.Int spans the same range as Int32, so no value
                // can overflow here.
                case nameof(F_BANQUE.BQ_No):
                    parameter.SqlDbType = SqlDbType.Int;
                    parameter.Value = item.BQ_No;
                    break;
                    
                // Text cases use SqlDbType.VarChar, which sends non-Unicode text, so characters
                // the column's code page cannot hold may be altered on the way in. No Size is set,
                // so SqlClient sizes the parameter from the value's length. Nothing here checks
                // that length against the column, so an over-long string reaches the server
                // unchanged.
                case nameof(F_BANQUE.BQ_Intitule):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    // A null string must become DBNull.Value, because a SqlParameter whose Value
                    // is null counts as not supplied, and the command would then fail or fall back
                    // to a default instead of writing NULL. An empty string is not null and is
                    // sent as an empty string.
                    if (item.BQ_Intitule == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Intitule;
                    break;
                    
                case nameof(F_BANQUE.BQ_Adresse):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Adresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Adresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_Complement):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Complement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Complement;
                    break;
                    
                // BQ_CodePostal and BQ_DaillyCodePostal are VarChar cases, while BQ_DOCodePostal,
                // BQ_VTCodePostal, BQ_BBCodePostal and BQ_BICodePostal are SmallInt cases. A value
                // such as 01000 keeps its leading zero only in the VarChar ones.
                case nameof(F_BANQUE.BQ_CodePostal):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_Ville):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Ville == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Ville;
                    break;
                    
                case nameof(F_BANQUE.BQ_CodeRegion):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeRegion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CodeRegion;
                    break;
                    
                case nameof(F_BANQUE.BQ_Pays):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Pays == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Pays;
                    break;
                    
                case nameof(F_BANQUE.BQ_Contact):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Contact == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Contact;
                    break;
                    
                case nameof(F_BANQUE.BQ_Abrege):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Abrege == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Abrege;
                    break;
                    
                // SmallInt cases carry short? values. When the property has a value, assigning it
                // to Value boxes the underlying short rather than the nullable wrapper, so the
                // parameter holds an Int16. Example: BQ_ModeRemise = 3 gives a boxed Int16 3 with
                // SmallInt, and BQ_ModeRemise = null gives DBNull.Value. short and smallint both
                // span -32768 to 32767, so no value overflows.
                case nameof(F_BANQUE.BQ_ModeRemise):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_ModeRemise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_ModeRemise;
                    break;
                    
                case nameof(F_BANQUE.BQ_BordRemise):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BordRemise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BordRemise;
                    break;
                    
                // SqlDbType.DateTime keeps time only to about a three-hundredth of a second, so a
                // value read back can differ slightly from the one sent; a time ending in .999
                // seconds rolls over to the next whole second. Values outside the SQL datetime
                // range, DateTime.MinValue among them, make the command fail when it runs, and
                // nothing here clamps them.
                case nameof(F_BANQUE.BQ_DaillyDateConv):
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.BQ_DaillyDateConv == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyDateConv;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyNatJur):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyNatJur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyNatJur;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyAdresse):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyAdresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyAdresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyComplement):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyComplement == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyComplement;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyCodePostal):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyCodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyCodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyVille):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_DaillyRCS):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_DaillyRCS == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DaillyRCS;
                    break;
                    
                // BQ_BIC is a VarChar case, while BQ_BBBIC and BQ_BIBIC further down are SmallInt
                // cases. The suffix of a name does not tell which SqlDbType a case uses, so the
                // type has to be read from the case itself.
                case nameof(F_BANQUE.BQ_BIC):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_BIC == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIC;
                    break;
                    
                case nameof(F_BANQUE.BQ_CodeIdent):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_CodeIdent == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CodeIdent;
                    break;
                    
                case nameof(F_BANQUE.BQ_Achat):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_Achat == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Achat;
                    break;
                    
                case nameof(F_BANQUE.BQ_Remise):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_Remise == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Remise;
                    break;
                    
                // The BQ_DO, BQ_VT, BQ_BB and BQ_BI cases from here down to BQ_BIPays are all
                // SmallInt and use the same null-to-DBNull rule. BQ_VTCodeService is the one BQ_VT
                // name sent as VarChar; its case comes much later, near the end of the switch.
                case nameof(F_BANQUE.BQ_DOAdresse):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAdresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOAdresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOVille):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOCodePostal):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOCodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOSiret):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOSiret == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOSiret;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOCodeIdent):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCodeIdent == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOCodeIdent;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOAgenceVille):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOAgenceVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOAgenceCP):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOAgenceCP == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOAgenceCP;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOTypeIdent):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOTypeIdent == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOTypeIdent;
                    break;
                    
                case nameof(F_BANQUE.BQ_DOCle):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DOCle == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DOCle;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTAdresse):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTAdresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTAdresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTVille):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTCodePostal):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTCodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTCodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTSiret):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTSiret == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTSiret;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTPays):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTPays == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTPays;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTContrat):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTContrat == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTContrat;
                    break;
                    
                // BQ_VTDateAchat goes out as SmallInt, the same type GetObjectFromDataRow reads it
                // back as, so it travels as a 16-bit integer and not as a date. Retyping it would
                // need both methods changed together.
                case nameof(F_BANQUE.BQ_VTDateAchat):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTDateAchat == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTDateAchat;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTTauxChange):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTTauxChange == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTTauxChange;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTInstruction):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTInstruction == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTInstruction;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBIntitule):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBIntitule == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBIntitule;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBBIC):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBBIC == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBBIC;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBAdresse):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBAdresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBAdresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBVille):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBCodePostal):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBCodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBCodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_BBCompte):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BBCompte == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BBCompte;
                    break;
                    
                case nameof(F_BANQUE.BQ_BIIntitule):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIIntitule == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIIntitule;
                    break;
                    
                case nameof(F_BANQUE.BQ_BIBIC):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIBIC == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIBIC;
                    break;
                    
                case nameof(F_BANQUE.BQ_BIAdresse):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIAdresse == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIAdresse;
                    break;
                    
                case nameof(F_BANQUE.BQ_BIVille):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIVille == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIVille;
                    break;
                    
                case nameof(F_BANQUE.BQ_BICodePostal):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BICodePostal == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BICodePostal;
                    break;
                    
                case nameof(F_BANQUE.BQ_BIPays):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_BIPays == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_BIPays;
                    break;
                    
                // BQ_Telephone, BQ_Telecopie, BQ_EMail and BQ_Site return to VarChar with the
                // usual null rule. No format check is made, so any string, empty ones included,
                // passes through as given.
                case nameof(F_BANQUE.BQ_Telephone):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telephone == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Telephone;
                    break;
                    
                case nameof(F_BANQUE.BQ_Telecopie):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Telecopie == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Telecopie;
                    break;
                    
                case nameof(F_BANQUE.BQ_EMail):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_EMail == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_EMail;
                    break;
                    
                case nameof(F_BANQUE.BQ_Site):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_Site == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_Site;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondDecouvertCD_TypePlafond):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_TypePlafond == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_TypePlafond;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondDecouvertCD_BaseCalcul):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondDecouvertCD_BaseCalcul == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_BaseCalcul;
                    break;
                    
                // Only four cases in this switch use SqlDbType.Int: BQ_No, BQ_CondDecouvertTR_No,
                // BQ_CondInteretTR_No and BQ_CondCommissionCC_Limite. A nullable value is boxed as
                // Int32 when present, and the Int type covers the full int range.
                case nameof(F_BANQUE.BQ_CondDecouvertTR_No):
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondDecouvertTR_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertTR_No;
                    break;
                    
                // Decimal cases set neither Precision nor Scale, so SqlClient takes both from the
                // value: 12.5m goes out with scale 1 and 12.50m with scale 2. Any fitting to the
                // column's declared precision and scale happens in the server, and a value too
                // large for the column makes the command fail there.
                case nameof(F_BANQUE.BQ_CondDecouvertCD_ValeurTaux):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_ValeurTaux == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_ValeurTaux;
                    break;
                    
                // The Plafond01 and Plafond02 value and margin properties are four separate cases
                // with four parameter names. Each null property becomes NULL on its own, so
                // setting one pair implies nothing about the other.
                case nameof(F_BANQUE.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondDecouvertCD_Plafond01CD_Marge):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond01CD_Marge == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_Plafond01CD_Marge;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondDecouvertCD_Plafond02CD_Marge):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondDecouvertCD_Plafond02CD_Marge == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondDecouvertCD_Plafond02CD_Marge;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretCI_Type):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretCI_Type;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretTR_No):
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondInteretTR_No == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretTR_No;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretCI_Taux):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondInteretCI_Taux == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretCI_Taux;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretCI_Assiette):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Assiette == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretCI_Assiette;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretCI_Limite):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_Limite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretCI_Limite;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondInteretCI_BaseCalcul):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondInteretCI_BaseCalcul == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondInteretCI_BaseCalcul;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondCommissionCC_Type):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondCommissionCC_Type == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondCommissionCC_Type;
                    break;
                    
                // BQ_CondCommissionCC_Limite is an Int case, while BQ_CondInteretCI_Limite above
                // is a SmallInt case. A value above 32767 fits the first parameter but not the
                // second.
                case nameof(F_BANQUE.BQ_CondCommissionCC_Limite):
                    parameter.SqlDbType = SqlDbType.Int;
                    if (item.BQ_CondCommissionCC_Limite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondCommissionCC_Limite;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondCommissionCC_Taux):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondCommissionCC_Taux == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondCommissionCC_Taux;
                    break;
                    
                // In the BQ_CondFrais cases, the seven decimal? properties go out as Decimal and
                // the five short? ones as SmallInt, matching the casts in GetObjectFromDataRow.
                // BQ_CondFraisCF_Compte is one of the Decimal cases.
                case nameof(F_BANQUE.BQ_CondFraisCF_Commission):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Commission == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_Commission;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_Compte):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_Compte == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_Compte;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_Periodicite):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_Periodicite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_Periodicite;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_SeuilExoneration):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilExoneration == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_SeuilExoneration;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_TypeExoneration):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_TypeExoneration == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_TypeExoneration;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_SeuilCrediteur):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_SeuilCrediteur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_SeuilCrediteur;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_ModePerception):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_ModePerception == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_ModePerception;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_MontantVariableHT):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MontantVariableHT == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_MontantVariableHT;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_MinimumPercu):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MinimumPercu == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_MinimumPercu;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_MaximumPercu):
                    parameter.SqlDbType = SqlDbType.Decimal;
                    if (item.BQ_CondFraisCF_MaximumPercu == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_MaximumPercu;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_AssujetTVACommission):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVACommission == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_AssujetTVACommission;
                    break;
                    
                case nameof(F_BANQUE.BQ_CondFraisCF_AssujetTVAFrais):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_CondFraisCF_AssujetTVAFrais == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_CondFraisCF_AssujetTVAFrais;
                    break;
                    
                // BQ_TransEMailEnvoi and BQ_TransSite are VarChar cases with their own parameter
                // names, separate from BQ_EMail and BQ_Site, so asking for one never produces the
                // other.
                case nameof(F_BANQUE.BQ_TransEMailEnvoi):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransEMailEnvoi == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_TransEMailEnvoi;
                    break;
                    
                case nameof(F_BANQUE.BQ_TransSite):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_TransSite == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_TransSite;
                    break;
                    
                // Format codes and their version codes are separate cases. A parameter for
                // BQ_FormatVir carries nothing about BQ_FormatVirVersion, so writing both takes
                // two calls.
                case nameof(F_BANQUE.BQ_FormatVir):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVir == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatVir;
                    break;
                    
                case nameof(F_BANQUE.BQ_FormatVirInter):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVirInter == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatVirInter;
                    break;
                    
                // The twelve DelaiHeure slots each repeat four cases: Jour properties as SmallInt
                // and Heure properties as SqlDbType.Char. Char is fixed-length, but no Size is
                // set, so the parameter is sized from the string: a two-character value gives a
                // Char of length 2. Any padding to the column width is left to the server.
                case nameof(F_BANQUE.BQ_DelaiHeure01DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure01DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure01DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure01DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure01DH_JourFichier;
                    break;
                    
                // A null Heure value still takes the DBNull branch and writes NULL. An empty
                // string is sent as a zero-length Char rather than as NULL.
                case nameof(F_BANQUE.BQ_DelaiHeure01DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure01DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure01DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure01DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure01DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure02DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure02DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure02DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure02DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure02DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure02DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure02DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure02DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure02DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure02DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure03DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure03DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure03DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure03DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure03DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure03DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure03DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure03DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure03DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure03DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure04DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure04DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure04DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure04DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure04DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure04DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure04DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure04DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure04DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure04DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure05DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure05DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure05DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure05DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure05DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure05DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure05DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure05DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure05DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure05DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure06DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure06DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure06DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure06DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure06DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure06DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure06DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure06DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure06DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure06DH_HeureFichier;
                    break;
                    
                // A label naming a property that does not exist fails to compile, and so does a
                // label repeated within the switch, so a copied slot left with its old number in
                // the label is caught at build time. The property read inside the case is not tied
                // to the label, and a mismatch there sends one slot's value under another slot's
                // parameter name.
                case nameof(F_BANQUE.BQ_DelaiHeure07DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure07DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure07DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure07DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure07DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure07DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure07DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure07DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure07DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure07DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure08DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure08DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure08DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure08DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure08DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure08DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure08DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure08DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure08DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure08DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure09DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure09DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure09DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure09DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure09DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure09DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure09DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure09DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure09DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure09DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure10DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure10DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure10DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure10DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure10DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure10DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure10DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure10DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure10DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure10DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure11DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure11DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure11DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure11DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure11DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure11DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure11DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure11DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure11DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure11DH_HeureFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure12DH_JourTeletrans):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure12DH_JourTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure12DH_JourFichier):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_DelaiHeure12DH_JourFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure12DH_JourFichier;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure12DH_HeureTeletrans):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureTeletrans == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure12DH_HeureTeletrans;
                    break;
                    
                case nameof(F_BANQUE.BQ_DelaiHeure12DH_HeureFichier):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.BQ_DelaiHeure12DH_HeureFichier == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_DelaiHeure12DH_HeureFichier;
                    break;
                    
                // BQ_VTCodeService is the only BQ_VT case sent as VarChar; the other BQ_VT cases
                // earlier in the switch are SmallInt, matching how each is read.
                case nameof(F_BANQUE.BQ_VTCodeService):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_VTCodeService == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTCodeService;
                    break;
                    
                // BQ_FormatPrel, BQ_FormatPrelVersion and BQ_FormatVirVersion are SmallInt cases
                // and are independent: a null version property writes NULL even when its format
                // property holds a value.
                case nameof(F_BANQUE.BQ_FormatPrel):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatPrel == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatPrel;
                    break;
                    
                case nameof(F_BANQUE.BQ_FormatPrelVersion):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatPrelVersion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatPrelVersion;
                    break;
                    
                case nameof(F_BANQUE.BQ_FormatVirVersion):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVirVersion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatVirVersion;
                    break;
                    
                // The four CG_Num cases are VarChar like the other text properties. Their labels
                // start with CG_ rather than BQ_, but they are matched here by exact name like any
                // other.
                case nameof(F_BANQUE.CG_NumFraisOPCVM):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumFraisOPCVM == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumFraisOPCVM;
                    break;
                    
                case nameof(F_BANQUE.CG_NumTVAOPCVM):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumTVAOPCVM == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumTVAOPCVM;
                    break;
                    
                case nameof(F_BANQUE.CG_NumMoinsValueOPCVM):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumMoinsValueOPCVM == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumMoinsValueOPCVM;
                    break;
                    
                case nameof(F_BANQUE.CG_NumPlusValueOPCVM):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumPlusValueOPCVM == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.CG_NumPlusValueOPCVM;
                    break;
                    
                case nameof(F_BANQUE.BQ_VTImputation):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_VTImputation == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_VTImputation;
                    break;
                    
                case nameof(F_BANQUE.BQ_ModeleParam):
                    parameter.SqlDbType = SqlDbType.VarChar;
                    if (item.BQ_ModeleParam == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_ModeleParam;
                    break;
                    
                // cbCreateur is the only text case outside the DelaiHeure block that uses
                // SqlDbType.Char rather than VarChar. As with those, no Size is set, so the
                // parameter length comes from the value.
                case nameof(F_BANQUE.cbCreateur):
                    parameter.SqlDbType = SqlDbType.Char;
                    if (item.cbCreateur == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreateur;
                    break;
                    
                // cbModification and cbCreation follow the same DateTime rounding and range as
                // BQ_DaillyDateConv. A DateTime with Kind Utc or Local is sent as its clock value,
                // since SqlDbType.DateTime stores no zone.
                case nameof(F_BANQUE.cbModification):
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbModification == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbModification;
                    break;
                    
                case nameof(F_BANQUE.cbCreation):
                    parameter.SqlDbType = SqlDbType.DateTime;
                    if (item.cbCreation == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreation;
                    break;
                    
                // When cbCreationUser holds a value, the Guid itself is boxed into Value with
                // UniqueIdentifier. A null property writes NULL rather than Guid.Empty, so the two
                // stay distinguishable in the column.
                case nameof(F_BANQUE.cbCreationUser):
                    parameter.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.cbCreationUser == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.cbCreationUser;
                    break;
                    
                // BQ_FormatExtr, BQ_FormatExtrVersion and BQ_FormatVirInterVersion are the last
                // three cases, all SmallInt, in the same order as their reads at the end of
                // GetObjectFromDataRow.
                case nameof(F_BANQUE.BQ_FormatExtr):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatExtr == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatExtr;
                    break;
                    
                case nameof(F_BANQUE.BQ_FormatExtrVersion):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatExtrVersion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatExtrVersion;
                    break;
                    
                case nameof(F_BANQUE.BQ_FormatVirInterVersion):
                    parameter.SqlDbType = SqlDbType.SmallInt;
                    if (item.BQ_FormatVirInterVersion == null) parameter.Value = DBNull.Value;
                    else parameter.Value = item.BQ_FormatVirInterVersion;
                    break;
                // Reached for any name without a case, including spelling or letter-case variants.
                // The parameter created at the top is discarded and null is returned, so a null
                // result means the name was not recognised.
                default:
                    return null;
            }
            // Only matched names reach here, with ParameterName, SqlDbType and Value all set.
            // Direction keeps its default of Input, and Size, Precision and Scale are left for
            // SqlClient to infer from Value.
            return parameter;
        }
    }
}
