/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, as the table-specific part of
 * the generic SageRepository base. Reading goes through GetObjectFromDataRow, which copies each
 * named column of a DataRow into the matching nullable property and turns DBNull into null.
 * Writing goes through GetSqlParameter, which builds one typed SqlParameter for a single column
 * name and turns null back into DBNull. GetTableName hands the base the table name. The two
 * conversions agree column by column on CLR and SQL types: short? with SmallInt, int? with Int,
 * decimal? with Decimal, DateTime? with DateTime, Guid? with UniqueIdentifier and string with
 * VarChar, so a value that is read and then written keeps its type.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V8 {
    /// <summary>
    /// Declares no fields of its own, so all of an instance's state is what the base type keeps,
    /// including the ISageContext passed to the constructor. The three overrides below are the only
    /// table-specific parts: a table name, a row-to-object conversion and a property-to-parameter
    /// conversion. A column added to the table needs matching work in both conversions and on
    /// P_DOSSIER.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepository<P_DOSSIER> {

        /// <summary>
        /// Construtor
        /// </summary>
        public P_DOSSIERRepository(ISageContext context)
            : base(context) {
        }

        /// <summary>
        /// Returns a constant, so each instance addresses the same table whatever ISageContext it
        /// was built with. The column names used by the two conversion methods below are columns of
        /// this table.
        /// </summary>
        protected override string GetTableName() {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one P_DOSSIER from one row. Each column is read by name through the DataRow
        /// indexer, which throws ArgumentException when the row's table has no such column, so the
        /// row must carry every column listed below and not a subset. Each value is then unboxed
        /// with an explicit nullable cast. Unboxing demands the exact stored type, so a column
        /// whose DataColumn type is Int32 where short? is expected throws InvalidCastException
        /// instead of converting.
        /// </summary>
        protected override P_DOSSIER GetObjectFromDataRow(DataRow dataRow) {
            // IsInitializing is raised before the first property is assigned and lowered only
            // after the last, so every setter in between runs with it true. If any read or cast
            // throws, the exception leaves the method, and the half-filled object, with the flag
            // still raised, is never returned.
            P_DOSSIER ret = new() { IsInitializing = true };
            // The DBNull test has to come first because casting DBNull.Value to string throws
            // InvalidCastException. With the test, a SQL NULL in D_RaisonSoc gives ret.D_RaisonSoc
            // == null instead of an exception, and any other stored string is assigned as it is.
            ret.D_RaisonSoc = (dataRow["D_RaisonSoc"] != DBNull.Value) ? (string)dataRow["D_RaisonSoc"] : null;
            ret.D_Profession = (dataRow["D_Profession"] != DBNull.Value) ? (string)dataRow["D_Profession"] : null;
            // Address parts are kept as separate nullable strings. A NULL in one part does not
            // affect the others, and no trimming or joining happens here, so padding stored in a
            // column reaches the property unchanged.
            ret.D_Adresse = (dataRow["D_Adresse"] != DBNull.Value) ? (string)dataRow["D_Adresse"] : null;
            ret.D_Complement = (dataRow["D_Complement"] != DBNull.Value) ? (string)dataRow["D_Complement"] : null;
            // D_CodePostal is read as a string, so a code with leading zeros reaches the property
            // with those zeros intact. Treating it as a number anywhere would drop them.
            ret.D_CodePostal = (dataRow["D_CodePostal"] != DBNull.Value) ? (string)dataRow["D_CodePostal"] : null;
            ret.D_Ville = (dataRow["D_Ville"] != DBNull.Value) ? (string)dataRow["D_Ville"] : null;
            ret.D_CodeRegion = (dataRow["D_CodeRegion"] != DBNull.Value) ? (string)dataRow["D_CodeRegion"] : null;
            ret.D_Pays = (dataRow["D_Pays"] != DBNull.Value) ? (string)dataRow["D_Pays"] : null;
            ret.D_Commentaire = (dataRow["D_Commentaire"] != DBNull.Value) ? (string)dataRow["D_Commentaire"] : null;
            // D_Siret, D_Ape and D_Identifiant are copied as stored, without format or length
            // checks. Any validation of these codes has to happen outside this method.
            ret.D_Siret = (dataRow["D_Siret"] != DBNull.Value) ? (string)dataRow["D_Siret"] : null;
            ret.D_Ape = (dataRow["D_Ape"] != DBNull.Value) ? (string)dataRow["D_Ape"] : null;
            ret.D_Identifiant = (dataRow["D_Identifiant"] != DBNull.Value) ? (string)dataRow["D_Identifiant"] : null;
            // The five D_DebutExo columns and the five D_FinExo columns are read independently.
            // Nothing here checks that a start precedes its end or that numbered slots are filled
            // in order, so a row may give D_DebutExo03 a value while D_DebutExo02 is null, and it
            // loads as is.
            ret.D_DebutExo01 = (dataRow["D_DebutExo01"] != DBNull.Value) ? (DateTime?)dataRow["D_DebutExo01"] : null;
            ret.D_DebutExo02 = (dataRow["D_DebutExo02"] != DBNull.Value) ? (DateTime?)dataRow["D_DebutExo02"] : null;
            ret.D_DebutExo03 = (dataRow["D_DebutExo03"] != DBNull.Value) ? (DateTime?)dataRow["D_DebutExo03"] : null;
            ret.D_DebutExo04 = (dataRow["D_DebutExo04"] != DBNull.Value) ? (DateTime?)dataRow["D_DebutExo04"] : null;
            ret.D_DebutExo05 = (dataRow["D_DebutExo05"] != DBNull.Value) ? (DateTime?)dataRow["D_DebutExo05"] : null;
            ret.D_FinExo01 = (dataRow["D_FinExo01"] != DBNull.Value) ? (DateTime?)dataRow["D_FinExo01"] : null;
            ret.D_FinExo02 = (dataRow["D_FinExo02"] != DBNull.Value) ? (DateTime?)dataRow["D_FinExo02"] : null;
            ret.D_FinExo03 = (dataRow["D_FinExo03"] != DBNull.Value) ? (DateTime?)dataRow["D_FinExo03"] : null;
            ret.D_FinExo04 = (dataRow["D_FinExo04"] != DBNull.Value) ? (DateTime?)dataRow["D_FinExo04"] : null;
            ret.D_FinExo05 = (dataRow["D_FinExo05"] != DBNull.Value) ? (DateTime?)dataRow["D_FinExo05"] : null;
            // From here on, each short? cast needs the column to arrive as Int16, the ADO.NET type
            // of a SQL smallint. Unboxing to Nullable<short> accepts only a boxed short or
            // DBNull-filtered null; a boxed Int32 or Byte is not widened or narrowed. A column
            // changed to int would therefore surface as InvalidCastException on the first row
            // read.
            ret.D_LgCg = (dataRow["D_LgCg"] != DBNull.Value) ? (short?)dataRow["D_LgCg"] : null;
            ret.D_LgAn = (dataRow["D_LgAn"] != DBNull.Value) ? (short?)dataRow["D_LgAn"] : null;
            // D_FormatQtes sits among the short columns but is a string. Its cast matches the
            // VarChar used for it in GetSqlParameter, so keep the two in step when editing either.
            ret.D_FormatQtes = (dataRow["D_FormatQtes"] != DBNull.Value) ? (string)dataRow["D_FormatQtes"] : null;
            ret.D_CodeTrait = (dataRow["D_CodeTrait"] != DBNull.Value) ? (short?)dataRow["D_CodeTrait"] : null;
            ret.D_ConfSupp = (dataRow["D_ConfSupp"] != DBNull.Value) ? (short?)dataRow["D_ConfSupp"] : null;
            // D_AnalyseGL01 to D_AnalyseGL03 are separate short? properties rather than a
            // collection. Each keeps its own null, so after reading, 0 and NULL remain different
            // values in each of them.
            ret.D_AnalyseGL01 = (dataRow["D_AnalyseGL01"] != DBNull.Value) ? (short?)dataRow["D_AnalyseGL01"] : null;
            ret.D_AnalyseGL02 = (dataRow["D_AnalyseGL02"] != DBNull.Value) ? (short?)dataRow["D_AnalyseGL02"] : null;
            ret.D_AnalyseGL03 = (dataRow["D_AnalyseGL03"] != DBNull.Value) ? (short?)dataRow["D_AnalyseGL03"] : null;
            // D_Delai is a plain short? copy. A stored 0 reads as 0 and a NULL reads as null, so
            // code that uses the property must treat the two cases apart.
            ret.D_Delai = (dataRow["D_Delai"] != DBNull.Value) ? (short?)dataRow["D_Delai"] : null;
            ret.D_OuvCompte = (dataRow["D_OuvCompte"] != DBNull.Value) ? (short?)dataRow["D_OuvCompte"] : null;
            ret.D_Budget = (dataRow["D_Budget"] != DBNull.Value) ? (short?)dataRow["D_Budget"] : null;
            ret.D_SuppEc = (dataRow["D_SuppEc"] != DBNull.Value) ? (short?)dataRow["D_SuppEc"] : null;
            ret.D_RegTaxe = (dataRow["D_RegTaxe"] != DBNull.Value) ? (short?)dataRow["D_RegTaxe"] : null;
            ret.D_Ventil = (dataRow["D_Ventil"] != DBNull.Value) ? (short?)dataRow["D_Ventil"] : null;
            // The numbered Archivage columns follow the same smallint rule, and the five are not
            // tied to each other by this code. For example, D_Archivage04 may be set while
            // D_Archivage01 is null.
            ret.D_Archivage01 = (dataRow["D_Archivage01"] != DBNull.Value) ? (short?)dataRow["D_Archivage01"] : null;
            ret.D_Archivage02 = (dataRow["D_Archivage02"] != DBNull.Value) ? (short?)dataRow["D_Archivage02"] : null;
            ret.D_Archivage03 = (dataRow["D_Archivage03"] != DBNull.Value) ? (short?)dataRow["D_Archivage03"] : null;
            ret.D_Archivage04 = (dataRow["D_Archivage04"] != DBNull.Value) ? (short?)dataRow["D_Archivage04"] : null;
            ret.D_Archivage05 = (dataRow["D_Archivage05"] != DBNull.Value) ? (short?)dataRow["D_Archivage05"] : null;
            ret.D_RBSupp = (dataRow["D_RBSupp"] != DBNull.Value) ? (short?)dataRow["D_RBSupp"] : null;
            ret.D_MajImport = (dataRow["D_MajImport"] != DBNull.Value) ? (short?)dataRow["D_MajImport"] : null;
            ret.D_SaisCab = (dataRow["D_SaisCab"] != DBNull.Value) ? (short?)dataRow["D_SaisCab"] : null;
            ret.D_TypeValid = (dataRow["D_TypeValid"] != DBNull.Value) ? (short?)dataRow["D_TypeValid"] : null;
            ret.D_ImpressZero = (dataRow["D_ImpressZero"] != DBNull.Value) ? (short?)dataRow["D_ImpressZero"] : null;
            // N_DeviseCompte and N_DeviseEquival are read as short? like the D_ flags. Their
            // values are copied as numbers and are not looked up against any other table here.
            ret.N_DeviseCompte = (dataRow["N_DeviseCompte"] != DBNull.Value) ? (short?)dataRow["N_DeviseCompte"] : null;
            ret.N_DeviseEquival = (dataRow["N_DeviseEquival"] != DBNull.Value) ? (short?)dataRow["N_DeviseEquival"] : null;
            ret.D_ANSais = (dataRow["D_ANSais"] != DBNull.Value) ? (short?)dataRow["D_ANSais"] : null;
            // JO_NumAN and the CG_NumAN columns after it are codes held as strings. They are
            // copied without any check that the code exists anywhere else.
            ret.JO_NumAN = (dataRow["JO_NumAN"] != DBNull.Value) ? (string)dataRow["JO_NumAN"] : null;
            ret.CG_NumANOuv = (dataRow["CG_NumANOuv"] != DBNull.Value) ? (string)dataRow["CG_NumANOuv"] : null;
            ret.CG_NumANBenef = (dataRow["CG_NumANBenef"] != DBNull.Value) ? (string)dataRow["CG_NumANBenef"] : null;
            ret.CG_NumANPerte = (dataRow["CG_NumANPerte"] != DBNull.Value) ? (string)dataRow["CG_NumANPerte"] : null;
            ret.D_TVAEncReg = (dataRow["D_TVAEncReg"] != DBNull.Value) ? (short?)dataRow["D_TVAEncReg"] : null;
            ret.D_TVAEncAffect = (dataRow["D_TVAEncAffect"] != DBNull.Value) ? (short?)dataRow["D_TVAEncAffect"] : null;
            ret.D_DeviseEq = (dataRow["D_DeviseEq"] != DBNull.Value) ? (short?)dataRow["D_DeviseEq"] : null;
            ret.D_AnAffect = (dataRow["D_AnAffect"] != DBNull.Value) ? (short?)dataRow["D_AnAffect"] : null;
            ret.D_ReglPiece = (dataRow["D_ReglPiece"] != DBNull.Value) ? (short?)dataRow["D_ReglPiece"] : null;
            ret.D_ExtNeg = (dataRow["D_ExtNeg"] != DBNull.Value) ? (short?)dataRow["D_ExtNeg"] : null;
            ret.D_RapproDevise = (dataRow["D_RapproDevise"] != DBNull.Value) ? (short?)dataRow["D_RapproDevise"] : null;
            ret.D_ImportEqJo = (dataRow["D_ImportEqJo"] != DBNull.Value) ? (short?)dataRow["D_ImportEqJo"] : null;
            ret.D_ImportEqAn = (dataRow["D_ImportEqAn"] != DBNull.Value) ? (short?)dataRow["D_ImportEqAn"] : null;
            // CG_NumImportDebit and CG_NumImportCredit are read as two independent strings.
            // Nothing here requires both or neither to be set.
            ret.CG_NumImportDebit = (dataRow["CG_NumImportDebit"] != DBNull.Value) ? (string)dataRow["CG_NumImportDebit"] : null;
            ret.CG_NumImportCredit = (dataRow["CG_NumImportCredit"] != DBNull.Value) ? (string)dataRow["CG_NumImportCredit"] : null;
            ret.N_Analytique = (dataRow["N_Analytique"] != DBNull.Value) ? (short?)dataRow["N_Analytique"] : null;
            // D_NumDoss and the contact columns that follow are plain strings copied without
            // format checks. A mail address or phone number stored in an unexpected form is passed
            // through unchanged.
            ret.D_NumDoss = (dataRow["D_NumDoss"] != DBNull.Value) ? (string)dataRow["D_NumDoss"] : null;
            ret.D_EMail = (dataRow["D_EMail"] != DBNull.Value) ? (string)dataRow["D_EMail"] : null;
            ret.D_EMailExpert = (dataRow["D_EMailExpert"] != DBNull.Value) ? (string)dataRow["D_EMailExpert"] : null;
            ret.D_Expert = (dataRow["D_Expert"] != DBNull.Value) ? (string)dataRow["D_Expert"] : null;
            ret.D_Telephone = (dataRow["D_Telephone"] != DBNull.Value) ? (string)dataRow["D_Telephone"] : null;
            ret.D_Telecopie = (dataRow["D_Telecopie"] != DBNull.Value) ? (string)dataRow["D_Telecopie"] : null;
            ret.D_EMailSoc = (dataRow["D_EMailSoc"] != DBNull.Value) ? (string)dataRow["D_EMailSoc"] : null;
            ret.D_Site = (dataRow["D_Site"] != DBNull.Value) ? (string)dataRow["D_Site"] : null;
            // D_AppelTiers and the short columns after the contact block return to the smallint
            // rule: the value must be an exact Int16 or NULL, and anything else throws.
            ret.D_AppelTiers = (dataRow["D_AppelTiers"] != DBNull.Value) ? (short?)dataRow["D_AppelTiers"] : null;
            ret.D_AppelSection = (dataRow["D_AppelSection"] != DBNull.Value) ? (short?)dataRow["D_AppelSection"] : null;
            ret.D_ProtPiece = (dataRow["D_ProtPiece"] != DBNull.Value) ? (short?)dataRow["D_ProtPiece"] : null;
            ret.D_NumCont = (dataRow["D_NumCont"] != DBNull.Value) ? (short?)dataRow["D_NumCont"] : null;
            // D_DateClot is a single nullable date beside the numbered exercise dates. Null means
            // the column held SQL NULL, not DateTime.MinValue, so callers should test HasValue
            // rather than compare with MinValue.
            ret.D_DateClot = (dataRow["D_DateClot"] != DBNull.Value) ? (DateTime?)dataRow["D_DateClot"] : null;
            ret.D_CompteGTotal = (dataRow["D_CompteGTotal"] != DBNull.Value) ? (short?)dataRow["D_CompteGTotal"] : null;
            ret.D_RapproRecherche = (dataRow["D_RapproRecherche"] != DBNull.Value) ? (short?)dataRow["D_RapproRecherche"] : null;
            // D_RapproEcart is the first decimal? column. Unboxing needs a boxed System.Decimal,
            // which is what SQL decimal, numeric and money columns come back as in ADO.NET. A
            // float column would come back as Double, and the cast would throw.
            ret.D_RapproEcart = (dataRow["D_RapproEcart"] != DBNull.Value) ? (decimal?)dataRow["D_RapproEcart"] : null;
            ret.CG_NumRappro = (dataRow["CG_NumRappro"] != DBNull.Value) ? (string)dataRow["CG_NumRappro"] : null;
            ret.D_RapproContrepartie = (dataRow["D_RapproContrepartie"] != DBNull.Value) ? (short?)dataRow["D_RapproContrepartie"] : null;
            ret.D_ComSens = (dataRow["D_ComSens"] != DBNull.Value) ? (short?)dataRow["D_ComSens"] : null;
            ret.D_ComType = (dataRow["D_ComType"] != DBNull.Value) ? (short?)dataRow["D_ComType"] : null;
            ret.D_ComMoyen = (dataRow["D_ComMoyen"] != DBNull.Value) ? (short?)dataRow["D_ComMoyen"] : null;
            ret.D_ComSoft = (dataRow["D_ComSoft"] != DBNull.Value) ? (short?)dataRow["D_ComSoft"] : null;
            ret.D_ComCodeExpert = (dataRow["D_ComCodeExpert"] != DBNull.Value) ? (string)dataRow["D_ComCodeExpert"] : null;
            // D_ComDateSynchro, like the other DateTime? reads, is copied with no Kind or time
            // zone adjustment, so it holds exactly the DateTime the data provider put into the
            // row.
            ret.D_ComDateSynchro = (dataRow["D_ComDateSynchro"] != DBNull.Value) ? (DateTime?)dataRow["D_ComDateSynchro"] : null;
            // The Guid? cast needs the column to arrive as System.Guid, the ADO.NET type for a
            // uniqueidentifier column. A value kept as a string or as binary in the table would
            // fail the cast.
            ret.D_ComGUID = (dataRow["D_ComGUID"] != DBNull.Value) ? (Guid?)dataRow["D_ComGUID"] : null;
            ret.D_RapproTypeEcart = (dataRow["D_RapproTypeEcart"] != DBNull.Value) ? (short?)dataRow["D_RapproTypeEcart"] : null;
            ret.D_RapproReport = (dataRow["D_RapproReport"] != DBNull.Value) ? (short?)dataRow["D_RapproReport"] : null;
            ret.JO_NumRapproEscCl = (dataRow["JO_NumRapproEscCl"] != DBNull.Value) ? (string)dataRow["JO_NumRapproEscCl"] : null;
            // PI_NoRapproEscCl is the first int? column and needs a SQL int (Int32). It pairs by
            // name with the string JO_NumRapproEscCl above, but the two are read separately, and
            // either may be null while the other is set.
            ret.PI_NoRapproEscCl = (dataRow["PI_NoRapproEscCl"] != DBNull.Value) ? (int?)dataRow["PI_NoRapproEscCl"] : null;
            ret.JO_NumRapproEscFr = (dataRow["JO_NumRapproEscFr"] != DBNull.Value) ? (string)dataRow["JO_NumRapproEscFr"] : null;
            ret.PI_NoRapproEscFr = (dataRow["PI_NoRapproEscFr"] != DBNull.Value) ? (int?)dataRow["PI_NoRapproEscFr"] : null;
            // D_GestionIFRS, D_SaisieIFRS and N_AnalytiqueIFRS are each read on their own. This
            // method does not make any of them depend on the value of another.
            ret.D_GestionIFRS = (dataRow["D_GestionIFRS"] != DBNull.Value) ? (short?)dataRow["D_GestionIFRS"] : null;
            ret.D_SaisieIFRS = (dataRow["D_SaisieIFRS"] != DBNull.Value) ? (short?)dataRow["D_SaisieIFRS"] : null;
            ret.N_AnalytiqueIFRS = (dataRow["N_AnalytiqueIFRS"] != DBNull.Value) ? (short?)dataRow["N_AnalytiqueIFRS"] : null;
            // JA_NumAN, JO_NumANIFRS and JA_NumANIFRS are strings. Like JO_NumAN above, they are
            // copied with no check that the code they hold exists elsewhere.
            ret.JA_NumAN = (dataRow["JA_NumAN"] != DBNull.Value) ? (string)dataRow["JA_NumAN"] : null;
            ret.JO_NumANIFRS = (dataRow["JO_NumANIFRS"] != DBNull.Value) ? (string)dataRow["JO_NumANIFRS"] : null;
            ret.JA_NumANIFRS = (dataRow["JA_NumANIFRS"] != DBNull.Value) ? (string)dataRow["JA_NumANIFRS"] : null;
            ret.D_RappelSoldeMin = (dataRow["D_RappelSoldeMin"] != DBNull.Value) ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
            ret.D_ImportVentil = (dataRow["D_ImportVentil"] != DBNull.Value) ? (short?)dataRow["D_ImportVentil"] : null;
            // D_PenalTaux is read as decimal, not double, so a rate such as 0.1 is held exactly
            // rather than as the nearest binary fraction. No scaling is applied on the way in.
            ret.D_PenalTaux = (dataRow["D_PenalTaux"] != DBNull.Value) ? (decimal?)dataRow["D_PenalTaux"] : null;
            ret.D_PenalImputation = (dataRow["D_PenalImputation"] != DBNull.Value) ? (short?)dataRow["D_PenalImputation"] : null;
            ret.JO_NumPenal = (dataRow["JO_NumPenal"] != DBNull.Value) ? (string)dataRow["JO_NumPenal"] : null;
            // PI_NoPenal and PI_NoImpayes are int? values, each paired by name with a JO_Num
            // string. Either half of a pair may be null while the other is set, and this method
            // loads that state unchanged.
            ret.PI_NoPenal = (dataRow["PI_NoPenal"] != DBNull.Value) ? (int?)dataRow["PI_NoPenal"] : null;
            ret.JO_NumImpayes = (dataRow["JO_NumImpayes"] != DBNull.Value) ? (string)dataRow["JO_NumImpayes"] : null;
            ret.PI_NoImpayes = (dataRow["PI_NoImpayes"] != DBNull.Value) ? (int?)dataRow["PI_NoImpayes"] : null;
            ret.D_ImpressFactRef = (dataRow["D_ImpressFactRef"] != DBNull.Value) ? (short?)dataRow["D_ImpressFactRef"] : null;
            ret.D_SeuilTVA = (dataRow["D_SeuilTVA"] != DBNull.Value) ? (decimal?)dataRow["D_SeuilTVA"] : null;
            ret.D_NotSaisieSommeil = (dataRow["D_NotSaisieSommeil"] != DBNull.Value) ? (short?)dataRow["D_NotSaisieSommeil"] : null;
            ret.D_ArchivePeriod = (dataRow["D_ArchivePeriod"] != DBNull.Value) ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
            // The five D_ECNoCloture columns are read as int? and so need SQL int columns. They
            // sit beside the five exercise date pairs above, but this method does not link slot 01
            // here to D_DebutExo01 or D_FinExo01.
            ret.D_ECNoCloture01 = (dataRow["D_ECNoCloture01"] != DBNull.Value) ? (int?)dataRow["D_ECNoCloture01"] : null;
            ret.D_ECNoCloture02 = (dataRow["D_ECNoCloture02"] != DBNull.Value) ? (int?)dataRow["D_ECNoCloture02"] : null;
            ret.D_ECNoCloture03 = (dataRow["D_ECNoCloture03"] != DBNull.Value) ? (int?)dataRow["D_ECNoCloture03"] : null;
            ret.D_ECNoCloture04 = (dataRow["D_ECNoCloture04"] != DBNull.Value) ? (int?)dataRow["D_ECNoCloture04"] : null;
            ret.D_ECNoCloture05 = (dataRow["D_ECNoCloture05"] != DBNull.Value) ? (int?)dataRow["D_ECNoCloture05"] : null;
            // D_CloturePeriod and D_ArchivePeriod are separate nullable dates. The method keeps
            // them unrelated, so either may be earlier or later than the other, or null on its
            // own.
            ret.D_CloturePeriod = (dataRow["D_CloturePeriod"] != DBNull.Value) ? (DateTime?)dataRow["D_CloturePeriod"] : null;
            ret.D_MaterialPiece = (dataRow["D_MaterialPiece"] != DBNull.Value) ? (short?)dataRow["D_MaterialPiece"] : null;
            ret.D_BudgetAn = (dataRow["D_BudgetAn"] != DBNull.Value) ? (short?)dataRow["D_BudgetAn"] : null;
            // D_Capital and D_ForfaitImpayes follow the decimal rule: the column must come back as
            // System.Decimal, and the value keeps decimal precision rather than passing through
            // double.
            ret.D_Capital = (dataRow["D_Capital"] != DBNull.Value) ? (decimal?)dataRow["D_Capital"] : null;
            ret.D_FormeJuridique = (dataRow["D_FormeJuridique"] != DBNull.Value) ? (string)dataRow["D_FormeJuridique"] : null;
            ret.D_ForfaitImpayes = (dataRow["D_ForfaitImpayes"] != DBNull.Value) ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
            ret.D_CodeOctave = (dataRow["D_CodeOctave"] != DBNull.Value) ? (string)dataRow["D_CodeOctave"] : null;
            ret.D_Facebook = (dataRow["D_Facebook"] != DBNull.Value) ? (string)dataRow["D_Facebook"] : null;
            ret.D_LinkedIn = (dataRow["D_LinkedIn"] != DBNull.Value) ? (string)dataRow["D_LinkedIn"] : null;
            ret.D_UpdateDevise = (dataRow["D_UpdateDevise"] != DBNull.Value) ? (short?)dataRow["D_UpdateDevise"] : null;
            ret.D_UpdateDeviseSaisie = (dataRow["D_UpdateDeviseSaisie"] != DBNull.Value) ? (short?)dataRow["D_UpdateDeviseSaisie"] : null;
            ret.D_Laf = (dataRow["D_Laf"] != DBNull.Value) ? (short?)dataRow["D_Laf"] : null;
            ret.D_PasEcriture = (dataRow["D_PasEcriture"] != DBNull.Value) ? (decimal?)dataRow["D_PasEcriture"] : null;
            // D_Logo is a Guid? and not image data. Only the identifier stored in the column is
            // loaded, not anything it refers to.
            ret.D_Logo = (dataRow["D_Logo"] != DBNull.Value) ? (Guid?)dataRow["D_Logo"] : null;
            ret.D_InsereLogo = (dataRow["D_InsereLogo"] != DBNull.Value) ? (short?)dataRow["D_InsereLogo"] : null;
            ret.D_CreateProspect = (dataRow["D_CreateProspect"] != DBNull.Value) ? (short?)dataRow["D_CreateProspect"] : null;
            ret.D_ReportNoEcriture = (dataRow["D_ReportNoEcriture"] != DBNull.Value) ? (short?)dataRow["D_ReportNoEcriture"] : null;
            // D_RegimeFEC is the last column read. A column added to the table after it is ignored
            // here until a matching line is written; unlike a missing column, an extra column
            // causes no error.
            ret.D_RegimeFEC = (dataRow["D_RegimeFEC"] != DBNull.Value) ? (short?)dataRow["D_RegimeFEC"] : null;
            // Lowered only after the last column, so no setter in this method runs with the flag
            // false. Any code that assigns a property after this point, a caller included, sees it
            // false.
            ret.IsInitializing = false;
            // Each call returns a new object, and nothing is cached. Two calls on the same row
            // give two distinct instances with equal values.
            return ret;
        }

        /// <summary>
        /// Builds one SqlParameter for one column of the item. The SQL type is chosen from the
        /// column name, not from the runtime value, so a null property still gets a concrete type
        /// and only Value differs between null and non-null. A name not in the switch returns null
        /// instead of throwing. The item is only read and nothing is added to any command here. A
        /// null item throws NullReferenceException for a known name but is never touched for an
        /// unknown one.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item) {
            // The parameter name is set before the switch, so even the default branch builds a
            // named parameter and then drops it. The name is '@' followed by whatever
            // StringTool.RemoveDiacritics returns for fieldName. SQL text that binds these
            // parameters has to use the same transformed names, or SqlCommand will not match them.
            SqlParameter ret = new() { ParameterName = $"@{StringTool.RemoveDiacritics(fieldName)}" };
            // A C# switch on a string compares ordinally and case-sensitively, so 'd_raisonsoc',
            // or a name with stray spaces, falls through to default and yields null. Every case
            // has one shape: set SqlDbType, put either DBNull.Value or the property value into
            // Value, then break.
            switch (fieldName) {
                case "D_RaisonSoc":
                    // VarChar is set without Size, so ADO.NET takes the size from the string when
                    // the command runs. A value longer than the table column allows is handled by
                    // the server, not by this method.
                    ret.SqlDbType = SqlDbType.VarChar;
                    // A null property must become DBNull.Value. SqlCommand treats a parameter
                    // whose Value is null as not supplied, which raises an error when the command
                    // text expects it, whereas DBNull.Value sends SQL NULL.
                    if (item.D_RaisonSoc == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RaisonSoc;
                    // C# does not allow control to fall from one case into the next, so each
                    // column's type and value are set only by its own block, and the break leads
                    // straight to the final return.
                    break;
                case "D_Profession":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Profession;
                    break;
                case "D_Adresse":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Adresse;
                    break;
                case "D_Complement":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Complement;
                    break;
                case "D_CodePostal":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CodePostal;
                    break;
                case "D_Ville":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Ville;
                    break;
                case "D_CodeRegion":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CodeRegion;
                    break;
                case "D_Pays":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Pays;
                    break;
                case "D_Commentaire":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Commentaire;
                    break;
                case "D_Siret":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Siret;
                    break;
                case "D_Ape":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Ape;
                    break;
                case "D_Identifiant":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Identifiant;
                    break;
                case "D_DebutExo01":
                    // All ten exercise date cases use SqlDbType.DateTime, which maps to SQL Server
                    // datetime. That type's range begins far later than DateTime.MinValue, so such
                    // a value is rejected when the command runs rather than stored. Null is the
                    // way to store no date.
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo01 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DebutExo01;
                    break;
                case "D_DebutExo02":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo02 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DebutExo02;
                    break;
                case "D_DebutExo03":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo03 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DebutExo03;
                    break;
                case "D_DebutExo04":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo04 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DebutExo04;
                    break;
                case "D_DebutExo05":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo05 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DebutExo05;
                    break;
                // End dates are sent exactly like start dates. No check here makes D_FinExo01
                // later than D_DebutExo01, so the stored pair is whatever the item holds.
                case "D_FinExo01":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo01 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FinExo01;
                    break;
                case "D_FinExo02":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo02 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FinExo02;
                    break;
                case "D_FinExo03":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo03 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FinExo03;
                    break;
                case "D_FinExo04":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo04 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FinExo04;
                    break;
                case "D_FinExo05":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo05 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FinExo05;
                    break;
                case "D_LgCg":
                    // SmallInt matches the short? property exactly, from -32768 to 32767. Any
                    // value the property can hold fits the parameter type, so there is no overflow
                    // path between property and parameter.
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgCg == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_LgCg;
                    break;
                case "D_LgAn":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgAn == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_LgAn;
                    break;
                // D_FormatQtes is sent as VarChar even though it sits among smallint columns,
                // matching the string cast in GetObjectFromDataRow. Changing one side alone would
                // make a read-then-write round trip fail.
                case "D_FormatQtes":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FormatQtes;
                    break;
                case "D_CodeTrait":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CodeTrait;
                    break;
                case "D_ConfSupp":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ConfSupp;
                    break;
                case "D_AnalyseGL01":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AnalyseGL01;
                    break;
                case "D_AnalyseGL02":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AnalyseGL02;
                    break;
                case "D_AnalyseGL03":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AnalyseGL03;
                    break;
                case "D_Delai":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Delai == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Delai;
                    break;
                case "D_OuvCompte":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_OuvCompte;
                    break;
                case "D_Budget":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Budget == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Budget;
                    break;
                case "D_SuppEc":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SuppEc == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_SuppEc;
                    break;
                case "D_RegTaxe":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RegTaxe;
                    break;
                case "D_Ventil":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Ventil == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Ventil;
                    break;
                case "D_Archivage01":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Archivage01;
                    break;
                case "D_Archivage02":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Archivage02;
                    break;
                case "D_Archivage03":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Archivage03;
                    break;
                case "D_Archivage04":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Archivage04;
                    break;
                case "D_Archivage05":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Archivage05;
                    break;
                case "D_RBSupp":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RBSupp == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RBSupp;
                    break;
                case "D_MajImport":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MajImport == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_MajImport;
                    break;
                case "D_SaisCab":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisCab == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_SaisCab;
                    break;
                case "D_TypeValid":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TypeValid == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_TypeValid;
                    break;
                case "D_ImpressZero":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ImpressZero;
                    break;
                // N_DeviseCompte and N_DeviseEquival are written as smallint numbers. They are not
                // translated or looked up here, so the stored number is the property value itself.
                case "N_DeviseCompte":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.N_DeviseCompte;
                    break;
                case "N_DeviseEquival":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.N_DeviseEquival;
                    break;
                case "D_ANSais":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ANSais == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ANSais;
                    break;
                // JO_NumAN and the CG_NumAN strings are sent as VarChar with no length or
                // existence check. An unknown or over-long code is caught only by the database, if
                // at all.
                case "JO_NumAN":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumAN;
                    break;
                case "CG_NumANOuv":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumANOuv;
                    break;
                case "CG_NumANBenef":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumANBenef;
                    break;
                case "CG_NumANPerte":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumANPerte;
                    break;
                case "D_TVAEncReg":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_TVAEncReg;
                    break;
                case "D_TVAEncAffect":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_TVAEncAffect;
                    break;
                case "D_DeviseEq":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DeviseEq;
                    break;
                case "D_AnAffect":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnAffect == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AnAffect;
                    break;
                case "D_ReglPiece":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ReglPiece;
                    break;
                case "D_ExtNeg":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ExtNeg;
                    break;
                case "D_RapproDevise":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproDevise;
                    break;
                case "D_ImportEqJo":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ImportEqJo;
                    break;
                case "D_ImportEqAn":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ImportEqAn;
                    break;
                case "CG_NumImportDebit":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumImportDebit;
                    break;
                case "CG_NumImportCredit":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumImportCredit;
                    break;
                // N_Analytique is a smallint like the flags around it. A value outside what the
                // column is meant to hold is not filtered here.
                case "N_Analytique":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.N_Analytique;
                    break;
                case "D_NumDoss":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_NumDoss;
                    break;
                case "D_EMail":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_EMail;
                    break;
                case "D_EMailExpert":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_EMailExpert;
                    break;
                case "D_Expert":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Expert;
                    break;
                case "D_Telephone":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Telephone;
                    break;
                case "D_Telecopie":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Telecopie;
                    break;
                case "D_EMailSoc":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_EMailSoc;
                    break;
                case "D_Site":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Site;
                    break;
                case "D_AppelTiers":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AppelTiers;
                    break;
                case "D_AppelSection":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelSection == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_AppelSection;
                    break;
                case "D_ProtPiece":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ProtPiece;
                    break;
                case "D_NumCont":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NumCont == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_NumCont;
                    break;
                // D_DateClot shares the datetime range limit of the exercise dates. A null
                // D_DateClot is written as SQL NULL, not as a default date.
                case "D_DateClot":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DateClot == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_DateClot;
                    break;
                case "D_CompteGTotal":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CompteGTotal;
                    break;
                case "D_RapproRecherche":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproRecherche;
                    break;
                case "D_RapproEcart":
                    // SqlDbType.Decimal is set without Precision or Scale, so these are inferred
                    // from the value being sent. For example, 12.345 goes out with scale 3, and
                    // fitting it to the column's own precision and scale is left to the server.
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RapproEcart == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproEcart;
                    break;
                case "CG_NumRappro":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.CG_NumRappro;
                    break;
                case "D_RapproContrepartie":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproContrepartie;
                    break;
                case "D_ComSens":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSens == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComSens;
                    break;
                case "D_ComType":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComType == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComType;
                    break;
                case "D_ComMoyen":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComMoyen;
                    break;
                case "D_ComSoft":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSoft == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComSoft;
                    break;
                case "D_ComCodeExpert":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComCodeExpert;
                    break;
                case "D_ComDateSynchro":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ComDateSynchro == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComDateSynchro;
                    break;
                case "D_ComGUID":
                    // UniqueIdentifier pairs with the Guid? property. The boxed Guid is sent as it
                    // is, with no formatting to string in between.
                    ret.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ComGUID;
                    break;
                case "D_RapproTypeEcart":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproTypeEcart;
                    break;
                case "D_RapproReport":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproReport == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RapproReport;
                    break;
                case "JO_NumRapproEscCl":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumRapproEscCl;
                    break;
                case "PI_NoRapproEscCl":
                    // Int pairs with int? here, as it does for the other PI_No columns and the
                    // D_ECNoCloture columns. The neighbouring JO_Num string has its own case, so
                    // building one parameter of a pair never builds the other.
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscCl == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.PI_NoRapproEscCl;
                    break;
                case "JO_NumRapproEscFr":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumRapproEscFr;
                    break;
                case "PI_NoRapproEscFr":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.PI_NoRapproEscFr;
                    break;
                case "D_GestionIFRS":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_GestionIFRS;
                    break;
                case "D_SaisieIFRS":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_SaisieIFRS;
                    break;
                case "N_AnalytiqueIFRS":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.N_AnalytiqueIFRS;
                    break;
                case "JA_NumAN":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JA_NumAN;
                    break;
                case "JO_NumANIFRS":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumANIFRS;
                    break;
                case "JA_NumANIFRS":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JA_NumANIFRS;
                    break;
                case "D_RappelSoldeMin":
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RappelSoldeMin;
                    break;
                case "D_ImportVentil":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ImportVentil;
                    break;
                // D_PenalTaux is sent as Decimal like the amounts. The rate is passed as the
                // number held in the property, with no scaling by 100 or other conversion in this
                // method.
                case "D_PenalTaux":
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PenalTaux == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_PenalTaux;
                    break;
                case "D_PenalImputation":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_PenalImputation;
                    break;
                case "JO_NumPenal":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumPenal;
                    break;
                case "PI_NoPenal":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoPenal == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.PI_NoPenal;
                    break;
                case "JO_NumImpayes":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.JO_NumImpayes;
                    break;
                case "PI_NoImpayes":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoImpayes == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.PI_NoImpayes;
                    break;
                case "D_ImpressFactRef":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ImpressFactRef;
                    break;
                case "D_SeuilTVA":
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_SeuilTVA;
                    break;
                case "D_NotSaisieSommeil":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_NotSaisieSommeil;
                    break;
                // D_ArchivePeriod and D_CloturePeriod use DateTime like the exercise dates and are
                // subject to the same lower range limit of SQL datetime.
                case "D_ArchivePeriod":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ArchivePeriod;
                    break;
                case "D_ECNoCloture01":
                    // The D_ECNoCloture cases send int values, matching their int? reads. As with
                    // the reader, slot numbers are not checked against the exercise date slots.
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ECNoCloture01;
                    break;
                case "D_ECNoCloture02":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ECNoCloture02;
                    break;
                case "D_ECNoCloture03":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ECNoCloture03;
                    break;
                case "D_ECNoCloture04":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ECNoCloture04;
                    break;
                case "D_ECNoCloture05":
                    ret.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ECNoCloture05;
                    break;
                case "D_CloturePeriod":
                    ret.SqlDbType = SqlDbType.DateTime;
                    if (item.D_CloturePeriod == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CloturePeriod;
                    break;
                case "D_MaterialPiece":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_MaterialPiece;
                    break;
                case "D_BudgetAn":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_BudgetAn;
                    break;
                case "D_Capital":
                    // D_Capital, D_ForfaitImpayes and D_PasEcriture go out as Decimal with
                    // precision and scale inferred from each value, the same as the other decimal
                    // cases above.
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Capital == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Capital;
                    break;
                case "D_FormeJuridique":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_FormeJuridique;
                    break;
                case "D_ForfaitImpayes":
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ForfaitImpayes;
                    break;
                case "D_CodeOctave":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeOctave == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CodeOctave;
                    break;
                case "D_Facebook":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Facebook == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Facebook;
                    break;
                case "D_LinkedIn":
                    ret.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LinkedIn == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_LinkedIn;
                    break;
                case "D_UpdateDevise":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDevise == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_UpdateDevise;
                    break;
                case "D_UpdateDeviseSaisie":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_UpdateDeviseSaisie == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_UpdateDeviseSaisie;
                    break;
                case "D_Laf":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Laf == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Laf;
                    break;
                case "D_PasEcriture":
                    ret.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PasEcriture == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_PasEcriture;
                    break;
                case "D_Logo":
                    // D_Logo is written as UniqueIdentifier, matching its Guid? read. Only the
                    // identifier goes into the table.
                    ret.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_Logo == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_Logo;
                    break;
                case "D_InsereLogo":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_InsereLogo == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_InsereLogo;
                    break;
                case "D_CreateProspect":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CreateProspect == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_CreateProspect;
                    break;
                case "D_ReportNoEcriture":
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReportNoEcriture == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_ReportNoEcriture;
                    break;
                case "D_RegimeFEC":
                    // D_RegimeFEC is the last named case. A column added to the reader must also
                    // get a case here, or this method returns null for it.
                    ret.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegimeFEC == null)
                        ret.Value = DBNull.Value;
                    else
                        ret.Value = item.D_RegimeFEC;
                    break;
                // Reached for any name without a case above, including names of P_DOSSIER members
                // that are not handled as columns here. The parameter built before the switch is
                // dropped.
                default:
                    // Returning null rather than throwing means an unknown name gives no error
                    // here. A caller that adds the result to a command must test it for null
                    // first.
                    return null;
            }
            // Only reached after a matching case has set both SqlDbType and Value. The parameter
            // is returned unattached to any command, and adding it is left to the caller.
            return ret;
        }
    }
}
