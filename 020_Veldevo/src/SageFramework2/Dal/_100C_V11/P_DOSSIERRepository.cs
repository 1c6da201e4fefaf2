/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, as a SageRepository<P_DOSSIER>
 * subclass that supplies only the table-specific hooks. Reading goes through GetObjectFromDataRow,
 * which copies the 140 columns of a DataRow into properties and turns DBNull into null. Writing
 * goes through GetSqlParameter, which builds one typed SqlParameter for each column name it is
 * asked for and turns null back into DBNull. Both methods list the same 140 columns in the same
 * order, with matching types, so a column added to one must be added to the other for its value to
 * round-trip. The class keeps no state of its own; the ISageContext goes to the base constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V11
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. It declares no fields. All of its
    /// own behaviour is in the three overrides below, and everything else, including when those
    /// overrides run, comes from SageRepository&lt;P_DOSSIER&gt;.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepository<P_DOSSIER>
    {
        /// <summary>
        /// Passes the context straight to the base repository and does nothing else. Because there
        /// is no extra setup, a null context is handled, or not, only by the base constructor.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {

        }

        /// <summary>
        /// Supplies this repository's table name as a fixed literal that matches the entity type
        /// name. Renaming the table means changing this string; the column mappings below use
        /// column names only, not the table name.
        /// </summary>
        protected override string GetTableName()
        {
            // Returns the same string on every call, with no schema or database prefix added in
            // this method.
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one P_DOSSIER from one DataRow. Each column is read by name and compared with
        /// DBNull.Value, then either cast to the property's type or replaced by null. Because
        /// columns are looked up by name, the row's table must contain all 140 columns: a missing
        /// name makes the DataRow indexer throw ArgumentException instead of yielding null. The
        /// casts are unboxing casts, so the stored CLR type must match exactly. For example, a
        /// column that arrives as a boxed int cannot be read through (short?) and throws
        /// InvalidCastException.
        /// </summary>
        protected override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised before any property is assigned and lowered only at the
            // end. Whatever P_DOSSIER does with that flag therefore sees the whole run of
            // assignments below as happening while it is true. If any column read throws, the
            // half-filled object is dropped with the flag still true and never reaches the caller.
            var mapObj = new P_DOSSIER { IsInitializing = true };
            // Text columns use a plain (string) cast, with null for DBNull. Only DBNull becomes
            // null, and a stored empty string stays an empty string. Worked case: a row whose
            // D_RaisonSoc holds DBNull gives mapObj.D_RaisonSoc == null, while a row holding text
            // keeps that exact text, with no trimming.
            mapObj.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
            mapObj.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null;
            mapObj.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null;
            mapObj.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null;
            mapObj.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
            mapObj.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null;
            mapObj.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
            mapObj.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null;
            mapObj.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
            mapObj.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null;
            mapObj.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null;
            mapObj.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
            // Date columns are unboxed to DateTime?. The fallback is written as (DateTime?)null so
            // that both branches of the conditional share one nullable type. D_DebutExo01..05 and
            // D_FinExo01..05 are each mapped on their own, so nothing here checks that a start
            // comes before its end or that the slots are filled in order.
            mapObj.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : (DateTime?)null;
            mapObj.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : (DateTime?)null;
            mapObj.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : (DateTime?)null;
            mapObj.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : (DateTime?)null;
            mapObj.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : (DateTime?)null;
            mapObj.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : (DateTime?)null;
            mapObj.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : (DateTime?)null;
            mapObj.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : (DateTime?)null;
            mapObj.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : (DateTime?)null;
            mapObj.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : (DateTime?)null;
            // Small integer columns are unboxed to short?, so the boxed value must be a short,
            // which is what SqlClient returns for a SQL smallint. Worked case: a stored 8 arrives
            // as a boxed short 8 and becomes (short?)8, while DBNull becomes a short? whose
            // HasValue is false.
            mapObj.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (short?)dataRow["D_LgCg"] : (short?)null;
            mapObj.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (short?)dataRow["D_LgAn"] : (short?)null;
            // D_FormatQtes sits among short columns but is text, so it uses the string pattern.
            // The type on each line follows the column, not its neighbours, and the matching case
            // in GetSqlParameter also uses VarChar.
            mapObj.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
            mapObj.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (short?)dataRow["D_CodeTrait"] : (short?)null;
            mapObj.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (short?)dataRow["D_ConfSupp"] : (short?)null;
            mapObj.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : (short?)null;
            mapObj.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : (short?)null;
            mapObj.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : (short?)null;
            mapObj.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (short?)dataRow["D_Delai"] : (short?)null;
            mapObj.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (short?)dataRow["D_OuvCompte"] : (short?)null;
            mapObj.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (short?)dataRow["D_Budget"] : (short?)null;
            mapObj.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (short?)dataRow["D_SuppEc"] : (short?)null;
            mapObj.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (short?)dataRow["D_RegTaxe"] : (short?)null;
            mapObj.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (short?)dataRow["D_Ventil"] : (short?)null;
            mapObj.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (short?)dataRow["D_Archivage01"] : (short?)null;
            mapObj.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (short?)dataRow["D_Archivage02"] : (short?)null;
            mapObj.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (short?)dataRow["D_Archivage03"] : (short?)null;
            mapObj.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (short?)dataRow["D_Archivage04"] : (short?)null;
            mapObj.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (short?)dataRow["D_Archivage05"] : (short?)null;
            mapObj.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (short?)dataRow["D_RBSupp"] : (short?)null;
            mapObj.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (short?)dataRow["D_MajImport"] : (short?)null;
            mapObj.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (short?)dataRow["D_SaisCab"] : (short?)null;
            mapObj.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (short?)dataRow["D_TypeValid"] : (short?)null;
            mapObj.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (short?)dataRow["D_ImpressZero"] : (short?)null;
            // N_DeviseCompte and N_DeviseEquival follow the same short? pattern as the D_ columns.
            // The prefix on a name does not change how it is read; only the declared property type
            // does.
            mapObj.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : (short?)null;
            mapObj.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : (short?)null;
            mapObj.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (short?)dataRow["D_ANSais"] : (short?)null;
            // Columns with JO_, CG_, JA_, BM_ and PI_ prefixes are read in the same way as the D_
            // ones. Text values use the string pattern, and the PI_ numbers further down use int?.
            mapObj.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
            mapObj.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
            mapObj.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
            mapObj.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
            mapObj.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : (short?)null;
            mapObj.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : (short?)null;
            mapObj.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (short?)dataRow["D_DeviseEq"] : (short?)null;
            mapObj.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (short?)dataRow["D_AnAffect"] : (short?)null;
            mapObj.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (short?)dataRow["D_ReglPiece"] : (short?)null;
            mapObj.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (short?)dataRow["D_ExtNeg"] : (short?)null;
            mapObj.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (short?)dataRow["D_RapproDevise"] : (short?)null;
            mapObj.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : (short?)null;
            mapObj.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : (short?)null;
            mapObj.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
            mapObj.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
            mapObj.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : (short?)null;
            // D_NumDoss and the contact columns after it are plain strings. No trimming, length
            // check or format check is done, so whatever text the row holds reaches the object
            // unchanged.
            mapObj.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
            mapObj.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null;
            mapObj.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
            mapObj.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null;
            mapObj.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null;
            mapObj.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
            mapObj.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
            mapObj.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null;
            mapObj.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (short?)dataRow["D_AppelTiers"] : (short?)null;
            mapObj.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (short?)dataRow["D_AppelSection"] : (short?)null;
            mapObj.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (short?)dataRow["D_ProtPiece"] : (short?)null;
            mapObj.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (short?)dataRow["D_NumCont"] : (short?)null;
            // D_DateClot is a single date outside the numbered Exo groups. As with the other
            // dates, DBNull maps to a DateTime? that has no value.
            mapObj.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : (DateTime?)null;
            mapObj.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : (short?)null;
            mapObj.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : (short?)null;
            // Decimal columns unbox to decimal?, so the stored value must arrive as a boxed
            // decimal, which is what SqlClient returns for SQL decimal and money columns. No
            // rounding or scaling happens here; the value is copied as read.
            mapObj.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : (decimal?)null;
            mapObj.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
            mapObj.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : (short?)null;
            mapObj.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (short?)dataRow["D_ComSens"] : (short?)null;
            mapObj.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (short?)dataRow["D_ComType"] : (short?)null;
            mapObj.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (short?)dataRow["D_ComMoyen"] : (short?)null;
            mapObj.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (short?)dataRow["D_ComSoft"] : (short?)null;
            mapObj.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
            mapObj.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : (DateTime?)null;
            // Guid columns unbox to Guid?, which matches a SQL uniqueidentifier. D_Logo further
            // down follows the same pattern.
            mapObj.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : (Guid?)null;
            mapObj.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : (short?)null;
            mapObj.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (short?)dataRow["D_RapproReport"] : (short?)null;
            mapObj.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
            // Columns read as int? need a boxed int, which is what SqlClient returns for a SQL
            // int; a value boxed as short would throw on this cast. These int? columns pair with
            // SqlDbType.Int in GetSqlParameter.
            mapObj.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : (int?)null;
            mapObj.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
            mapObj.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : (int?)null;
            mapObj.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : (short?)null;
            mapObj.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : (short?)null;
            mapObj.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : (short?)null;
            mapObj.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
            mapObj.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
            mapObj.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
            mapObj.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : (decimal?)null;
            mapObj.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (short?)dataRow["D_ImportVentil"] : (short?)null;
            mapObj.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : (decimal?)null;
            mapObj.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (short?)dataRow["D_PenalImputation"] : (short?)null;
            mapObj.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
            mapObj.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : (int?)null;
            mapObj.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
            mapObj.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : (int?)null;
            mapObj.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : (short?)null;
            mapObj.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : (decimal?)null;
            mapObj.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : (short?)null;
            mapObj.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : (DateTime?)null;
            // The five D_ECNoCloture columns are int? slots mapped one by one, so a null in one
            // slot has no effect on the others.
            mapObj.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : (int?)null;
            mapObj.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : (int?)null;
            mapObj.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : (int?)null;
            mapObj.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : (int?)null;
            mapObj.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : (int?)null;
            mapObj.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : (DateTime?)null;
            mapObj.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : (short?)null;
            mapObj.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (short?)dataRow["D_BudgetAn"] : (short?)null;
            mapObj.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : (decimal?)null;
            mapObj.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
            mapObj.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : (decimal?)null;
            mapObj.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : null;
            mapObj.D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? (string)dataRow["D_Facebook"] : null;
            mapObj.D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? (string)dataRow["D_LinkedIn"] : null;
            mapObj.D_UpdateDevise = dataRow["D_UpdateDevise"] != DBNull.Value ? (short?)dataRow["D_UpdateDevise"] : (short?)null;
            mapObj.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != DBNull.Value ? (short?)dataRow["D_UpdateDeviseSaisie"] : (short?)null;
            mapObj.D_Laf = dataRow["D_Laf"] != DBNull.Value ? (short?)dataRow["D_Laf"] : (short?)null;
            mapObj.D_PasEcriture = dataRow["D_PasEcriture"] != DBNull.Value ? (decimal?)dataRow["D_PasEcriture"] : (decimal?)null;
            // D_Logo receives only the Guid value stored in the row; this method reads nothing
            // else for it.
            mapObj.D_Logo = dataRow["D_Logo"] != DBNull.Value ? (Guid?)dataRow["D_Logo"] : (Guid?)null;
            mapObj.D_InsereLogo = dataRow["D_InsereLogo"] != DBNull.Value ? (short?)dataRow["D_InsereLogo"] : (short?)null;
            mapObj.D_CreateProspect = dataRow["D_CreateProspect"] != DBNull.Value ? (short?)dataRow["D_CreateProspect"] : (short?)null;
            mapObj.D_ReportNoEcriture = dataRow["D_ReportNoEcriture"] != DBNull.Value ? (short?)dataRow["D_ReportNoEcriture"] : (short?)null;
            mapObj.D_RegimeFEC = dataRow["D_RegimeFEC"] != DBNull.Value ? (short?)dataRow["D_RegimeFEC"] : (short?)null;
            mapObj.D_TVADateAcompte = dataRow["D_TVADateAcompte"] != DBNull.Value ? (DateTime?)dataRow["D_TVADateAcompte"] : (DateTime?)null;
            // BM_Intitule is a string column, read in the same way as the D_ text columns.
            mapObj.BM_Intitule = dataRow["BM_Intitule"] != DBNull.Value ? (string)dataRow["BM_Intitule"] : null;
            mapObj.D_ConserveMaj = dataRow["D_ConserveMaj"] != DBNull.Value ? (short?)dataRow["D_ConserveMaj"] : (short?)null;
            // Lowering the flag is the last step before the return, so the object always leaves
            // this method with IsInitializing false, and any later assignment happens with the
            // flag false.
            mapObj.IsInitializing = false;
            // A new object is created on every call and holds no reference to the DataRow. Later
            // changes to the row therefore do not reach it, because strings and value types were
            // copied into its properties.
            return mapObj;
        }

        /// <summary>
        /// Builds the parameter for one column of one P_DOSSIER. The switch matches fieldName
        /// against the same 140 names that GetObjectFromDataRow reads. It sets the SqlDbType that
        /// fits the property's CLR type: string to VarChar, short? to SmallInt, int? to Int,
        /// decimal? to Decimal, DateTime? to DateTime and Guid? to UniqueIdentifier. It then copies
        /// the value, sending DBNull.Value for null. A name that is not in the list yields null
        /// instead of a parameter.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // A new parameter is made on every call, so parameters are never shared between
            // commands or items. Asking twice for the same field returns two separate objects.
            var param = new SqlParameter();
            // The parameter name is "@" followed by the result of RemoveDiacritics on the field
            // name, while the switch below matches the unaltered fieldName. The name is set before
            // the switch, so it is set even on the default path, where the object is then dropped
            // and null is returned.
            param.ParameterName = $"@{fieldName.RemoveDiacritics()}";
            // A C# switch on a string compares ordinally and case-sensitively. A name such as
            // "d_raisonsoc", or one with extra spaces, falls through to default and returns null.
            switch (fieldName)
            {
                // Text properties are tested against null. A non-null string, empty or not, is
                // sent unchanged with SqlDbType.VarChar, and null becomes DBNull.Value so the
                // column is written as SQL NULL. The (object) cast on DBNull.Value gives both
                // branches the type object, which lets a string and DBNull share one conditional.
                case "D_RaisonSoc":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_RaisonSoc != null ? item.D_RaisonSoc : (object)DBNull.Value;
                    break;
                case "D_Profession":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Profession != null ? item.D_Profession : (object)DBNull.Value;
                    break;
                case "D_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Adresse != null ? item.D_Adresse : (object)DBNull.Value;
                    break;
                case "D_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Complement != null ? item.D_Complement : (object)DBNull.Value;
                    break;
                case "D_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_CodePostal != null ? item.D_CodePostal : (object)DBNull.Value;
                    break;
                case "D_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Ville != null ? item.D_Ville : (object)DBNull.Value;
                    break;
                case "D_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_CodeRegion != null ? item.D_CodeRegion : (object)DBNull.Value;
                    break;
                case "D_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Pays != null ? item.D_Pays : (object)DBNull.Value;
                    break;
                case "D_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Commentaire != null ? item.D_Commentaire : (object)DBNull.Value;
                    break;
                case "D_Siret":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Siret != null ? item.D_Siret : (object)DBNull.Value;
                    break;
                case "D_Ape":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Ape != null ? item.D_Ape : (object)DBNull.Value;
                    break;
                case "D_Identifiant":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Identifiant != null ? item.D_Identifiant : (object)DBNull.Value;
                    break;
                // Nullable properties are tested with HasValue. When it is true, the nullable
                // itself is assigned; boxing a Nullable<DateTime> that has a value boxes the plain
                // DateTime, so the parameter holds a DateTime and not a nullable wrapper. When it
                // is false, the parameter carries DBNull.Value. Worked case: D_DebutExo01 holding
                // a date produces a DateTime parameter, and an unset D_DebutExo01 produces SQL
                // NULL.
                case "D_DebutExo01":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DebutExo01.HasValue ? item.D_DebutExo01 : (object)DBNull.Value;
                    break;
                case "D_DebutExo02":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DebutExo02.HasValue ? item.D_DebutExo02 : (object)DBNull.Value;
                    break;
                case "D_DebutExo03":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DebutExo03.HasValue ? item.D_DebutExo03 : (object)DBNull.Value;
                    break;
                case "D_DebutExo04":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DebutExo04.HasValue ? item.D_DebutExo04 : (object)DBNull.Value;
                    break;
                case "D_DebutExo05":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DebutExo05.HasValue ? item.D_DebutExo05 : (object)DBNull.Value;
                    break;
                case "D_FinExo01":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_FinExo01.HasValue ? item.D_FinExo01 : (object)DBNull.Value;
                    break;
                case "D_FinExo02":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_FinExo02.HasValue ? item.D_FinExo02 : (object)DBNull.Value;
                    break;
                case "D_FinExo03":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_FinExo03.HasValue ? item.D_FinExo03 : (object)DBNull.Value;
                    break;
                case "D_FinExo04":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_FinExo04.HasValue ? item.D_FinExo04 : (object)DBNull.Value;
                    break;
                case "D_FinExo05":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_FinExo05.HasValue ? item.D_FinExo05 : (object)DBNull.Value;
                    break;
                // SmallInt parameters carry short values, because a short? with a value boxes to
                // short, which matches the SqlDbType without conversion. Worked case: item.D_LgCg
                // = 8 gives SqlDbType.SmallInt with Value 8 boxed as short, and item.D_LgCg = null
                // gives DBNull.Value.
                case "D_LgCg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_LgCg.HasValue ? item.D_LgCg : (object)DBNull.Value;
                    break;
                case "D_LgAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_LgAn.HasValue ? item.D_LgAn : (object)DBNull.Value;
                    break;
                // This is the same exception as in the row mapper. D_FormatQtes is text among
                // short fields, so it uses the null test and VarChar instead of HasValue and
                // SmallInt.
                case "D_FormatQtes":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_FormatQtes != null ? item.D_FormatQtes : (object)DBNull.Value;
                    break;
                case "D_CodeTrait":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_CodeTrait.HasValue ? item.D_CodeTrait : (object)DBNull.Value;
                    break;
                case "D_ConfSupp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ConfSupp.HasValue ? item.D_ConfSupp : (object)DBNull.Value;
                    break;
                case "D_AnalyseGL01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AnalyseGL01.HasValue ? item.D_AnalyseGL01 : (object)DBNull.Value;
                    break;
                case "D_AnalyseGL02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AnalyseGL02.HasValue ? item.D_AnalyseGL02 : (object)DBNull.Value;
                    break;
                case "D_AnalyseGL03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AnalyseGL03.HasValue ? item.D_AnalyseGL03 : (object)DBNull.Value;
                    break;
                case "D_Delai":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Delai.HasValue ? item.D_Delai : (object)DBNull.Value;
                    break;
                case "D_OuvCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_OuvCompte.HasValue ? item.D_OuvCompte : (object)DBNull.Value;
                    break;
                case "D_Budget":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Budget.HasValue ? item.D_Budget : (object)DBNull.Value;
                    break;
                case "D_SuppEc":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_SuppEc.HasValue ? item.D_SuppEc : (object)DBNull.Value;
                    break;
                case "D_RegTaxe":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RegTaxe.HasValue ? item.D_RegTaxe : (object)DBNull.Value;
                    break;
                case "D_Ventil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Ventil.HasValue ? item.D_Ventil : (object)DBNull.Value;
                    break;
                case "D_Archivage01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Archivage01.HasValue ? item.D_Archivage01 : (object)DBNull.Value;
                    break;
                case "D_Archivage02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Archivage02.HasValue ? item.D_Archivage02 : (object)DBNull.Value;
                    break;
                case "D_Archivage03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Archivage03.HasValue ? item.D_Archivage03 : (object)DBNull.Value;
                    break;
                case "D_Archivage04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Archivage04.HasValue ? item.D_Archivage04 : (object)DBNull.Value;
                    break;
                case "D_Archivage05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Archivage05.HasValue ? item.D_Archivage05 : (object)DBNull.Value;
                    break;
                case "D_RBSupp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RBSupp.HasValue ? item.D_RBSupp : (object)DBNull.Value;
                    break;
                case "D_MajImport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_MajImport.HasValue ? item.D_MajImport : (object)DBNull.Value;
                    break;
                case "D_SaisCab":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_SaisCab.HasValue ? item.D_SaisCab : (object)DBNull.Value;
                    break;
                case "D_TypeValid":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_TypeValid.HasValue ? item.D_TypeValid : (object)DBNull.Value;
                    break;
                case "D_ImpressZero":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ImpressZero.HasValue ? item.D_ImpressZero : (object)DBNull.Value;
                    break;
                // The N_ prefixed fields are sent as SmallInt like the D_ flags around them,
                // matching their short? properties.
                case "N_DeviseCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_DeviseCompte.HasValue ? item.N_DeviseCompte : (object)DBNull.Value;
                    break;
                case "N_DeviseEquival":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_DeviseEquival.HasValue ? item.N_DeviseEquival : (object)DBNull.Value;
                    break;
                case "D_ANSais":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ANSais.HasValue ? item.D_ANSais : (object)DBNull.Value;
                    break;
                case "JO_NumAN":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumAN != null ? item.JO_NumAN : (object)DBNull.Value;
                    break;
                case "CG_NumANOuv":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumANOuv != null ? item.CG_NumANOuv : (object)DBNull.Value;
                    break;
                case "CG_NumANBenef":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumANBenef != null ? item.CG_NumANBenef : (object)DBNull.Value;
                    break;
                case "CG_NumANPerte":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumANPerte != null ? item.CG_NumANPerte : (object)DBNull.Value;
                    break;
                case "D_TVAEncReg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_TVAEncReg.HasValue ? item.D_TVAEncReg : (object)DBNull.Value;
                    break;
                case "D_TVAEncAffect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_TVAEncAffect.HasValue ? item.D_TVAEncAffect : (object)DBNull.Value;
                    break;
                case "D_DeviseEq":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_DeviseEq.HasValue ? item.D_DeviseEq : (object)DBNull.Value;
                    break;
                case "D_AnAffect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AnAffect.HasValue ? item.D_AnAffect : (object)DBNull.Value;
                    break;
                case "D_ReglPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ReglPiece.HasValue ? item.D_ReglPiece : (object)DBNull.Value;
                    break;
                case "D_ExtNeg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ExtNeg.HasValue ? item.D_ExtNeg : (object)DBNull.Value;
                    break;
                case "D_RapproDevise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RapproDevise.HasValue ? item.D_RapproDevise : (object)DBNull.Value;
                    break;
                case "D_ImportEqJo":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ImportEqJo.HasValue ? item.D_ImportEqJo : (object)DBNull.Value;
                    break;
                case "D_ImportEqAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ImportEqAn.HasValue ? item.D_ImportEqAn : (object)DBNull.Value;
                    break;
                case "CG_NumImportDebit":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumImportDebit != null ? item.CG_NumImportDebit : (object)DBNull.Value;
                    break;
                case "CG_NumImportCredit":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumImportCredit != null ? item.CG_NumImportCredit : (object)DBNull.Value;
                    break;
                case "N_Analytique":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_Analytique.HasValue ? item.N_Analytique : (object)DBNull.Value;
                    break;
                case "D_NumDoss":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_NumDoss != null ? item.D_NumDoss : (object)DBNull.Value;
                    break;
                case "D_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_EMail != null ? item.D_EMail : (object)DBNull.Value;
                    break;
                case "D_EMailExpert":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_EMailExpert != null ? item.D_EMailExpert : (object)DBNull.Value;
                    break;
                case "D_Expert":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Expert != null ? item.D_Expert : (object)DBNull.Value;
                    break;
                case "D_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Telephone != null ? item.D_Telephone : (object)DBNull.Value;
                    break;
                case "D_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Telecopie != null ? item.D_Telecopie : (object)DBNull.Value;
                    break;
                case "D_EMailSoc":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_EMailSoc != null ? item.D_EMailSoc : (object)DBNull.Value;
                    break;
                case "D_Site":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Site != null ? item.D_Site : (object)DBNull.Value;
                    break;
                case "D_AppelTiers":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AppelTiers.HasValue ? item.D_AppelTiers : (object)DBNull.Value;
                    break;
                case "D_AppelSection":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_AppelSection.HasValue ? item.D_AppelSection : (object)DBNull.Value;
                    break;
                case "D_ProtPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ProtPiece.HasValue ? item.D_ProtPiece : (object)DBNull.Value;
                    break;
                case "D_NumCont":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_NumCont.HasValue ? item.D_NumCont : (object)DBNull.Value;
                    break;
                case "D_DateClot":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_DateClot.HasValue ? item.D_DateClot : (object)DBNull.Value;
                    break;
                case "D_CompteGTotal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_CompteGTotal.HasValue ? item.D_CompteGTotal : (object)DBNull.Value;
                    break;
                case "D_RapproRecherche":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RapproRecherche.HasValue ? item.D_RapproRecherche : (object)DBNull.Value;
                    break;
                // Decimal fields follow the HasValue pattern and send the decimal value unchanged,
                // with no rounding done here. D_RappelSoldeMin, D_PenalTaux, D_SeuilTVA,
                // D_Capital, D_ForfaitImpayes and D_PasEcriture are handled the same way.
                case "D_RapproEcart":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_RapproEcart.HasValue ? item.D_RapproEcart : (object)DBNull.Value;
                    break;
                case "CG_NumRappro":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.CG_NumRappro != null ? item.CG_NumRappro : (object)DBNull.Value;
                    break;
                case "D_RapproContrepartie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RapproContrepartie.HasValue ? item.D_RapproContrepartie : (object)DBNull.Value;
                    break;
                case "D_ComSens":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ComSens.HasValue ? item.D_ComSens : (object)DBNull.Value;
                    break;
                case "D_ComType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ComType.HasValue ? item.D_ComType : (object)DBNull.Value;
                    break;
                case "D_ComMoyen":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ComMoyen.HasValue ? item.D_ComMoyen : (object)DBNull.Value;
                    break;
                case "D_ComSoft":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ComSoft.HasValue ? item.D_ComSoft : (object)DBNull.Value;
                    break;
                case "D_ComCodeExpert":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_ComCodeExpert != null ? item.D_ComCodeExpert : (object)DBNull.Value;
                    break;
                case "D_ComDateSynchro":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_ComDateSynchro.HasValue ? item.D_ComDateSynchro : (object)DBNull.Value;
                    break;
                // Guid? fields map to UniqueIdentifier. A Guid? with a value boxes to Guid, and an
                // unset one becomes DBNull.Value. D_Logo below uses the same pairing.
                case "D_ComGUID":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.D_ComGUID.HasValue ? item.D_ComGUID : (object)DBNull.Value;
                    break;
                case "D_RapproTypeEcart":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RapproTypeEcart.HasValue ? item.D_RapproTypeEcart : (object)DBNull.Value;
                    break;
                case "D_RapproReport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RapproReport.HasValue ? item.D_RapproReport : (object)DBNull.Value;
                    break;
                case "JO_NumRapproEscCl":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumRapproEscCl != null ? item.JO_NumRapproEscCl : (object)DBNull.Value;
                    break;
                // PI_ fields are int? properties and are sent as SqlDbType.Int, matching the int?
                // unboxing in the row mapper. Unlike the SmallInt fields, these can hold values
                // outside the short range.
                case "PI_NoRapproEscCl":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.PI_NoRapproEscCl.HasValue ? item.PI_NoRapproEscCl : (object)DBNull.Value;
                    break;
                case "JO_NumRapproEscFr":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumRapproEscFr != null ? item.JO_NumRapproEscFr : (object)DBNull.Value;
                    break;
                case "PI_NoRapproEscFr":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.PI_NoRapproEscFr.HasValue ? item.PI_NoRapproEscFr : (object)DBNull.Value;
                    break;
                case "D_GestionIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_GestionIFRS.HasValue ? item.D_GestionIFRS : (object)DBNull.Value;
                    break;
                case "D_SaisieIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_SaisieIFRS.HasValue ? item.D_SaisieIFRS : (object)DBNull.Value;
                    break;
                case "N_AnalytiqueIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.N_AnalytiqueIFRS.HasValue ? item.N_AnalytiqueIFRS : (object)DBNull.Value;
                    break;
                case "JA_NumAN":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JA_NumAN != null ? item.JA_NumAN : (object)DBNull.Value;
                    break;
                case "JO_NumANIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumANIFRS != null ? item.JO_NumANIFRS : (object)DBNull.Value;
                    break;
                case "JA_NumANIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JA_NumANIFRS != null ? item.JA_NumANIFRS : (object)DBNull.Value;
                    break;
                case "D_RappelSoldeMin":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_RappelSoldeMin.HasValue ? item.D_RappelSoldeMin : (object)DBNull.Value;
                    break;
                case "D_ImportVentil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ImportVentil.HasValue ? item.D_ImportVentil : (object)DBNull.Value;
                    break;
                case "D_PenalTaux":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_PenalTaux.HasValue ? item.D_PenalTaux : (object)DBNull.Value;
                    break;
                case "D_PenalImputation":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_PenalImputation.HasValue ? item.D_PenalImputation : (object)DBNull.Value;
                    break;
                case "JO_NumPenal":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumPenal != null ? item.JO_NumPenal : (object)DBNull.Value;
                    break;
                case "PI_NoPenal":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.PI_NoPenal.HasValue ? item.PI_NoPenal : (object)DBNull.Value;
                    break;
                case "JO_NumImpayes":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.JO_NumImpayes != null ? item.JO_NumImpayes : (object)DBNull.Value;
                    break;
                case "PI_NoImpayes":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.PI_NoImpayes.HasValue ? item.PI_NoImpayes : (object)DBNull.Value;
                    break;
                case "D_ImpressFactRef":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ImpressFactRef.HasValue ? item.D_ImpressFactRef : (object)DBNull.Value;
                    break;
                case "D_SeuilTVA":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_SeuilTVA.HasValue ? item.D_SeuilTVA : (object)DBNull.Value;
                    break;
                case "D_NotSaisieSommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_NotSaisieSommeil.HasValue ? item.D_NotSaisieSommeil : (object)DBNull.Value;
                    break;
                case "D_ArchivePeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_ArchivePeriod.HasValue ? item.D_ArchivePeriod : (object)DBNull.Value;
                    break;
                // The five D_ECNoCloture fields are also sent as Int. Each is built on its own, so
                // asking for one never touches the others.
                case "D_ECNoCloture01":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.D_ECNoCloture01.HasValue ? item.D_ECNoCloture01 : (object)DBNull.Value;
                    break;
                case "D_ECNoCloture02":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.D_ECNoCloture02.HasValue ? item.D_ECNoCloture02 : (object)DBNull.Value;
                    break;
                case "D_ECNoCloture03":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.D_ECNoCloture03.HasValue ? item.D_ECNoCloture03 : (object)DBNull.Value;
                    break;
                case "D_ECNoCloture04":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.D_ECNoCloture04.HasValue ? item.D_ECNoCloture04 : (object)DBNull.Value;
                    break;
                case "D_ECNoCloture05":
                    param.SqlDbType = SqlDbType.Int;
                    param.Value = item.D_ECNoCloture05.HasValue ? item.D_ECNoCloture05 : (object)DBNull.Value;
                    break;
                case "D_CloturePeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_CloturePeriod.HasValue ? item.D_CloturePeriod : (object)DBNull.Value;
                    break;
                case "D_MaterialPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_MaterialPiece.HasValue ? item.D_MaterialPiece : (object)DBNull.Value;
                    break;
                case "D_BudgetAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_BudgetAn.HasValue ? item.D_BudgetAn : (object)DBNull.Value;
                    break;
                case "D_Capital":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_Capital.HasValue ? item.D_Capital : (object)DBNull.Value;
                    break;
                case "D_FormeJuridique":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_FormeJuridique != null ? item.D_FormeJuridique : (object)DBNull.Value;
                    break;
                case "D_ForfaitImpayes":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_ForfaitImpayes.HasValue ? item.D_ForfaitImpayes : (object)DBNull.Value;
                    break;
                case "D_CodeOctave":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_CodeOctave != null ? item.D_CodeOctave : (object)DBNull.Value;
                    break;
                case "D_Facebook":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_Facebook != null ? item.D_Facebook : (object)DBNull.Value;
                    break;
                case "D_LinkedIn":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.D_LinkedIn != null ? item.D_LinkedIn : (object)DBNull.Value;
                    break;
                case "D_UpdateDevise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_UpdateDevise.HasValue ? item.D_UpdateDevise : (object)DBNull.Value;
                    break;
                case "D_UpdateDeviseSaisie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_UpdateDeviseSaisie.HasValue ? item.D_UpdateDeviseSaisie : (object)DBNull.Value;
                    break;
                case "D_Laf":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_Laf.HasValue ? item.D_Laf : (object)DBNull.Value;
                    break;
                case "D_PasEcriture":
                    param.SqlDbType = SqlDbType.Decimal;
                    param.Value = item.D_PasEcriture.HasValue ? item.D_PasEcriture : (object)DBNull.Value;
                    break;
                case "D_Logo":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    param.Value = item.D_Logo.HasValue ? item.D_Logo : (object)DBNull.Value;
                    break;
                case "D_InsereLogo":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_InsereLogo.HasValue ? item.D_InsereLogo : (object)DBNull.Value;
                    break;
                case "D_CreateProspect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_CreateProspect.HasValue ? item.D_CreateProspect : (object)DBNull.Value;
                    break;
                case "D_ReportNoEcriture":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ReportNoEcriture.HasValue ? item.D_ReportNoEcriture : (object)DBNull.Value;
                    break;
                case "D_RegimeFEC":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_RegimeFEC.HasValue ? item.D_RegimeFEC : (object)DBNull.Value;
                    break;
                case "D_TVADateAcompte":
                    param.SqlDbType = SqlDbType.DateTime;
                    param.Value = item.D_TVADateAcompte.HasValue ? item.D_TVADateAcompte : (object)DBNull.Value;
                    break;
                // BM_Intitule is the only BM_ field, and it is handled as text like the D_
                // strings.
                case "BM_Intitule":
                    param.SqlDbType = SqlDbType.VarChar;
                    param.Value = item.BM_Intitule != null ? item.BM_Intitule : (object)DBNull.Value;
                    break;
                // D_ConserveMaj is the last column in both methods. Keeping the two lists in the
                // same order makes it possible to compare them line by line when a column is
                // added.
                case "D_ConserveMaj":
                    param.SqlDbType = SqlDbType.SmallInt;
                    param.Value = item.D_ConserveMaj.HasValue ? item.D_ConserveMaj : (object)DBNull.Value;
                    break;
                // Any name not listed ends here, and the method returns null instead of throwing.
                // A caller that passes a field this switch does not know gets a null parameter,
                // and the parameter built above is discarded.
                default:
                    return null;
            }

            // This line is reached only from a matched case, so a returned parameter always has
            // its name, SqlDbType and Value set. Value is never a C# null; it is either a real
            // value or DBNull.Value.
            return param;
        }
    }
}
