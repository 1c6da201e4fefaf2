/*
 * Maps rows of the P_DOSSIER table to and from the P_DOSSIER DTO for the generic SageRepositoryV1
 * base, which receives the context at construction. Reading goes through GetObjectFromDataRow,
 * which copies every listed column of a DataRow into a new DTO, turning DBNull into null and
 * unboxing the rest by direct cast. Writing goes the other way through GetSqlParameter, which
 * builds one typed SqlParameter for a requested column name and sends DBNull.Value for null
 * properties. GetTableName returns the fixed table name for the overridden base member. The column
 * lists of the two mapping methods and the DTO's properties must be kept in step, since each is
 * written out by hand.
 */
namespace Veldevo.SageFramework.Dal._100C_V7.Repository
{
    using Veldevo.SageFramework.Common.Extensions;
    using Veldevo.SageFramework.Dal._100C_V7.Dto;
    using Veldevo.SageFramework.Dal.Common;
    using Veldevo.SageFramework.Dal.Interface;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Internal, so only code in the same assembly can create it. It overrides three members of
    /// SageRepositoryV1&lt;P_DOSSIER&gt; and declares no fields of its own. Every value it handles
    /// lives in the DTO instances it creates or reads, so one instance can map any number of rows,
    /// one call at a time.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        /// <summary>
        /// The ISageContext is handed straight to the base constructor and is not stored or read in
        /// this class. Nothing here checks it for null, so any such check depends on the base.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context)
        :base(context)
        { }

        /// <summary>
        /// Returns a constant that does not depend on the context or on any item, so every call
        /// gives the same string. It must match the table name as the database knows it, because it
        /// is the only table name this class supplies.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one new DTO from one DataRow. The row must carry a column for every name read
        /// below. The DataRow string indexer throws ArgumentException for an unknown column, so a
        /// query that selects only some of these columns cannot be mapped here. Each cell is tested
        /// against DBNull.Value and then cast. The casts are unboxing conversions, so the stored
        /// .NET type must match the target exactly. For example, a boxed int in a column read as
        /// short? throws InvalidCastException instead of being converted.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, so it is already true before the
            // first property is assigned and stays true until the end. If a cast fails partway
            // through, the exception leaves the method and the half-filled object is never
            // returned.
            var item = new P_DOSSIER() { IsInitializing = true };

            // The != here compares object references. That works because DBNull.Value is a single
            // shared instance. A DBNull cell gives null; any other value must be a string. An
            // empty string in the cell stays an empty string, so null and empty remain distinct
            // after loading.
            item.D_RaisonSoc = dataRow["D_RaisonSoc"] != System.DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
            item.D_Profession = dataRow["D_Profession"] != System.DBNull.Value ? (string)dataRow["D_Profession"] : null;
            // Each assignment reads its cell twice, once for the DBNull test and once for the
            // cast. Both reads use the same column name, so a renamed column must be changed in
            // both places on the line.
            item.D_Adresse = dataRow["D_Adresse"] != System.DBNull.Value ? (string)dataRow["D_Adresse"] : null;
            item.D_Complement = dataRow["D_Complement"] != System.DBNull.Value ? (string)dataRow["D_Complement"] : null;
            // D_CodePostal is read as a string, so a value such as "01000" keeps its leading zero.
            // Reading it as a number would drop that zero.
            item.D_CodePostal = dataRow["D_CodePostal"] != System.DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
            item.D_Ville = dataRow["D_Ville"] != System.DBNull.Value ? (string)dataRow["D_Ville"] : null;
            item.D_CodeRegion = dataRow["D_CodeRegion"] != System.DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
            item.D_Pays = dataRow["D_Pays"] != System.DBNull.Value ? (string)dataRow["D_Pays"] : null;
            // Text cells are not trimmed. A value stored with trailing spaces, as a fixed-width
            // char column returns it, keeps those spaces in the DTO.
            item.D_Commentaire = dataRow["D_Commentaire"] != System.DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
            item.D_Siret = dataRow["D_Siret"] != System.DBNull.Value ? (string)dataRow["D_Siret"] : null;
            item.D_Ape = dataRow["D_Ape"] != System.DBNull.Value ? (string)dataRow["D_Ape"] : null;
            // If the column holds a non-string value, such as a number, the string cast throws
            // InvalidCastException. No ToString conversion is attempted.
            item.D_Identifiant = dataRow["D_Identifiant"] != System.DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
            // The five D_DebutExo columns and the five D_FinExo columns that follow are read
            // independently, each into a DateTime?. Nothing here checks that a Debut value falls
            // before the Fin value with the same number, or that the numbered slots are filled in
            // order. Slot 03 may be set while slot 02 is null.
            item.D_DebutExo01 = dataRow["D_DebutExo01"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DebutExo01"] : null;
            item.D_DebutExo02 = dataRow["D_DebutExo02"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DebutExo02"] : null;
            item.D_DebutExo03 = dataRow["D_DebutExo03"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DebutExo03"] : null;
            item.D_DebutExo04 = dataRow["D_DebutExo04"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DebutExo04"] : null;
            item.D_DebutExo05 = dataRow["D_DebutExo05"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DebutExo05"] : null;
            // SqlClient returns datetime, date and datetime2 columns as boxed DateTime, which this
            // cast accepts. A column returned as DateTimeOffset would fail the cast.
            item.D_FinExo01 = dataRow["D_FinExo01"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_FinExo01"] : null;
            item.D_FinExo02 = dataRow["D_FinExo02"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_FinExo02"] : null;
            item.D_FinExo03 = dataRow["D_FinExo03"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_FinExo03"] : null;
            item.D_FinExo04 = dataRow["D_FinExo04"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_FinExo04"] : null;
            item.D_FinExo05 = dataRow["D_FinExo05"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_FinExo05"] : null;
            // From here on, most columns are unboxed to short?. This needs a boxed Int16, which
            // SqlClient gives for a smallint column. A boxed Int32 from an int column, or a Byte
            // from a tinyint column, throws here.
            item.D_LgCg = dataRow["D_LgCg"] != System.DBNull.Value ? (short?)dataRow["D_LgCg"] : null;
            item.D_LgAn = dataRow["D_LgAn"] != System.DBNull.Value ? (short?)dataRow["D_LgAn"] : null;
            // D_FormatQtes is text even though it sits among the short columns. Each cast must
            // follow its own column's type, not its neighbours'.
            item.D_FormatQtes = dataRow["D_FormatQtes"] != System.DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
            // A zero in the cell becomes 0, not null. Only DBNull maps to null, so 0 and a missing
            // value stay distinct in the DTO.
            item.D_CodeTrait = dataRow["D_CodeTrait"] != System.DBNull.Value ? (short?)dataRow["D_CodeTrait"] : null;
            item.D_ConfSupp = dataRow["D_ConfSupp"] != System.DBNull.Value ? (short?)dataRow["D_ConfSupp"] : null;
            // Three numbered D_AnalyseGL columns, each held as its own nullable short. A null in
            // one does not affect the others, and nothing ties their values together.
            item.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != System.DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : null;
            item.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != System.DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : null;
            item.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != System.DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : null;
            item.D_Delai = dataRow["D_Delai"] != System.DBNull.Value ? (short?)dataRow["D_Delai"] : null;
            item.D_OuvCompte = dataRow["D_OuvCompte"] != System.DBNull.Value ? (short?)dataRow["D_OuvCompte"] : null;
            item.D_Budget = dataRow["D_Budget"] != System.DBNull.Value ? (short?)dataRow["D_Budget"] : null;
            item.D_SuppEc = dataRow["D_SuppEc"] != System.DBNull.Value ? (short?)dataRow["D_SuppEc"] : null;
            item.D_RegTaxe = dataRow["D_RegTaxe"] != System.DBNull.Value ? (short?)dataRow["D_RegTaxe"] : null;
            item.D_Ventil = dataRow["D_Ventil"] != System.DBNull.Value ? (short?)dataRow["D_Ventil"] : null;
            item.D_Edi = dataRow["D_Edi"] != System.DBNull.Value ? (short?)dataRow["D_Edi"] : null;
            // The five numbered D_Archivage columns are read one by one. Adding a sixth would need
            // a new line here, a new case in GetSqlParameter and a DTO property.
            item.D_Archivage01 = dataRow["D_Archivage01"] != System.DBNull.Value ? (short?)dataRow["D_Archivage01"] : null;
            item.D_Archivage02 = dataRow["D_Archivage02"] != System.DBNull.Value ? (short?)dataRow["D_Archivage02"] : null;
            item.D_Archivage03 = dataRow["D_Archivage03"] != System.DBNull.Value ? (short?)dataRow["D_Archivage03"] : null;
            item.D_Archivage04 = dataRow["D_Archivage04"] != System.DBNull.Value ? (short?)dataRow["D_Archivage04"] : null;
            item.D_Archivage05 = dataRow["D_Archivage05"] != System.DBNull.Value ? (short?)dataRow["D_Archivage05"] : null;
            item.D_RBSupp = dataRow["D_RBSupp"] != System.DBNull.Value ? (short?)dataRow["D_RBSupp"] : null;
            item.D_MajImport = dataRow["D_MajImport"] != System.DBNull.Value ? (short?)dataRow["D_MajImport"] : null;
            item.D_SaisCab = dataRow["D_SaisCab"] != System.DBNull.Value ? (short?)dataRow["D_SaisCab"] : null;
            item.D_TypeValid = dataRow["D_TypeValid"] != System.DBNull.Value ? (short?)dataRow["D_TypeValid"] : null;
            item.D_ImpressZero = dataRow["D_ImpressZero"] != System.DBNull.Value ? (short?)dataRow["D_ImpressZero"] : null;
            // Columns prefixed N_ are read exactly like the D_ columns around them, as short?. The
            // prefix makes no difference to how they are mapped.
            item.N_DeviseCompte = dataRow["N_DeviseCompte"] != System.DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : null;
            item.N_DeviseEquival = dataRow["N_DeviseEquival"] != System.DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : null;
            item.D_ANSais = dataRow["D_ANSais"] != System.DBNull.Value ? (short?)dataRow["D_ANSais"] : null;
            // The JO_ and CG_ columns are plain strings here. No lookup is made against any other
            // table, so a value that names no existing row is loaded as it is.
            item.JO_NumAN = dataRow["JO_NumAN"] != System.DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
            item.CG_NumANOuv = dataRow["CG_NumANOuv"] != System.DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
            item.CG_NumANBenef = dataRow["CG_NumANBenef"] != System.DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
            item.CG_NumANPerte = dataRow["CG_NumANPerte"] != System.DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
            // Like the other short? columns, these cells carry whatever number is stored. No range
            // or set of allowed values is checked while loading.
            item.D_TVAEncReg = dataRow["D_TVAEncReg"] != System.DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : null;
            item.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != System.DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : null;
            item.D_DeviseEq = dataRow["D_DeviseEq"] != System.DBNull.Value ? (short?)dataRow["D_DeviseEq"] : null;
            item.D_AnAffect = dataRow["D_AnAffect"] != System.DBNull.Value ? (short?)dataRow["D_AnAffect"] : null;
            item.D_ReglPiece = dataRow["D_ReglPiece"] != System.DBNull.Value ? (short?)dataRow["D_ReglPiece"] : null;
            item.D_ExtNeg = dataRow["D_ExtNeg"] != System.DBNull.Value ? (short?)dataRow["D_ExtNeg"] : null;
            item.D_RapproDevise = dataRow["D_RapproDevise"] != System.DBNull.Value ? (short?)dataRow["D_RapproDevise"] : null;
            item.D_ImportEqJo = dataRow["D_ImportEqJo"] != System.DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : null;
            item.D_ImportEqAn = dataRow["D_ImportEqAn"] != System.DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : null;
            // This pair of CG_ strings is read separately. Either one can be null while the other
            // is set.
            item.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != System.DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
            item.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != System.DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
            item.N_Analytique = dataRow["N_Analytique"] != System.DBNull.Value ? (short?)dataRow["N_Analytique"] : null;
            // D_NumDoss is text, so a value with leading zeros or letters is kept exactly as
            // stored.
            item.D_NumDoss = dataRow["D_NumDoss"] != System.DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
            // The several contact strings below are loaded without any check of their format.
            // Whatever text the table holds, including an empty string, reaches the DTO unchanged.
            item.D_EMail = dataRow["D_EMail"] != System.DBNull.Value ? (string)dataRow["D_EMail"] : null;
            item.D_EMailExpert = dataRow["D_EMailExpert"] != System.DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
            item.D_Expert = dataRow["D_Expert"] != System.DBNull.Value ? (string)dataRow["D_Expert"] : null;
            item.D_Telephone = dataRow["D_Telephone"] != System.DBNull.Value ? (string)dataRow["D_Telephone"] : null;
            item.D_Telecopie = dataRow["D_Telecopie"] != System.DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
            item.D_EMailSoc = dataRow["D_EMailSoc"] != System.DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
            item.D_Site = dataRow["D_Site"] != System.DBNull.Value ? (string)dataRow["D_Site"] : null;
            // A run of short? columns continues here. Each needs a smallint column in the table,
            // or the unboxing cast fails for that row.
            item.D_AppelTiers = dataRow["D_AppelTiers"] != System.DBNull.Value ? (short?)dataRow["D_AppelTiers"] : null;
            item.D_AppelSection = dataRow["D_AppelSection"] != System.DBNull.Value ? (short?)dataRow["D_AppelSection"] : null;
            item.D_ProtPiece = dataRow["D_ProtPiece"] != System.DBNull.Value ? (short?)dataRow["D_ProtPiece"] : null;
            item.D_NumCont = dataRow["D_NumCont"] != System.DBNull.Value ? (short?)dataRow["D_NumCont"] : null;
            // D_DateClot is a single nullable date. Like the numbered exercise dates, nothing here
            // compares it with them.
            item.D_DateClot = dataRow["D_DateClot"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_DateClot"] : null;
            item.D_CompteGTotal = dataRow["D_CompteGTotal"] != System.DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : null;
            item.D_RapproRecherche = dataRow["D_RapproRecherche"] != System.DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : null;
            // A decimal? unboxing needs a boxed System.Decimal. SqlClient returns one for decimal,
            // numeric and money columns. A float column would give a boxed Double and throw here.
            item.D_RapproEcart = dataRow["D_RapproEcart"] != System.DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null;
            item.CG_NumRappro = dataRow["CG_NumRappro"] != System.DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
            item.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != System.DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : null;
            item.D_ComSens = dataRow["D_ComSens"] != System.DBNull.Value ? (short?)dataRow["D_ComSens"] : null;
            item.D_ComType = dataRow["D_ComType"] != System.DBNull.Value ? (short?)dataRow["D_ComType"] : null;
            item.D_ComMoyen = dataRow["D_ComMoyen"] != System.DBNull.Value ? (short?)dataRow["D_ComMoyen"] : null;
            item.D_ComSoft = dataRow["D_ComSoft"] != System.DBNull.Value ? (short?)dataRow["D_ComSoft"] : null;
            item.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != System.DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
            // D_ComDateSynchro is read as DateTime? with no change to its Kind. SqlClient returns
            // datetime values with DateTimeKind.Unspecified, so no time-zone adjustment is
            // applied.
            item.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_ComDateSynchro"] : null;
            // SqlClient returns a uniqueidentifier column as a boxed Guid, which this Guid? cast
            // accepts. A column holding the identifier as text would fail the cast.
            item.D_ComGUID = dataRow["D_ComGUID"] != System.DBNull.Value ? (System.Guid?)dataRow["D_ComGUID"] : null;
            item.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != System.DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : null;
            item.D_RapproReport = dataRow["D_RapproReport"] != System.DBNull.Value ? (short?)dataRow["D_RapproReport"] : null;
            // JO_ text and PI_ number columns come in pairs from here, one pair per line couple.
            // The two halves of a pair are read independently and may disagree on nullness.
            item.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != System.DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
            // PI_ columns are unboxed to int?, not short?, so they need a boxed Int32 from an int
            // column. That is wider than the D_ short columns next to them.
            item.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != System.DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : null;
            item.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != System.DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
            item.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != System.DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : null;
            // The IFRS-named columns follow the same rules as the others: short? or string by
            // column, with DBNull becoming null.
            item.D_GestionIFRS = dataRow["D_GestionIFRS"] != System.DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : null;
            item.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != System.DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : null;
            item.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != System.DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null;
            item.JA_NumAN = dataRow["JA_NumAN"] != System.DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
            item.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != System.DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
            item.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != System.DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
            // Decimal columns keep their stored scale. A value such as 12.50 from a column with
            // scale 2 arrives as 12.50m, and that scale shows when it is formatted.
            item.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != System.DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
            item.D_ImportVentil = dataRow["D_ImportVentil"] != System.DBNull.Value ? (short?)dataRow["D_ImportVentil"] : null;
            item.D_PenalTaux = dataRow["D_PenalTaux"] != System.DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null;
            item.D_PenalImputation = dataRow["D_PenalImputation"] != System.DBNull.Value ? (short?)dataRow["D_PenalImputation"] : null;
            item.JO_NumPenal = dataRow["JO_NumPenal"] != System.DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
            // Another PI_ int? column. A bigint column would return a boxed Int64 and fail this
            // cast, even for a small value.
            item.PI_NoPenal = dataRow["PI_NoPenal"] != System.DBNull.Value ? (int?)dataRow["PI_NoPenal"] : null;
            item.JO_NumImpayes = dataRow["JO_NumImpayes"] != System.DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
            item.PI_NoImpayes = dataRow["PI_NoImpayes"] != System.DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : null;
            item.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != System.DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : null;
            item.D_SeuilTVA = dataRow["D_SeuilTVA"] != System.DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null;
            item.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != System.DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : null;
            // D_ArchivePeriod and D_CloturePeriod further down are single DateTime? values, read
            // the same way as the exercise dates.
            item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_ArchivePeriod"] : null;
            // Five numbered D_ECNoCloture columns, each an int? rather than a short?. They need
            // int columns in the table.
            item.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != System.DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : null;
            item.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != System.DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : null;
            item.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != System.DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : null;
            item.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != System.DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : null;
            item.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != System.DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : null;
            item.D_CloturePeriod = dataRow["D_CloturePeriod"] != System.DBNull.Value ? (System.DateTime?)dataRow["D_CloturePeriod"] : null;
            item.D_MaterialPiece = dataRow["D_MaterialPiece"] != System.DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : null;
            item.D_BudgetAn = dataRow["D_BudgetAn"] != System.DBNull.Value ? (short?)dataRow["D_BudgetAn"] : null;
            // D_Capital is decimal?. The DTO holds System.Decimal, whose range and scale limits
            // apply to what can be loaded.
            item.D_Capital = dataRow["D_Capital"] != System.DBNull.Value ? (decimal?)dataRow["D_Capital"] : null;
            item.D_FormeJuridique = dataRow["D_FormeJuridique"] != System.DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
            item.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != System.DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
            // Further plain text columns. DBNull gives null, and any other value must already be a
            // string.
            item.D_CodeOctave = dataRow["D_CodeOctave"] != System.DBNull.Value ? (string)dataRow["D_CodeOctave"] : null;
            item.D_Facebook = dataRow["D_Facebook"] != System.DBNull.Value ? (string)dataRow["D_Facebook"] : null;
            item.D_LinkedIn = dataRow["D_LinkedIn"] != System.DBNull.Value ? (string)dataRow["D_LinkedIn"] : null;
            // A closing group of short? flags, each read independently of the others.
            item.D_UpdateDevise = dataRow["D_UpdateDevise"] != System.DBNull.Value ? (short?)dataRow["D_UpdateDevise"] : null;
            item.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != System.DBNull.Value ? (short?)dataRow["D_UpdateDeviseSaisie"] : null;
            item.D_Laf = dataRow["D_Laf"] != System.DBNull.Value ? (short?)dataRow["D_Laf"] : null;
            // D_PasEcriture is decimal?, not short? like the columns around it. It needs a decimal
            // or numeric column.
            item.D_PasEcriture = dataRow["D_PasEcriture"] != System.DBNull.Value ? (decimal?)dataRow["D_PasEcriture"] : null;
            // D_Logo is read as a Guid?, not as bytes, so the DTO holds only the identifier stored
            // in this row.
            item.D_Logo = dataRow["D_Logo"] != System.DBNull.Value ? (System.Guid?)dataRow["D_Logo"] : null;
            item.D_InsereLogo = dataRow["D_InsereLogo"] != System.DBNull.Value ? (short?)dataRow["D_InsereLogo"] : null;
            item.D_CreateProspect = dataRow["D_CreateProspect"] != System.DBNull.Value ? (short?)dataRow["D_CreateProspect"] : null;
            // The flag is lowered only after the last column is copied. Any code that assigns
            // properties on the returned object afterwards runs with the flag false.
            item.IsInitializing = false;
            // Returns a new instance on every call, so two calls on the same row give two separate
            // objects.
            return item;
        }

        /// <summary>
        /// Builds one named, typed parameter for one column of the given DTO, or null when the
        /// column name is not one this method knows. The switch on strings compares ordinally and
        /// is case-sensitive, so "d_ville", or "D_Ville" with a trailing space, falls to the
        /// default and yields null. Callers must check for null before adding the result to a
        /// command, because SqlParameterCollection.Add throws on a null parameter.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // A new SqlParameter is made on every call, so one parameter object is never shared
            // between commands. SqlClient refuses to add a parameter that already belongs to
            // another command's collection.
            var param = new SqlParameter();
            // The name is "@" followed by the field name after RemoveDiacritics. The switch below
            // still tests the unaltered fieldName, so the name used in the SQL text and the key
            // matched here come from the same input but are computed separately. For "D_Ville" the
            // parameter is named "@" plus whatever RemoveDiacritics returns for "D_Ville".
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());

            // Each case sets SqlDbType from the DTO property's CLR type: string to VarChar,
            // DateTime? to DateTime, short? to SmallInt, int? to Int, decimal? to Decimal and
            // Guid? to UniqueIdentifier. Setting the type explicitly means SqlClient does not have
            // to infer it, which matters when the value is DBNull and there is nothing to infer
            // from.
            switch (fieldName)
            {
                // Each case follows one pattern. A null property becomes DBNull.Value, because
                // SqlClient treats a parameter whose Value is null as not supplied rather than as
                // SQL NULL. Any other value is assigned as it is.
                case "D_RaisonSoc":
                    {
                        // VarChar is non-Unicode. Size is not set here, so SqlClient sizes the
                        // parameter from the string it is given.
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_RaisonSoc == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RaisonSoc;

                        // The break leaves the switch with both the type and the value set. Every
                        // case ends this way and reaches the shared return at the end of the
                        // method.
                        break;
                    }
                // A string made only of whitespace is sent unchanged, since only null is mapped to
                // DBNull.Value.
                case "D_Profession":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Profession == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Profession;

                        break;
                    }
                // With a null item, every matching case throws NullReferenceException when it
                // reads the property. Only the default path never reads item.
                case "D_Adresse":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Adresse == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Adresse;

                        break;
                    }
                // An empty string is sent as an empty string, not as NULL. This mirrors the read
                // side, where an empty cell stays empty.
                case "D_Complement":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Complement == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Complement;

                        break;
                    }
                // For an item whose D_CodePostal is "01000", this yields a VarChar parameter
                // holding "01000". For null it yields DBNull.Value, with the type still VarChar.
                case "D_CodePostal":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_CodePostal == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CodePostal;

                        break;
                    }
                case "D_Ville":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Ville == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Ville;

                        break;
                    }
                // The string cases do no trimming, padding or length check. A value longer than
                // the column is caught by the server when the command runs, not here.
                case "D_CodeRegion":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_CodeRegion == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CodeRegion;

                        break;
                    }
                case "D_Pays":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Pays == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Pays;

                        break;
                    }
                case "D_Commentaire":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Commentaire == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Commentaire;

                        break;
                    }
                // Like every text case, the value is not validated. Its format and content are
                // sent exactly as the DTO holds them.
                case "D_Siret":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Siret == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Siret;

                        break;
                    }
                case "D_Ape":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Ape == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Ape;

                        break;
                    }
                case "D_Identifiant":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Identifiant == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Identifiant;

                        break;
                    }
                // In the DateTime? cases, assigning the nullable to the object-typed Value boxes
                // the underlying DateTime, so the parameter holds a plain DateTime, not a
                // Nullable. SqlDbType.DateTime is the SQL datetime type, which accepts only dates
                // from 1753-01-01 to 9999-12-31. default(DateTime), in year 1, fails when the
                // command runs.
                case "D_DebutExo01":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DebutExo01 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DebutExo01;

                        break;
                    }
                case "D_DebutExo02":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DebutExo02 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DebutExo02;

                        break;
                    }
                case "D_DebutExo03":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DebutExo03 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DebutExo03;

                        break;
                    }
                case "D_DebutExo04":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DebutExo04 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DebutExo04;

                        break;
                    }
                case "D_DebutExo05":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DebutExo05 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DebutExo05;

                        break;
                    }
                // Debut and Fin dates are sent independently. Nothing here checks that a D_FinExo
                // date falls after the D_DebutExo date with the same number.
                case "D_FinExo01":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_FinExo01 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FinExo01;

                        break;
                    }
                // SQL datetime stores time to about 1/300 of a second. A value with finer ticks is
                // rounded when stored and may not compare equal to the DTO value after it is read
                // back.
                case "D_FinExo02":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_FinExo02 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FinExo02;

                        break;
                    }
                case "D_FinExo03":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_FinExo03 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FinExo03;

                        break;
                    }
                case "D_FinExo04":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_FinExo04 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FinExo04;

                        break;
                    }
                case "D_FinExo05":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_FinExo05 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FinExo05;

                        break;
                    }
                // The short? cases use SmallInt, whose range of -32768 to 32767 equals that of
                // short, so any value the DTO can hold fits. For example, D_LgCg = 4 is sent as
                // the SmallInt 4.
                case "D_LgCg":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_LgCg == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_LgCg;

                        break;
                    }
                case "D_LgAn":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_LgAn == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_LgAn;

                        break;
                    }
                // A string column among the SmallInt ones, so it takes VarChar. Copying a
                // neighbouring case when adding a field could carry the wrong SqlDbType over.
                case "D_FormatQtes":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_FormatQtes == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FormatQtes;

                        break;
                    }
                // A zero is sent as 0, not as NULL. Only a null property maps to DBNull.Value, so
                // 0 and null stay distinct in the table.
                case "D_CodeTrait":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_CodeTrait == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CodeTrait;

                        break;
                    }
                case "D_ConfSupp":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ConfSupp == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ConfSupp;

                        break;
                    }
                // Each numbered field has its own case. A request for "D_AnalyseGL04", which has
                // no case, falls to the default and returns null.
                case "D_AnalyseGL01":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AnalyseGL01 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AnalyseGL01;

                        break;
                    }
                case "D_AnalyseGL02":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AnalyseGL02 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AnalyseGL02;

                        break;
                    }
                case "D_AnalyseGL03":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AnalyseGL03 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AnalyseGL03;

                        break;
                    }
                case "D_Delai":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Delai == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Delai;

                        break;
                    }
                case "D_OuvCompte":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_OuvCompte == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_OuvCompte;

                        break;
                    }
                case "D_Budget":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Budget == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Budget;

                        break;
                    }
                case "D_SuppEc":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_SuppEc == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_SuppEc;

                        break;
                    }
                case "D_RegTaxe":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RegTaxe == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RegTaxe;

                        break;
                    }
                case "D_Ventil":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Ventil == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Ventil;

                        break;
                    }
                case "D_Edi":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Edi == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Edi;

                        break;
                    }
                // The five D_Archivage cases match the five read lines in GetObjectFromDataRow.
                // Each direction must list the same numbered columns.
                case "D_Archivage01":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Archivage01 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Archivage01;

                        break;
                    }
                case "D_Archivage02":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Archivage02 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Archivage02;

                        break;
                    }
                case "D_Archivage03":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Archivage03 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Archivage03;

                        break;
                    }
                case "D_Archivage04":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Archivage04 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Archivage04;

                        break;
                    }
                case "D_Archivage05":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Archivage05 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Archivage05;

                        break;
                    }
                case "D_RBSupp":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RBSupp == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RBSupp;

                        break;
                    }
                case "D_MajImport":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_MajImport == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_MajImport;

                        break;
                    }
                case "D_SaisCab":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_SaisCab == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_SaisCab;

                        break;
                    }
                case "D_TypeValid":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_TypeValid == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_TypeValid;

                        break;
                    }
                case "D_ImpressZero":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ImpressZero == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ImpressZero;

                        break;
                    }
                // N_ fields map exactly like the D_ short fields, to SmallInt. The prefix has no
                // effect here.
                case "N_DeviseCompte":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.N_DeviseCompte == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.N_DeviseCompte;

                        break;
                    }
                case "N_DeviseEquival":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.N_DeviseEquival == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.N_DeviseEquival;

                        break;
                    }
                case "D_ANSais":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ANSais == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ANSais;

                        break;
                    }
                // Journal and account reference strings are sent as given. Nothing here checks
                // them against any other table.
                case "JO_NumAN":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumAN == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumAN;

                        break;
                    }
                case "CG_NumANOuv":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumANOuv == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumANOuv;

                        break;
                    }
                case "CG_NumANBenef":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumANBenef == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumANBenef;

                        break;
                    }
                case "CG_NumANPerte":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumANPerte == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumANPerte;

                        break;
                    }
                case "D_TVAEncReg":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_TVAEncReg == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_TVAEncReg;

                        break;
                    }
                case "D_TVAEncAffect":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_TVAEncAffect == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_TVAEncAffect;

                        break;
                    }
                case "D_DeviseEq":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_DeviseEq == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DeviseEq;

                        break;
                    }
                case "D_AnAffect":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AnAffect == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AnAffect;

                        break;
                    }
                case "D_ReglPiece":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ReglPiece == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ReglPiece;

                        break;
                    }
                case "D_ExtNeg":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ExtNeg == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ExtNeg;

                        break;
                    }
                case "D_RapproDevise":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RapproDevise == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproDevise;

                        break;
                    }
                case "D_ImportEqJo":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ImportEqJo == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ImportEqJo;

                        break;
                    }
                case "D_ImportEqAn":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ImportEqAn == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ImportEqAn;

                        break;
                    }
                // The debit and credit strings are separate cases. Setting one on the item says
                // nothing about the other.
                case "CG_NumImportDebit":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumImportDebit == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumImportDebit;

                        break;
                    }
                case "CG_NumImportCredit":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumImportCredit == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumImportCredit;

                        break;
                    }
                case "N_Analytique":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.N_Analytique == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.N_Analytique;

                        break;
                    }
                // D_NumDoss is sent as text, so any leading zeros in the DTO reach the database
                // unchanged.
                case "D_NumDoss":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_NumDoss == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_NumDoss;

                        break;
                    }
                // No format check is made on any of the contact strings that follow. Any text is
                // sent as it is.
                case "D_EMail":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_EMail == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_EMail;

                        break;
                    }
                case "D_EMailExpert":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_EMailExpert == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_EMailExpert;

                        break;
                    }
                case "D_Expert":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Expert == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Expert;

                        break;
                    }
                case "D_Telephone":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Telephone == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Telephone;

                        break;
                    }
                case "D_Telecopie":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Telecopie == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Telecopie;

                        break;
                    }
                case "D_EMailSoc":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_EMailSoc == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_EMailSoc;

                        break;
                    }
                case "D_Site":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Site == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Site;

                        break;
                    }
                case "D_AppelTiers":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AppelTiers == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AppelTiers;

                        break;
                    }
                case "D_AppelSection":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_AppelSection == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_AppelSection;

                        break;
                    }
                case "D_ProtPiece":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ProtPiece == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ProtPiece;

                        break;
                    }
                case "D_NumCont":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_NumCont == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_NumCont;

                        break;
                    }
                // D_DateClot is a single DateTime? sent as SQL datetime, so the same 1753 lower
                // bound applies to it.
                case "D_DateClot":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_DateClot == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_DateClot;

                        break;
                    }
                case "D_CompteGTotal":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_CompteGTotal == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CompteGTotal;

                        break;
                    }
                case "D_RapproRecherche":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RapproRecherche == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproRecherche;

                        break;
                    }
                // Decimal cases leave Precision and Scale unset, so SqlClient takes them from the
                // value. For example, 12.50m is sent with scale 2, and the server converts it to
                // the column's own precision and scale. A value with more integer digits than the
                // column allows raises an arithmetic overflow error.
                case "D_RapproEcart":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_RapproEcart == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproEcart;

                        break;
                    }
                case "CG_NumRappro":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.CG_NumRappro == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.CG_NumRappro;

                        break;
                    }
                case "D_RapproContrepartie":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RapproContrepartie == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproContrepartie;

                        break;
                    }
                case "D_ComSens":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ComSens == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComSens;

                        break;
                    }
                case "D_ComType":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ComType == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComType;

                        break;
                    }
                case "D_ComMoyen":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ComMoyen == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComMoyen;

                        break;
                    }
                case "D_ComSoft":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ComSoft == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComSoft;

                        break;
                    }
                // D_ComCodeExpert is another plain VarChar case, with null mapped to DBNull.Value
                // and any other string passed unchanged.
                case "D_ComCodeExpert":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_ComCodeExpert == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComCodeExpert;

                        break;
                    }
                // The DateTime is sent without any time-zone change. Its Kind is ignored by
                // SqlDbType.DateTime, so a UTC value and a local value with the same ticks store
                // the same moment.
                case "D_ComDateSynchro":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_ComDateSynchro == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComDateSynchro;

                        break;
                    }
                // UniqueIdentifier carries the Guid as it is. Any non-null Guid? is sent as a
                // value, and only a null property yields DBNull.Value.
                case "D_ComGUID":
                    {
                        param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;

                        if (item.D_ComGUID == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ComGUID;

                        break;
                    }
                case "D_RapproTypeEcart":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RapproTypeEcart == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproTypeEcart;

                        break;
                    }
                case "D_RapproReport":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_RapproReport == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RapproReport;

                        break;
                    }
                case "JO_NumRapproEscCl":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumRapproEscCl == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumRapproEscCl;

                        break;
                    }
                // The int? cases use SqlDbType.Int, the 32-bit type that matches int exactly. It
                // is wider than the SmallInt used for the short fields.
                case "PI_NoRapproEscCl":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.PI_NoRapproEscCl == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.PI_NoRapproEscCl;

                        break;
                    }
                // The JO_ and PI_ halves of each pair are separate cases. A caller that wants both
                // written must request both names.
                case "JO_NumRapproEscFr":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumRapproEscFr == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumRapproEscFr;

                        break;
                    }
                case "PI_NoRapproEscFr":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.PI_NoRapproEscFr == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.PI_NoRapproEscFr;

                        break;
                    }
                case "D_GestionIFRS":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_GestionIFRS == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_GestionIFRS;

                        break;
                    }
                case "D_SaisieIFRS":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_SaisieIFRS == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_SaisieIFRS;

                        break;
                    }
                case "N_AnalytiqueIFRS":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.N_AnalytiqueIFRS == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.N_AnalytiqueIFRS;

                        break;
                    }
                case "JA_NumAN":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JA_NumAN == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JA_NumAN;

                        break;
                    }
                case "JO_NumANIFRS":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumANIFRS == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumANIFRS;

                        break;
                    }
                case "JA_NumANIFRS":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JA_NumANIFRS == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JA_NumANIFRS;

                        break;
                    }
                // A decimal that is null is sent as DBNull.Value with the type still Decimal. A
                // decimal of 0 is sent as 0.
                case "D_RappelSoldeMin":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_RappelSoldeMin == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_RappelSoldeMin;

                        break;
                    }
                case "D_ImportVentil":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ImportVentil == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ImportVentil;

                        break;
                    }
                // For example, D_PenalTaux = 0.05m goes out as a Decimal with scale 2. The server
                // then fits it to the column's declared scale.
                case "D_PenalTaux":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_PenalTaux == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_PenalTaux;

                        break;
                    }
                case "D_PenalImputation":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_PenalImputation == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_PenalImputation;

                        break;
                    }
                case "JO_NumPenal":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumPenal == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumPenal;

                        break;
                    }
                case "PI_NoPenal":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.PI_NoPenal == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.PI_NoPenal;

                        break;
                    }
                case "JO_NumImpayes":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.JO_NumImpayes == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.JO_NumImpayes;

                        break;
                    }
                case "PI_NoImpayes":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.PI_NoImpayes == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.PI_NoImpayes;

                        break;
                    }
                case "D_ImpressFactRef":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_ImpressFactRef == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ImpressFactRef;

                        break;
                    }
                // Like the other decimal cases, the value is passed without rounding here. Any
                // rounding to the column's scale happens on the server.
                case "D_SeuilTVA":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_SeuilTVA == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_SeuilTVA;

                        break;
                    }
                case "D_NotSaisieSommeil":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_NotSaisieSommeil == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_NotSaisieSommeil;

                        break;
                    }
                // D_ArchivePeriod and D_CloturePeriod below are DateTime? cases with the same SQL
                // datetime range and rounding as the other dates.
                case "D_ArchivePeriod":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_ArchivePeriod == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ArchivePeriod;

                        break;
                    }
                // Five numbered D_ECNoCloture cases, each Int. These match the int? reads in
                // GetObjectFromDataRow.
                case "D_ECNoCloture01":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.D_ECNoCloture01 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ECNoCloture01;

                        break;
                    }
                case "D_ECNoCloture02":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.D_ECNoCloture02 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ECNoCloture02;

                        break;
                    }
                case "D_ECNoCloture03":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.D_ECNoCloture03 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ECNoCloture03;

                        break;
                    }
                case "D_ECNoCloture04":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.D_ECNoCloture04 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ECNoCloture04;

                        break;
                    }
                case "D_ECNoCloture05":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Int;

                        if (item.D_ECNoCloture05 == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ECNoCloture05;

                        break;
                    }
                case "D_CloturePeriod":
                    {
                        param.SqlDbType = System.Data.SqlDbType.DateTime;

                        if (item.D_CloturePeriod == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CloturePeriod;

                        break;
                    }
                case "D_MaterialPiece":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_MaterialPiece == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_MaterialPiece;

                        break;
                    }
                case "D_BudgetAn":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_BudgetAn == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_BudgetAn;

                        break;
                    }
                // D_Capital is Decimal. System.Decimal holds at most 28 to 29 significant digits,
                // within SQL decimal's maximum precision of 38, so the limit that matters is the
                // column's own.
                case "D_Capital":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_Capital == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Capital;

                        break;
                    }
                case "D_FormeJuridique":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_FormeJuridique == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_FormeJuridique;

                        break;
                    }
                case "D_ForfaitImpayes":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_ForfaitImpayes == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_ForfaitImpayes;

                        break;
                    }
                case "D_CodeOctave":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_CodeOctave == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CodeOctave;

                        break;
                    }
                // Text fields near the end follow the same VarChar pattern. The string is not
                // checked as a link or in any other way.
                case "D_Facebook":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_Facebook == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Facebook;

                        break;
                    }
                case "D_LinkedIn":
                    {
                        param.SqlDbType = System.Data.SqlDbType.VarChar;

                        if (item.D_LinkedIn == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_LinkedIn;

                        break;
                    }
                case "D_UpdateDevise":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_UpdateDevise == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_UpdateDevise;

                        break;
                    }
                case "D_UpdateDeviseSaisie":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_UpdateDeviseSaisie == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_UpdateDeviseSaisie;

                        break;
                    }
                case "D_Laf":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_Laf == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Laf;

                        break;
                    }
                case "D_PasEcriture":
                    {
                        param.SqlDbType = System.Data.SqlDbType.Decimal;

                        if (item.D_PasEcriture == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_PasEcriture;

                        break;
                    }
                // D_Logo goes out as a UniqueIdentifier holding only the identifier, matching the
                // Guid? read on the load side.
                case "D_Logo":
                    {
                        param.SqlDbType = System.Data.SqlDbType.UniqueIdentifier;

                        if (item.D_Logo == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_Logo;

                        break;
                    }
                case "D_InsereLogo":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_InsereLogo == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_InsereLogo;

                        break;
                    }
                // This is the last known column. A new column needs a case here, a line in
                // GetObjectFromDataRow and a DTO property, or the two directions of the mapping
                // fall out of step.
                case "D_CreateProspect":
                    {
                        param.SqlDbType = System.Data.SqlDbType.SmallInt;

                        if (item.D_CreateProspect == null)
                            param.Value = System.DBNull.Value;
                        else
                            param.Value = item.D_CreateProspect;

                        break;
                    }

                // Unknown names leave the method here. The SqlParameter built above, already
                // named, is discarded, and item is never read, so a null item does not fail on
                // this path.
                default:
                    return null;
            }

            // Reached only through a case's break, so the returned parameter always has a name, a
            // SqlDbType and a Value, with DBNull.Value standing for null.
            return param;
        }
    }
}
