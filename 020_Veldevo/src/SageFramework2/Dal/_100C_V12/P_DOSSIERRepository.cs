/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and maps object fields back to SQL
 * parameters, as a repository built on a generic base class that takes an ISageContext.
 * GetTableName supplies the table name, GetObjectFromDataRow builds one entity from a DataRow
 * column by column, and GetSqlParameter turns one named field of an entity into a typed
 * SqlParameter. Both mapping methods use the same column names and the same type pairs: string
 * with VarChar, DateTime? with DateTime, short? with SmallInt, int? with Int, decimal? with
 * Decimal, and Guid? with UniqueIdentifier. A column added to or removed from one method must
 * therefore be changed in the other too. The class keeps no fields of its own; each method works
 * only on its arguments and fixed column names.
 */
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal._100C_V12
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. All of its behaviour is in the
    /// three overrides, and none of them reads or writes shared state, so two calls with the same
    /// arguments give equal results.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepository<P_DOSSIER>
    {
        /// <summary>
        /// Hands the context straight to the base constructor and does nothing else; no null check
        /// is made on the context at this level.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns a constant, so every instance reports the same table name whatever context it
        /// was built with. Renaming the table in the database means changing this literal; the
        /// entity type name does not take part in it.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one new entity from one row by reading each column by name and converting it to
        /// the property's type. The row must expose every column named below, because the DataRow
        /// string indexer throws ArgumentException for a column missing from the row's table. A
        /// query that selects fewer columns therefore fails here instead of leaving properties at
        /// their defaults. Only the names matter here; the order of columns in the row does not.
        /// </summary>
        protected override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, before any property is assigned,
            // and is cleared only after the last one. If a cast below throws, the exception leaves
            // the method and the partly filled object is never returned, so no caller receives it
            // with the flag still set.
            var objResult = new P_DOSSIER { IsInitializing = true  };

		    
                    // Every assignment follows one pattern: a DBNull value becomes null, and
                    // anything else is cast to the property's type. For strings the cast is a
                    // reference conversion, so a column that holds something other than a string
                    // throws InvalidCastException; no conversion or formatting is attempted.
                    // Example: DBNull gives null, and a stored string is passed through as the
                    // same reference.
                    objResult.D_RaisonSoc = dataRow["D_RaisonSoc"] is System.DBNull ? null : (string)dataRow["D_RaisonSoc"];
                
                    objResult.D_Profession = dataRow["D_Profession"] is System.DBNull ? null : (string)dataRow["D_Profession"];
                
                    objResult.D_Adresse = dataRow["D_Adresse"] is System.DBNull ? null : (string)dataRow["D_Adresse"];
                
                    objResult.D_Complement = dataRow["D_Complement"] is System.DBNull ? null : (string)dataRow["D_Complement"];
                
                    // The text is copied exactly as the row holds it: no trimming, padding or case
                    // change happens, so surrounding spaces or leading zeros in the stored value
                    // reach the property unchanged.
                    objResult.D_CodePostal = dataRow["D_CodePostal"] is System.DBNull ? null : (string)dataRow["D_CodePostal"];
                
                    objResult.D_Ville = dataRow["D_Ville"] is System.DBNull ? null : (string)dataRow["D_Ville"];
                
                    objResult.D_CodeRegion = dataRow["D_CodeRegion"] is System.DBNull ? null : (string)dataRow["D_CodeRegion"];
                
                    objResult.D_Pays = dataRow["D_Pays"] is System.DBNull ? null : (string)dataRow["D_Pays"];
                
                    // The assignments run top to bottom, and the first cast that throws stops the
                    // method. Columns after it are never read, so the position of a bad column
                    // changes only which exception surfaces, never what a caller receives.
                    objResult.D_Commentaire = dataRow["D_Commentaire"] is System.DBNull ? null : (string)dataRow["D_Commentaire"];
                
                    objResult.D_Siret = dataRow["D_Siret"] is System.DBNull ? null : (string)dataRow["D_Siret"];
                
                    objResult.D_Ape = dataRow["D_Ape"] is System.DBNull ? null : (string)dataRow["D_Ape"];
                
                    // The twelve text columns from D_RaisonSoc to D_Identifiant all use the same
                    // null-or-cast rule; the first column of another type comes next.
                    objResult.D_Identifiant = dataRow["D_Identifiant"] is System.DBNull ? null : (string)dataRow["D_Identifiant"];
                
                    // For date columns the cast is an unboxing to DateTime?, which succeeds only
                    // when the boxed value is exactly a DateTime; a string or a DateTimeOffset in
                    // the row throws InvalidCastException. The DBNull test must come first because
                    // unboxing DBNull to DateTime? throws as well instead of giving null.
                    objResult.D_DebutExo01 = dataRow["D_DebutExo01"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo01"];
                
                    objResult.D_DebutExo02 = dataRow["D_DebutExo02"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo02"];
                
                    objResult.D_DebutExo03 = dataRow["D_DebutExo03"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo03"];
                
                    objResult.D_DebutExo04 = dataRow["D_DebutExo04"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo04"];
                
                    objResult.D_DebutExo05 = dataRow["D_DebutExo05"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo05"];
                
                    // The five end dates are read after all five start dates rather than
                    // interleaved with them. The slots 06 to 10 for both appear much later, after
                    // D_ConserveMaj, so each numbered set is split into two runs here and in the
                    // switch of GetSqlParameter.
                    objResult.D_FinExo01 = dataRow["D_FinExo01"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo01"];
                
                    objResult.D_FinExo02 = dataRow["D_FinExo02"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo02"];
                
                    objResult.D_FinExo03 = dataRow["D_FinExo03"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo03"];
                
                    objResult.D_FinExo04 = dataRow["D_FinExo04"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo04"];
                
                    objResult.D_FinExo05 = dataRow["D_FinExo05"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo05"];
                
                    // Unboxing to short? needs a boxed Int16 exactly. If the column's values
                    // arrive as Int32 or Byte, the cast throws even for a small value such as 3,
                    // because unboxing performs no numeric widening or narrowing. A boxed Int16 of
                    // 3 gives 3, and DBNull gives null.
                    objResult.D_LgCg = dataRow["D_LgCg"] is System.DBNull ? null : (short?)dataRow["D_LgCg"];
                
                    objResult.D_LgAn = dataRow["D_LgAn"] is System.DBNull ? null : (short?)dataRow["D_LgAn"];
                
                    // D_FormatQtes sits among the numeric columns but is read as text. Its type
                    // here must keep matching the VarChar case for the same name in
                    // GetSqlParameter.
                    objResult.D_FormatQtes = dataRow["D_FormatQtes"] is System.DBNull ? null : (string)dataRow["D_FormatQtes"];
                
                    objResult.D_CodeTrait = dataRow["D_CodeTrait"] is System.DBNull ? null : (short?)dataRow["D_CodeTrait"];
                
                    objResult.D_ConfSupp = dataRow["D_ConfSupp"] is System.DBNull ? null : (short?)dataRow["D_ConfSupp"];
                
                    // The three numbered D_AnalyseGL columns are handled as three separate lines
                    // with no loop. Adding a fourth would need its own line here and its own case
                    // in the switch below.
                    objResult.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] is System.DBNull ? null : (short?)dataRow["D_AnalyseGL01"];
                
                    objResult.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] is System.DBNull ? null : (short?)dataRow["D_AnalyseGL02"];
                
                    objResult.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] is System.DBNull ? null : (short?)dataRow["D_AnalyseGL03"];
                
                    objResult.D_Delai = dataRow["D_Delai"] is System.DBNull ? null : (short?)dataRow["D_Delai"];
                
                    objResult.D_OuvCompte = dataRow["D_OuvCompte"] is System.DBNull ? null : (short?)dataRow["D_OuvCompte"];
                
                    objResult.D_Budget = dataRow["D_Budget"] is System.DBNull ? null : (short?)dataRow["D_Budget"];
                
                    objResult.D_SuppEc = dataRow["D_SuppEc"] is System.DBNull ? null : (short?)dataRow["D_SuppEc"];
                
                    objResult.D_RegTaxe = dataRow["D_RegTaxe"] is System.DBNull ? null : (short?)dataRow["D_RegTaxe"];
                
                    objResult.D_Ventil = dataRow["D_Ventil"] is System.DBNull ? null : (short?)dataRow["D_Ventil"];
                
                    // Archivage01 to 05 are read here and 06 to 10 near the end of the method.
                    // Each property is assigned independently, so DBNull in one slot leaves it
                    // null without affecting the slots around it.
                    objResult.D_Archivage01 = dataRow["D_Archivage01"] is System.DBNull ? null : (short?)dataRow["D_Archivage01"];
                
                    objResult.D_Archivage02 = dataRow["D_Archivage02"] is System.DBNull ? null : (short?)dataRow["D_Archivage02"];
                
                    objResult.D_Archivage03 = dataRow["D_Archivage03"] is System.DBNull ? null : (short?)dataRow["D_Archivage03"];
                
                    objResult.D_Archivage04 = dataRow["D_Archivage04"] is System.DBNull ? null : (short?)dataRow["D_Archivage04"];
                
                    objResult.D_Archivage05 = dataRow["D_Archivage05"] is System.DBNull ? null : (short?)dataRow["D_Archivage05"];
                
                    objResult.D_RBSupp = dataRow["D_RBSupp"] is System.DBNull ? null : (short?)dataRow["D_RBSupp"];
                
                    objResult.D_MajImport = dataRow["D_MajImport"] is System.DBNull ? null : (short?)dataRow["D_MajImport"];
                
                    objResult.D_SaisCab = dataRow["D_SaisCab"] is System.DBNull ? null : (short?)dataRow["D_SaisCab"];
                
                    objResult.D_TypeValid = dataRow["D_TypeValid"] is System.DBNull ? null : (short?)dataRow["D_TypeValid"];
                
                    objResult.D_ImpressZero = dataRow["D_ImpressZero"] is System.DBNull ? null : (short?)dataRow["D_ImpressZero"];
                
                    // The N_ prefixed columns use the same short? rule as the D_ columns. The
                    // prefix makes no difference to how the value is read, only to the name that
                    // must match the column.
                    objResult.N_DeviseCompte = dataRow["N_DeviseCompte"] is System.DBNull ? null : (short?)dataRow["N_DeviseCompte"];
                
                    objResult.N_DeviseEquival = dataRow["N_DeviseEquival"] is System.DBNull ? null : (short?)dataRow["N_DeviseEquival"];
                
                    objResult.D_ANSais = dataRow["D_ANSais"] is System.DBNull ? null : (short?)dataRow["D_ANSais"];
                
                    // Four text columns sit between numeric ones here. Mixing types in the
                    // sequence is harmless because each line stands alone, but each line's cast
                    // must match what its column really returns.
                    objResult.JO_NumAN = dataRow["JO_NumAN"] is System.DBNull ? null : (string)dataRow["JO_NumAN"];
                
                    objResult.CG_NumANOuv = dataRow["CG_NumANOuv"] is System.DBNull ? null : (string)dataRow["CG_NumANOuv"];
                
                    objResult.CG_NumANBenef = dataRow["CG_NumANBenef"] is System.DBNull ? null : (string)dataRow["CG_NumANBenef"];
                
                    objResult.CG_NumANPerte = dataRow["CG_NumANPerte"] is System.DBNull ? null : (string)dataRow["CG_NumANPerte"];
                
                    // The next run of short? columns goes through D_ImportEqAn. Any one of them
                    // stored as a wider integer type would stop the whole method at that line with
                    // InvalidCastException.
                    objResult.D_TVAEncReg = dataRow["D_TVAEncReg"] is System.DBNull ? null : (short?)dataRow["D_TVAEncReg"];
                
                    objResult.D_TVAEncAffect = dataRow["D_TVAEncAffect"] is System.DBNull ? null : (short?)dataRow["D_TVAEncAffect"];
                
                    objResult.D_DeviseEq = dataRow["D_DeviseEq"] is System.DBNull ? null : (short?)dataRow["D_DeviseEq"];
                
                    objResult.D_AnAffect = dataRow["D_AnAffect"] is System.DBNull ? null : (short?)dataRow["D_AnAffect"];
                
                    objResult.D_ReglPiece = dataRow["D_ReglPiece"] is System.DBNull ? null : (short?)dataRow["D_ReglPiece"];
                
                    objResult.D_ExtNeg = dataRow["D_ExtNeg"] is System.DBNull ? null : (short?)dataRow["D_ExtNeg"];
                
                    objResult.D_RapproDevise = dataRow["D_RapproDevise"] is System.DBNull ? null : (short?)dataRow["D_RapproDevise"];
                
                    objResult.D_ImportEqJo = dataRow["D_ImportEqJo"] is System.DBNull ? null : (short?)dataRow["D_ImportEqJo"];
                
                    objResult.D_ImportEqAn = dataRow["D_ImportEqAn"] is System.DBNull ? null : (short?)dataRow["D_ImportEqAn"];
                
                    // Each line indexes the row twice, once for the DBNull test and once for the
                    // cast. Both reads look up the same column of the same row, so they see the
                    // same stored value.
                    objResult.CG_NumImportDebit = dataRow["CG_NumImportDebit"] is System.DBNull ? null : (string)dataRow["CG_NumImportDebit"];
                
                    objResult.CG_NumImportCredit = dataRow["CG_NumImportCredit"] is System.DBNull ? null : (string)dataRow["CG_NumImportCredit"];
                
                    // N_Analytique is read as short?, like the other N_ columns; a DBNull leaves
                    // it null rather than 0.
                    objResult.N_Analytique = dataRow["N_Analytique"] is System.DBNull ? null : (short?)dataRow["N_Analytique"];
                
                    // The next block of text columns runs from D_NumDoss to D_Site. Each is copied
                    // as a string reference with no validation of content or format.
                    objResult.D_NumDoss = dataRow["D_NumDoss"] is System.DBNull ? null : (string)dataRow["D_NumDoss"];
                
                    objResult.D_EMail = dataRow["D_EMail"] is System.DBNull ? null : (string)dataRow["D_EMail"];
                
                    objResult.D_EMailExpert = dataRow["D_EMailExpert"] is System.DBNull ? null : (string)dataRow["D_EMailExpert"];
                
                    objResult.D_Expert = dataRow["D_Expert"] is System.DBNull ? null : (string)dataRow["D_Expert"];
                
                    objResult.D_Telephone = dataRow["D_Telephone"] is System.DBNull ? null : (string)dataRow["D_Telephone"];
                
                    objResult.D_Telecopie = dataRow["D_Telecopie"] is System.DBNull ? null : (string)dataRow["D_Telecopie"];
                
                    objResult.D_EMailSoc = dataRow["D_EMailSoc"] is System.DBNull ? null : (string)dataRow["D_EMailSoc"];
                
                    objResult.D_Site = dataRow["D_Site"] is System.DBNull ? null : (string)dataRow["D_Site"];
                
                    // These short? columns return to the unboxing rule: the boxed value must be an
                    // Int16, and DBNull gives null.
                    objResult.D_AppelTiers = dataRow["D_AppelTiers"] is System.DBNull ? null : (short?)dataRow["D_AppelTiers"];
                
                    objResult.D_AppelSection = dataRow["D_AppelSection"] is System.DBNull ? null : (short?)dataRow["D_AppelSection"];
                
                    objResult.D_ProtPiece = dataRow["D_ProtPiece"] is System.DBNull ? null : (short?)dataRow["D_ProtPiece"];
                
                    objResult.D_NumCont = dataRow["D_NumCont"] is System.DBNull ? null : (short?)dataRow["D_NumCont"];
                
                    // D_DateClot is the only single, unnumbered date in this part of the row.
                    // DBNull gives a DateTime? without a value, so callers test HasValue before
                    // using it.
                    objResult.D_DateClot = dataRow["D_DateClot"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DateClot"];
                
                    objResult.D_CompteGTotal = dataRow["D_CompteGTotal"] is System.DBNull ? null : (short?)dataRow["D_CompteGTotal"];
                
                    objResult.D_RapproRecherche = dataRow["D_RapproRecherche"] is System.DBNull ? null : (short?)dataRow["D_RapproRecherche"];
                
                    // Unboxing to decimal? needs a boxed Decimal; a value that arrives as Double
                    // or Single throws. A decimal keeps its scale through the unboxing, so a boxed
                    // 0.50m stays 0.50m rather than becoming 0.5m.
                    objResult.D_RapproEcart = dataRow["D_RapproEcart"] is System.DBNull ? null : (decimal?)dataRow["D_RapproEcart"];
                
                    // CG_NumRappro is text between two numeric columns. Its cast must stay string
                    // even though the columns around it are read as decimal and short.
                    objResult.CG_NumRappro = dataRow["CG_NumRappro"] is System.DBNull ? null : (string)dataRow["CG_NumRappro"];
                
                    objResult.D_RapproContrepartie = dataRow["D_RapproContrepartie"] is System.DBNull ? null : (short?)dataRow["D_RapproContrepartie"];
                
                    // The Com-prefixed columns mix short, text, DateTime and Guid types in
                    // consecutive lines. Copying one of these lines to add a column means changing
                    // the cast as well as the name.
                    objResult.D_ComSens = dataRow["D_ComSens"] is System.DBNull ? null : (short?)dataRow["D_ComSens"];
                
                    objResult.D_ComType = dataRow["D_ComType"] is System.DBNull ? null : (short?)dataRow["D_ComType"];
                
                    objResult.D_ComMoyen = dataRow["D_ComMoyen"] is System.DBNull ? null : (short?)dataRow["D_ComMoyen"];
                
                    objResult.D_ComSoft = dataRow["D_ComSoft"] is System.DBNull ? null : (short?)dataRow["D_ComSoft"];
                
                    objResult.D_ComCodeExpert = dataRow["D_ComCodeExpert"] is System.DBNull ? null : (string)dataRow["D_ComCodeExpert"];
                
                    // D_ComDateSynchro follows the same DateTime? unboxing as the other date
                    // columns. No time zone or kind adjustment is made; the property gets the
                    // DateTime exactly as boxed in the row.
                    objResult.D_ComDateSynchro = dataRow["D_ComDateSynchro"] is System.DBNull ? null : (System.DateTime?)dataRow["D_ComDateSynchro"];
                
                    // Unboxing to Guid? needs a boxed Guid; a column delivered as a string or a
                    // byte array throws InvalidCastException. DBNull gives null.
                    objResult.D_ComGUID = dataRow["D_ComGUID"] is System.DBNull ? null : (System.Guid?)dataRow["D_ComGUID"];
                
                    // Two further short? columns come before the pairs of text and number columns
                    // that follow.
                    objResult.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] is System.DBNull ? null : (short?)dataRow["D_RapproTypeEcart"];
                
                    objResult.D_RapproReport = dataRow["D_RapproReport"] is System.DBNull ? null : (short?)dataRow["D_RapproReport"];
                
                    // JO_NumRapproEscCl and the PI_ column after it form a text and int pair. They
                    // are read independently, so one can be null while the other holds a value.
                    objResult.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] is System.DBNull ? null : (string)dataRow["JO_NumRapproEscCl"];
                
                    // PI_ columns are unboxed to int?, so they need a boxed Int32; a value
                    // delivered as Int16 throws here. Example: a boxed 42 gives 42, and DBNull
                    // gives null.
                    objResult.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] is System.DBNull ? null : (int?)dataRow["PI_NoRapproEscCl"];
                
                    objResult.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] is System.DBNull ? null : (string)dataRow["JO_NumRapproEscFr"];
                
                    objResult.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] is System.DBNull ? null : (int?)dataRow["PI_NoRapproEscFr"];
                
                    // The two IFRS flags and N_AnalytiqueIFRS are short? columns read with the
                    // same rule as the earlier flags.
                    objResult.D_GestionIFRS = dataRow["D_GestionIFRS"] is System.DBNull ? null : (short?)dataRow["D_GestionIFRS"];
                
                    objResult.D_SaisieIFRS = dataRow["D_SaisieIFRS"] is System.DBNull ? null : (short?)dataRow["D_SaisieIFRS"];
                
                    objResult.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] is System.DBNull ? null : (short?)dataRow["N_AnalytiqueIFRS"];
                
                    // Three text columns follow: JA_NumAN and the two IFRS journal codes. They are
                    // read exactly as stored, like the other string columns.
                    objResult.JA_NumAN = dataRow["JA_NumAN"] is System.DBNull ? null : (string)dataRow["JA_NumAN"];
                
                    objResult.JO_NumANIFRS = dataRow["JO_NumANIFRS"] is System.DBNull ? null : (string)dataRow["JO_NumANIFRS"];
                
                    objResult.JA_NumANIFRS = dataRow["JA_NumANIFRS"] is System.DBNull ? null : (string)dataRow["JA_NumANIFRS"];
                
                    // DBNull gives null rather than 0m for decimal columns. A caller can therefore
                    // tell a value that is absent from one that is stored as zero.
                    objResult.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] is System.DBNull ? null : (decimal?)dataRow["D_RappelSoldeMin"];
                
                    objResult.D_ImportVentil = dataRow["D_ImportVentil"] is System.DBNull ? null : (short?)dataRow["D_ImportVentil"];
                
                    // D_PenalTaux is a decimal? like D_RappelSoldeMin. Neither value is rounded or
                    // rescaled on the way into the property.
                    objResult.D_PenalTaux = dataRow["D_PenalTaux"] is System.DBNull ? null : (decimal?)dataRow["D_PenalTaux"];
                
                    objResult.D_PenalImputation = dataRow["D_PenalImputation"] is System.DBNull ? null : (short?)dataRow["D_PenalImputation"];
                
                    // JO_NumPenal with PI_NoPenal and JO_NumImpayes with PI_NoImpayes are two more
                    // text and int pairs. Each half is null or set on its own.
                    objResult.JO_NumPenal = dataRow["JO_NumPenal"] is System.DBNull ? null : (string)dataRow["JO_NumPenal"];
                
                    objResult.PI_NoPenal = dataRow["PI_NoPenal"] is System.DBNull ? null : (int?)dataRow["PI_NoPenal"];
                
                    objResult.JO_NumImpayes = dataRow["JO_NumImpayes"] is System.DBNull ? null : (string)dataRow["JO_NumImpayes"];
                
                    objResult.PI_NoImpayes = dataRow["PI_NoImpayes"] is System.DBNull ? null : (int?)dataRow["PI_NoImpayes"];
                
                    // D_ImpressFactRef is a short? column; the decimal D_SeuilTVA that follows
                    // needs a boxed Decimal, not a short.
                    objResult.D_ImpressFactRef = dataRow["D_ImpressFactRef"] is System.DBNull ? null : (short?)dataRow["D_ImpressFactRef"];
                
                    objResult.D_SeuilTVA = dataRow["D_SeuilTVA"] is System.DBNull ? null : (decimal?)dataRow["D_SeuilTVA"];
                
                    // D_NotSaisieSommeil is read as short?, so only a boxed Int16 or DBNull is
                    // accepted.
                    objResult.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] is System.DBNull ? null : (short?)dataRow["D_NotSaisieSommeil"];
                
                    // D_ArchivePeriod and, a few lines down, D_CloturePeriod are single DateTime?
                    // columns read with the usual date unboxing.
                    objResult.D_ArchivePeriod = dataRow["D_ArchivePeriod"] is System.DBNull ? null : (System.DateTime?)dataRow["D_ArchivePeriod"];
                
                    // D_ECNoCloture01 to 05 are int? columns; the matching slots 06 to 10 are the
                    // last five lines of this method.
                    objResult.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture01"];
                
                    objResult.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture02"];
                
                    objResult.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture03"];
                
                    objResult.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture04"];
                
                    objResult.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture05"];
                
                    objResult.D_CloturePeriod = dataRow["D_CloturePeriod"] is System.DBNull ? null : (System.DateTime?)dataRow["D_CloturePeriod"];
                
                    // D_MaterialPiece and D_BudgetAn are short? flags read like the earlier ones.
                    objResult.D_MaterialPiece = dataRow["D_MaterialPiece"] is System.DBNull ? null : (short?)dataRow["D_MaterialPiece"];
                
                    objResult.D_BudgetAn = dataRow["D_BudgetAn"] is System.DBNull ? null : (short?)dataRow["D_BudgetAn"];
                
                    // D_Capital is unboxed as a decimal without rounding, so a stored 1000.00
                    // reaches the property as 1000.00m.
                    objResult.D_Capital = dataRow["D_Capital"] is System.DBNull ? null : (decimal?)dataRow["D_Capital"];
                
                    // D_FormeJuridique and D_CodeOctave are text columns. D_ForfaitImpayes,
                    // between them, is another decimal? with the same null-versus-zero
                    // distinction.
                    objResult.D_FormeJuridique = dataRow["D_FormeJuridique"] is System.DBNull ? null : (string)dataRow["D_FormeJuridique"];
                
                    objResult.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] is System.DBNull ? null : (decimal?)dataRow["D_ForfaitImpayes"];
                
                    objResult.D_CodeOctave = dataRow["D_CodeOctave"] is System.DBNull ? null : (string)dataRow["D_CodeOctave"];
                
                    // D_Facebook and D_LinkedIn are plain text columns with no format check on
                    // read.
                    objResult.D_Facebook = dataRow["D_Facebook"] is System.DBNull ? null : (string)dataRow["D_Facebook"];
                
                    objResult.D_LinkedIn = dataRow["D_LinkedIn"] is System.DBNull ? null : (string)dataRow["D_LinkedIn"];
                
                    // The two D_UpdateDevise columns and D_Laf use the short? rule; D_PasEcriture
                    // after them is a decimal?.
                    objResult.D_UpdateDevise = dataRow["D_UpdateDevise"] is System.DBNull ? null : (short?)dataRow["D_UpdateDevise"];
                
                    objResult.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] is System.DBNull ? null : (short?)dataRow["D_UpdateDeviseSaisie"];
                
                    objResult.D_Laf = dataRow["D_Laf"] is System.DBNull ? null : (short?)dataRow["D_Laf"];
                
                    objResult.D_PasEcriture = dataRow["D_PasEcriture"] is System.DBNull ? null : (decimal?)dataRow["D_PasEcriture"];
                
                    // D_Logo is the second Guid? column and uses the same unboxing as D_ComGUID: a
                    // boxed Guid or DBNull is accepted, and anything else throws.
                    objResult.D_Logo = dataRow["D_Logo"] is System.DBNull ? null : (System.Guid?)dataRow["D_Logo"];
                
                    // Another run of short? flags follows, ending with D_RegimeFEC.
                    objResult.D_InsereLogo = dataRow["D_InsereLogo"] is System.DBNull ? null : (short?)dataRow["D_InsereLogo"];
                
                    objResult.D_CreateProspect = dataRow["D_CreateProspect"] is System.DBNull ? null : (short?)dataRow["D_CreateProspect"];
                
                    objResult.D_ReportNoEcriture = dataRow["D_ReportNoEcriture"] is System.DBNull ? null : (short?)dataRow["D_ReportNoEcriture"];
                
                    objResult.D_RegimeFEC = dataRow["D_RegimeFEC"] is System.DBNull ? null : (short?)dataRow["D_RegimeFEC"];
                
                    // D_TVADateAcompte is the last single date column read before the second run
                    // of numbered exercise dates.
                    objResult.D_TVADateAcompte = dataRow["D_TVADateAcompte"] is System.DBNull ? null : (System.DateTime?)dataRow["D_TVADateAcompte"];
                
                    // BM_Intitule is the only column with the BM_ prefix and is read as text.
                    objResult.BM_Intitule = dataRow["BM_Intitule"] is System.DBNull ? null : (string)dataRow["BM_Intitule"];
                
                    // D_ConserveMaj is a short? column and the last one before the numbered slots
                    // 06 to 10 resume.
                    objResult.D_ConserveMaj = dataRow["D_ConserveMaj"] is System.DBNull ? null : (short?)dataRow["D_ConserveMaj"];
                
                    // The second run of start dates begins here, covering slots 06 to 10, with the
                    // end dates after it. This mirrors the split of slots 01 to 05 earlier in the
                    // method.
                    objResult.D_DebutExo06 = dataRow["D_DebutExo06"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo06"];
                
                    objResult.D_DebutExo07 = dataRow["D_DebutExo07"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo07"];
                
                    objResult.D_DebutExo08 = dataRow["D_DebutExo08"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo08"];
                
                    objResult.D_DebutExo09 = dataRow["D_DebutExo09"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo09"];
                
                    objResult.D_DebutExo10 = dataRow["D_DebutExo10"] is System.DBNull ? null : (System.DateTime?)dataRow["D_DebutExo10"];
                
                    // The end dates 06 to 10 are read in the same way as 01 to 05. A slot can have
                    // a start date and a null end date, because each line is independent.
                    objResult.D_FinExo06 = dataRow["D_FinExo06"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo06"];
                
                    objResult.D_FinExo07 = dataRow["D_FinExo07"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo07"];
                
                    objResult.D_FinExo08 = dataRow["D_FinExo08"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo08"];
                
                    objResult.D_FinExo09 = dataRow["D_FinExo09"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo09"];
                
                    objResult.D_FinExo10 = dataRow["D_FinExo10"] is System.DBNull ? null : (System.DateTime?)dataRow["D_FinExo10"];
                
                    // Archivage06 to 10 complete the set begun with slots 01 to 05, using the same
                    // short? rule.
                    objResult.D_Archivage06 = dataRow["D_Archivage06"] is System.DBNull ? null : (short?)dataRow["D_Archivage06"];
                
                    objResult.D_Archivage07 = dataRow["D_Archivage07"] is System.DBNull ? null : (short?)dataRow["D_Archivage07"];
                
                    objResult.D_Archivage08 = dataRow["D_Archivage08"] is System.DBNull ? null : (short?)dataRow["D_Archivage08"];
                
                    objResult.D_Archivage09 = dataRow["D_Archivage09"] is System.DBNull ? null : (short?)dataRow["D_Archivage09"];
                
                    objResult.D_Archivage10 = dataRow["D_Archivage10"] is System.DBNull ? null : (short?)dataRow["D_Archivage10"];
                
                    // The final five int? columns complete the numbered D_ECNoCloture set; the
                    // method reads nothing after D_ECNoCloture10.
                    objResult.D_ECNoCloture06 = dataRow["D_ECNoCloture06"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture06"];
                
                    objResult.D_ECNoCloture07 = dataRow["D_ECNoCloture07"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture07"];
                
                    objResult.D_ECNoCloture08 = dataRow["D_ECNoCloture08"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture08"];
                
                    objResult.D_ECNoCloture09 = dataRow["D_ECNoCloture09"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture09"];
                
                    objResult.D_ECNoCloture10 = dataRow["D_ECNoCloture10"] is System.DBNull ? null : (int?)dataRow["D_ECNoCloture10"];
                
            // The flag is cleared only once every property holds its row value, so the object's
            // initializing phase covers all of the assignments above.
            objResult.IsInitializing = false;

            // A new object is created on each call and nothing is cached. Two calls on the same
            // row give two distinct objects with equal property values.
            return objResult;
        }

        /// <summary>
        /// Builds one parameter for one field of item, chosen by name; a caller needing several
        /// fields calls once per name. The match is an ordinal, case-sensitive string comparison,
        /// so "D_Ville" hits its case while "d_ville" or a null name falls to default, and the
        /// method returns null. The item is not checked for null: a null item throws
        /// NullReferenceException in any matching case, while an unknown name returns null without
        /// touching it.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // Every matching case replaces this instance, and the default branch returns null, so
            // the value returned is always a parameter built inside one of the cases.
            var parameter = new SqlParameter();

            // C# requires distinct case labels, so each field name maps to exactly one parameter
            // definition, and listing a column twice fails to compile. The labels follow the order
            // in which GetObjectFromDataRow reads the columns.
            switch (fieldName) 
            {
		        
                // Every case has the same shape. The parameter name is "@" followed by the field
                // name passed through Tools.StringTool.RemoveDiacritics, the SqlDbType matches the
                // property type, and a null property becomes DBNull.Value. The (object) cast gives
                // both branches of the conditional the type object. Because the name comes from
                // fieldName, the SQL text that uses the parameter must refer to it by that same
                // name.
                case "D_RaisonSoc":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_RaisonSoc == null? System.DBNull.Value : (object) item.D_RaisonSoc };
                    
                    break;
                // Worked case: with item.D_Profession null, Value is DBNull.Value and the type is
                // still VarChar. With a non-null string, Value is that same string reference.
                case "D_Profession":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Profession == null? System.DBNull.Value : (object) item.D_Profession };
                    
                    break;
                case "D_Adresse":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Adresse == null? System.DBNull.Value : (object) item.D_Adresse };
                    
                    break;
                case "D_Complement":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Complement == null? System.DBNull.Value : (object) item.D_Complement };
                    
                    break;
                case "D_CodePostal":

                    // Each break leaves the switch and reaches the single return at the end. C#
                    // forbids falling through from one non-empty case into the next, so every case
                    // needs a break.
                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_CodePostal == null? System.DBNull.Value : (object) item.D_CodePostal };
                    
                    break;
                case "D_Ville":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Ville == null? System.DBNull.Value : (object) item.D_Ville };
                    
                    break;
                case "D_CodeRegion":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_CodeRegion == null? System.DBNull.Value : (object) item.D_CodeRegion };
                    
                    break;
                case "D_Pays":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Pays == null? System.DBNull.Value : (object) item.D_Pays };
                    
                    break;
                case "D_Commentaire":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Commentaire == null? System.DBNull.Value : (object) item.D_Commentaire };
                    
                    break;
                case "D_Siret":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Siret == null? System.DBNull.Value : (object) item.D_Siret };
                    
                    break;
                case "D_Ape":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Ape == null? System.DBNull.Value : (object) item.D_Ape };
                    
                    break;
                // D_Identifiant closes the first run of VarChar cases. The next case is the first
                // with a non-text SqlDbType.
                case "D_Identifiant":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Identifiant == null? System.DBNull.Value : (object) item.D_Identifiant };
                    
                    break;
                // For nullable value types, == null tests HasValue. When a value is present, the
                // (object) cast boxes the underlying DateTime rather than a Nullable wrapper, so
                // the parameter receives a plain DateTime. Example: a set D_DebutExo01 gives that
                // DateTime with SqlDbType.DateTime, and a null one gives DBNull.Value.
                case "D_DebutExo01":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo01 == null? System.DBNull.Value : (object) item.D_DebutExo01 };
                    
                    break;
                case "D_DebutExo02":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo02 == null? System.DBNull.Value : (object) item.D_DebutExo02 };
                    
                    break;
                case "D_DebutExo03":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo03 == null? System.DBNull.Value : (object) item.D_DebutExo03 };
                    
                    break;
                case "D_DebutExo04":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo04 == null? System.DBNull.Value : (object) item.D_DebutExo04 };
                    
                    break;
                case "D_DebutExo05":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo05 == null? System.DBNull.Value : (object) item.D_DebutExo05 };
                    
                    break;
                // The end-date cases follow all five start-date cases, matching the reader's
                // order. Each still builds its own name from the label, so a mistyped label would
                // produce a parameter with that mistyped name.
                case "D_FinExo01":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo01 == null? System.DBNull.Value : (object) item.D_FinExo01 };
                    
                    break;
                case "D_FinExo02":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo02 == null? System.DBNull.Value : (object) item.D_FinExo02 };
                    
                    break;
                case "D_FinExo03":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo03 == null? System.DBNull.Value : (object) item.D_FinExo03 };
                    
                    break;
                case "D_FinExo04":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo04 == null? System.DBNull.Value : (object) item.D_FinExo04 };
                    
                    break;
                case "D_FinExo05":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo05 == null? System.DBNull.Value : (object) item.D_FinExo05 };
                    
                    break;
                // short maps to SmallInt, so every value the property can hold fits the parameter
                // type. Example: D_LgCg = 8 gives a boxed short 8 with SqlDbType.SmallInt, and
                // null gives DBNull.Value.
                case "D_LgCg":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_LgCg == null? System.DBNull.Value : (object) item.D_LgCg };
                    
                    break;
                case "D_LgAn":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_LgAn == null? System.DBNull.Value : (object) item.D_LgAn };
                    
                    break;
                // D_FormatQtes is VarChar here and string in the reader. Both must change together
                // if the column's type changes.
                case "D_FormatQtes":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_FormatQtes == null? System.DBNull.Value : (object) item.D_FormatQtes };
                    
                    break;
                case "D_CodeTrait":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_CodeTrait == null? System.DBNull.Value : (object) item.D_CodeTrait };
                    
                    break;
                case "D_ConfSupp":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ConfSupp == null? System.DBNull.Value : (object) item.D_ConfSupp };
                    
                    break;
                // The three D_AnalyseGL cases are separate labels with identical shapes; no
                // pattern matching or suffix parsing is involved, so "D_AnalyseGL04" would reach
                // default.
                case "D_AnalyseGL01":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AnalyseGL01 == null? System.DBNull.Value : (object) item.D_AnalyseGL01 };
                    
                    break;
                case "D_AnalyseGL02":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AnalyseGL02 == null? System.DBNull.Value : (object) item.D_AnalyseGL02 };
                    
                    break;
                case "D_AnalyseGL03":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AnalyseGL03 == null? System.DBNull.Value : (object) item.D_AnalyseGL03 };
                    
                    break;
                case "D_Delai":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Delai == null? System.DBNull.Value : (object) item.D_Delai };
                    
                    break;
                case "D_OuvCompte":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_OuvCompte == null? System.DBNull.Value : (object) item.D_OuvCompte };
                    
                    break;
                case "D_Budget":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Budget == null? System.DBNull.Value : (object) item.D_Budget };
                    
                    break;
                case "D_SuppEc":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_SuppEc == null? System.DBNull.Value : (object) item.D_SuppEc };
                    
                    break;
                case "D_RegTaxe":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RegTaxe == null? System.DBNull.Value : (object) item.D_RegTaxe };
                    
                    break;
                case "D_Ventil":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Ventil == null? System.DBNull.Value : (object) item.D_Ventil };
                    
                    break;
                // Archivage01 to 05 are SmallInt cases here; the slots 06 to 10 come near the end
                // of the switch, as in the reader.
                case "D_Archivage01":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage01 == null? System.DBNull.Value : (object) item.D_Archivage01 };
                    
                    break;
                case "D_Archivage02":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage02 == null? System.DBNull.Value : (object) item.D_Archivage02 };
                    
                    break;
                case "D_Archivage03":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage03 == null? System.DBNull.Value : (object) item.D_Archivage03 };
                    
                    break;
                case "D_Archivage04":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage04 == null? System.DBNull.Value : (object) item.D_Archivage04 };
                    
                    break;
                case "D_Archivage05":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage05 == null? System.DBNull.Value : (object) item.D_Archivage05 };
                    
                    break;
                case "D_RBSupp":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RBSupp == null? System.DBNull.Value : (object) item.D_RBSupp };
                    
                    break;
                case "D_MajImport":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_MajImport == null? System.DBNull.Value : (object) item.D_MajImport };
                    
                    break;
                case "D_SaisCab":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_SaisCab == null? System.DBNull.Value : (object) item.D_SaisCab };
                    
                    break;
                case "D_TypeValid":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_TypeValid == null? System.DBNull.Value : (object) item.D_TypeValid };
                    
                    break;
                case "D_ImpressZero":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ImpressZero == null? System.DBNull.Value : (object) item.D_ImpressZero };
                    
                    break;
                // The N_ prefixed names are matched and passed on like the D_ names; the prefix
                // has no special handling in this method.
                case "N_DeviseCompte":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.N_DeviseCompte == null? System.DBNull.Value : (object) item.N_DeviseCompte };
                    
                    break;
                case "N_DeviseEquival":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.N_DeviseEquival == null? System.DBNull.Value : (object) item.N_DeviseEquival };
                    
                    break;
                case "D_ANSais":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ANSais == null? System.DBNull.Value : (object) item.D_ANSais };
                    
                    break;
                // These four CG_ and JO_ text fields are typed VarChar. A null property yields
                // DBNull.Value rather than an empty string.
                case "JO_NumAN":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumAN == null? System.DBNull.Value : (object) item.JO_NumAN };
                    
                    break;
                case "CG_NumANOuv":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumANOuv == null? System.DBNull.Value : (object) item.CG_NumANOuv };
                    
                    break;
                case "CG_NumANBenef":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumANBenef == null? System.DBNull.Value : (object) item.CG_NumANBenef };
                    
                    break;
                case "CG_NumANPerte":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumANPerte == null? System.DBNull.Value : (object) item.CG_NumANPerte };
                    
                    break;
                case "D_TVAEncReg":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_TVAEncReg == null? System.DBNull.Value : (object) item.D_TVAEncReg };
                    
                    break;
                case "D_TVAEncAffect":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_TVAEncAffect == null? System.DBNull.Value : (object) item.D_TVAEncAffect };
                    
                    break;
                case "D_DeviseEq":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_DeviseEq == null? System.DBNull.Value : (object) item.D_DeviseEq };
                    
                    break;
                case "D_AnAffect":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AnAffect == null? System.DBNull.Value : (object) item.D_AnAffect };
                    
                    break;
                case "D_ReglPiece":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ReglPiece == null? System.DBNull.Value : (object) item.D_ReglPiece };
                    
                    break;
                case "D_ExtNeg":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ExtNeg == null? System.DBNull.Value : (object) item.D_ExtNeg };
                    
                    break;
                case "D_RapproDevise":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RapproDevise == null? System.DBNull.Value : (object) item.D_RapproDevise };
                    
                    break;
                case "D_ImportEqJo":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ImportEqJo == null? System.DBNull.Value : (object) item.D_ImportEqJo };
                    
                    break;
                case "D_ImportEqAn":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ImportEqAn == null? System.DBNull.Value : (object) item.D_ImportEqAn };
                    
                    break;
                // The debit and credit account fields are two separate VarChar cases. A caller
                // setting both makes two calls and gets two parameters.
                case "CG_NumImportDebit":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumImportDebit == null? System.DBNull.Value : (object) item.CG_NumImportDebit };
                    
                    break;
                case "CG_NumImportCredit":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumImportCredit == null? System.DBNull.Value : (object) item.CG_NumImportCredit };
                    
                    break;
                case "N_Analytique":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.N_Analytique == null? System.DBNull.Value : (object) item.N_Analytique };
                    
                    break;
                case "D_NumDoss":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_NumDoss == null? System.DBNull.Value : (object) item.D_NumDoss };
                    
                    break;
                case "D_EMail":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_EMail == null? System.DBNull.Value : (object) item.D_EMail };
                    
                    break;
                case "D_EMailExpert":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_EMailExpert == null? System.DBNull.Value : (object) item.D_EMailExpert };
                    
                    break;
                case "D_Expert":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Expert == null? System.DBNull.Value : (object) item.D_Expert };
                    
                    break;
                case "D_Telephone":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Telephone == null? System.DBNull.Value : (object) item.D_Telephone };
                    
                    break;
                case "D_Telecopie":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Telecopie == null? System.DBNull.Value : (object) item.D_Telecopie };
                    
                    break;
                case "D_EMailSoc":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_EMailSoc == null? System.DBNull.Value : (object) item.D_EMailSoc };
                    
                    break;
                case "D_Site":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Site == null? System.DBNull.Value : (object) item.D_Site };
                    
                    break;
                case "D_AppelTiers":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AppelTiers == null? System.DBNull.Value : (object) item.D_AppelTiers };
                    
                    break;
                case "D_AppelSection":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_AppelSection == null? System.DBNull.Value : (object) item.D_AppelSection };
                    
                    break;
                case "D_ProtPiece":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ProtPiece == null? System.DBNull.Value : (object) item.D_ProtPiece };
                    
                    break;
                case "D_NumCont":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_NumCont == null? System.DBNull.Value : (object) item.D_NumCont };
                    
                    break;
                // D_DateClot uses SqlDbType.DateTime like the exercise dates; a null gives
                // DBNull.Value, so the column is written as NULL.
                case "D_DateClot":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DateClot == null? System.DBNull.Value : (object) item.D_DateClot };
                    
                    break;
                case "D_CompteGTotal":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_CompteGTotal == null? System.DBNull.Value : (object) item.D_CompteGTotal };
                    
                    break;
                case "D_RapproRecherche":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RapproRecherche == null? System.DBNull.Value : (object) item.D_RapproRecherche };
                    
                    break;
                // Decimal cases set only the type and the value; Precision and Scale are not set
                // here. A present value is boxed as a decimal with its scale unchanged.
                case "D_RapproEcart":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_RapproEcart == null? System.DBNull.Value : (object) item.D_RapproEcart };
                    
                    break;
                case "CG_NumRappro":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.CG_NumRappro == null? System.DBNull.Value : (object) item.CG_NumRappro };
                    
                    break;
                case "D_RapproContrepartie":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RapproContrepartie == null? System.DBNull.Value : (object) item.D_RapproContrepartie };
                    
                    break;
                case "D_ComSens":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ComSens == null? System.DBNull.Value : (object) item.D_ComSens };
                    
                    break;
                case "D_ComType":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ComType == null? System.DBNull.Value : (object) item.D_ComType };
                    
                    break;
                case "D_ComMoyen":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ComMoyen == null? System.DBNull.Value : (object) item.D_ComMoyen };
                    
                    break;
                case "D_ComSoft":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ComSoft == null? System.DBNull.Value : (object) item.D_ComSoft };
                    
                    break;
                case "D_ComCodeExpert":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_ComCodeExpert == null? System.DBNull.Value : (object) item.D_ComCodeExpert };
                    
                    break;
                case "D_ComDateSynchro":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_ComDateSynchro == null? System.DBNull.Value : (object) item.D_ComDateSynchro };
                    
                    break;
                // Guid values are sent as UniqueIdentifier. A set D_ComGUID is boxed as the Guid
                // itself, and null gives DBNull.Value.
                case "D_ComGUID":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.UniqueIdentifier, Value = item.D_ComGUID == null? System.DBNull.Value : (object) item.D_ComGUID };
                    
                    break;
                case "D_RapproTypeEcart":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RapproTypeEcart == null? System.DBNull.Value : (object) item.D_RapproTypeEcart };
                    
                    break;
                case "D_RapproReport":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RapproReport == null? System.DBNull.Value : (object) item.D_RapproReport };
                    
                    break;
                case "JO_NumRapproEscCl":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumRapproEscCl == null? System.DBNull.Value : (object) item.JO_NumRapproEscCl };
                    
                    break;
                // PI_ fields map int? to SqlDbType.Int, matching the int? unboxing in the reader.
                // Example: 42 gives a boxed int 42, and null gives DBNull.Value.
                case "PI_NoRapproEscCl":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.PI_NoRapproEscCl == null? System.DBNull.Value : (object) item.PI_NoRapproEscCl };
                    
                    break;
                case "JO_NumRapproEscFr":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumRapproEscFr == null? System.DBNull.Value : (object) item.JO_NumRapproEscFr };
                    
                    break;
                case "PI_NoRapproEscFr":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.PI_NoRapproEscFr == null? System.DBNull.Value : (object) item.PI_NoRapproEscFr };
                    
                    break;
                case "D_GestionIFRS":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_GestionIFRS == null? System.DBNull.Value : (object) item.D_GestionIFRS };
                    
                    break;
                case "D_SaisieIFRS":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_SaisieIFRS == null? System.DBNull.Value : (object) item.D_SaisieIFRS };
                    
                    break;
                case "N_AnalytiqueIFRS":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.N_AnalytiqueIFRS == null? System.DBNull.Value : (object) item.N_AnalytiqueIFRS };
                    
                    break;
                case "JA_NumAN":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JA_NumAN == null? System.DBNull.Value : (object) item.JA_NumAN };
                    
                    break;
                case "JO_NumANIFRS":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumANIFRS == null? System.DBNull.Value : (object) item.JO_NumANIFRS };
                    
                    break;
                case "JA_NumANIFRS":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JA_NumANIFRS == null? System.DBNull.Value : (object) item.JA_NumANIFRS };
                    
                    break;
                // Zero and absence stay distinct: D_RappelSoldeMin = 0m is sent as a boxed 0m,
                // while null is sent as DBNull.Value.
                case "D_RappelSoldeMin":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_RappelSoldeMin == null? System.DBNull.Value : (object) item.D_RappelSoldeMin };
                    
                    break;
                case "D_ImportVentil":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ImportVentil == null? System.DBNull.Value : (object) item.D_ImportVentil };
                    
                    break;
                case "D_PenalTaux":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_PenalTaux == null? System.DBNull.Value : (object) item.D_PenalTaux };
                    
                    break;
                case "D_PenalImputation":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_PenalImputation == null? System.DBNull.Value : (object) item.D_PenalImputation };
                    
                    break;
                case "JO_NumPenal":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumPenal == null? System.DBNull.Value : (object) item.JO_NumPenal };
                    
                    break;
                case "PI_NoPenal":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.PI_NoPenal == null? System.DBNull.Value : (object) item.PI_NoPenal };
                    
                    break;
                case "JO_NumImpayes":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.JO_NumImpayes == null? System.DBNull.Value : (object) item.JO_NumImpayes };
                    
                    break;
                case "PI_NoImpayes":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.PI_NoImpayes == null? System.DBNull.Value : (object) item.PI_NoImpayes };
                    
                    break;
                case "D_ImpressFactRef":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ImpressFactRef == null? System.DBNull.Value : (object) item.D_ImpressFactRef };
                    
                    break;
                case "D_SeuilTVA":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_SeuilTVA == null? System.DBNull.Value : (object) item.D_SeuilTVA };
                    
                    break;
                case "D_NotSaisieSommeil":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_NotSaisieSommeil == null? System.DBNull.Value : (object) item.D_NotSaisieSommeil };
                    
                    break;
                // D_ArchivePeriod and D_CloturePeriod further down are DateTime cases with the
                // same HasValue test as the other dates.
                case "D_ArchivePeriod":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_ArchivePeriod == null? System.DBNull.Value : (object) item.D_ArchivePeriod };
                    
                    break;
                // The first five D_ECNoCloture cases use SqlDbType.Int; the slots 06 to 10 come
                // last in the switch.
                case "D_ECNoCloture01":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture01 == null? System.DBNull.Value : (object) item.D_ECNoCloture01 };
                    
                    break;
                case "D_ECNoCloture02":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture02 == null? System.DBNull.Value : (object) item.D_ECNoCloture02 };
                    
                    break;
                case "D_ECNoCloture03":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture03 == null? System.DBNull.Value : (object) item.D_ECNoCloture03 };
                    
                    break;
                case "D_ECNoCloture04":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture04 == null? System.DBNull.Value : (object) item.D_ECNoCloture04 };
                    
                    break;
                case "D_ECNoCloture05":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture05 == null? System.DBNull.Value : (object) item.D_ECNoCloture05 };
                    
                    break;
                case "D_CloturePeriod":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_CloturePeriod == null? System.DBNull.Value : (object) item.D_CloturePeriod };
                    
                    break;
                case "D_MaterialPiece":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_MaterialPiece == null? System.DBNull.Value : (object) item.D_MaterialPiece };
                    
                    break;
                case "D_BudgetAn":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_BudgetAn == null? System.DBNull.Value : (object) item.D_BudgetAn };
                    
                    break;
                // D_Capital, D_ForfaitImpayes and D_PasEcriture are the remaining Decimal cases
                // and follow the same rule as D_RapproEcart.
                case "D_Capital":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_Capital == null? System.DBNull.Value : (object) item.D_Capital };
                    
                    break;
                case "D_FormeJuridique":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_FormeJuridique == null? System.DBNull.Value : (object) item.D_FormeJuridique };
                    
                    break;
                case "D_ForfaitImpayes":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_ForfaitImpayes == null? System.DBNull.Value : (object) item.D_ForfaitImpayes };
                    
                    break;
                case "D_CodeOctave":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_CodeOctave == null? System.DBNull.Value : (object) item.D_CodeOctave };
                    
                    break;
                case "D_Facebook":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_Facebook == null? System.DBNull.Value : (object) item.D_Facebook };
                    
                    break;
                case "D_LinkedIn":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.D_LinkedIn == null? System.DBNull.Value : (object) item.D_LinkedIn };
                    
                    break;
                case "D_UpdateDevise":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_UpdateDevise == null? System.DBNull.Value : (object) item.D_UpdateDevise };
                    
                    break;
                case "D_UpdateDeviseSaisie":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_UpdateDeviseSaisie == null? System.DBNull.Value : (object) item.D_UpdateDeviseSaisie };
                    
                    break;
                case "D_Laf":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Laf == null? System.DBNull.Value : (object) item.D_Laf };
                    
                    break;
                case "D_PasEcriture":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Decimal, Value = item.D_PasEcriture == null? System.DBNull.Value : (object) item.D_PasEcriture };
                    
                    break;
                // D_Logo is the second UniqueIdentifier case and mirrors D_ComGUID exactly.
                case "D_Logo":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.UniqueIdentifier, Value = item.D_Logo == null? System.DBNull.Value : (object) item.D_Logo };
                    
                    break;
                case "D_InsereLogo":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_InsereLogo == null? System.DBNull.Value : (object) item.D_InsereLogo };
                    
                    break;
                case "D_CreateProspect":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_CreateProspect == null? System.DBNull.Value : (object) item.D_CreateProspect };
                    
                    break;
                case "D_ReportNoEcriture":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ReportNoEcriture == null? System.DBNull.Value : (object) item.D_ReportNoEcriture };
                    
                    break;
                case "D_RegimeFEC":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_RegimeFEC == null? System.DBNull.Value : (object) item.D_RegimeFEC };
                    
                    break;
                case "D_TVADateAcompte":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_TVADateAcompte == null? System.DBNull.Value : (object) item.D_TVADateAcompte };
                    
                    break;
                // BM_Intitule is matched by its full name like every other label; no prefix
                // decides the type.
                case "BM_Intitule":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.VarChar, Value = item.BM_Intitule == null? System.DBNull.Value : (object) item.BM_Intitule };
                    
                    break;
                case "D_ConserveMaj":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_ConserveMaj == null? System.DBNull.Value : (object) item.D_ConserveMaj };
                    
                    break;
                // The second run of start-date cases, covering slots 06 to 10, begins here after
                // D_ConserveMaj, in the same position as in the reader.
                case "D_DebutExo06":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo06 == null? System.DBNull.Value : (object) item.D_DebutExo06 };
                    
                    break;
                case "D_DebutExo07":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo07 == null? System.DBNull.Value : (object) item.D_DebutExo07 };
                    
                    break;
                case "D_DebutExo08":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo08 == null? System.DBNull.Value : (object) item.D_DebutExo08 };
                    
                    break;
                case "D_DebutExo09":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo09 == null? System.DBNull.Value : (object) item.D_DebutExo09 };
                    
                    break;
                case "D_DebutExo10":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_DebutExo10 == null? System.DBNull.Value : (object) item.D_DebutExo10 };
                    
                    break;
                case "D_FinExo06":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo06 == null? System.DBNull.Value : (object) item.D_FinExo06 };
                    
                    break;
                case "D_FinExo07":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo07 == null? System.DBNull.Value : (object) item.D_FinExo07 };
                    
                    break;
                case "D_FinExo08":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo08 == null? System.DBNull.Value : (object) item.D_FinExo08 };
                    
                    break;
                case "D_FinExo09":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo09 == null? System.DBNull.Value : (object) item.D_FinExo09 };
                    
                    break;
                case "D_FinExo10":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.DateTime, Value = item.D_FinExo10 == null? System.DBNull.Value : (object) item.D_FinExo10 };
                    
                    break;
                // Archivage06 to 10 complete the SmallInt set begun with slots 01 to 05.
                case "D_Archivage06":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage06 == null? System.DBNull.Value : (object) item.D_Archivage06 };
                    
                    break;
                case "D_Archivage07":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage07 == null? System.DBNull.Value : (object) item.D_Archivage07 };
                    
                    break;
                case "D_Archivage08":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage08 == null? System.DBNull.Value : (object) item.D_Archivage08 };
                    
                    break;
                case "D_Archivage09":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage09 == null? System.DBNull.Value : (object) item.D_Archivage09 };
                    
                    break;
                case "D_Archivage10":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.SmallInt, Value = item.D_Archivage10 == null? System.DBNull.Value : (object) item.D_Archivage10 };
                    
                    break;
                // These last five Int cases complete the D_ECNoCloture set and are the final
                // labels before default.
                case "D_ECNoCloture06":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture06 == null? System.DBNull.Value : (object) item.D_ECNoCloture06 };
                    
                    break;
                case "D_ECNoCloture07":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture07 == null? System.DBNull.Value : (object) item.D_ECNoCloture07 };
                    
                    break;
                case "D_ECNoCloture08":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture08 == null? System.DBNull.Value : (object) item.D_ECNoCloture08 };
                    
                    break;
                case "D_ECNoCloture09":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture09 == null? System.DBNull.Value : (object) item.D_ECNoCloture09 };
                    
                    break;
                case "D_ECNoCloture10":

                    parameter = new SqlParameter { ParameterName = $"@{Tools.StringTool.RemoveDiacritics(fieldName)}", SqlDbType=System.Data.SqlDbType.Int, Value = item.D_ECNoCloture10 == null? System.DBNull.Value : (object) item.D_ECNoCloture10 };
                    
                    break;
                // Any name not listed, including null or a name that differs only in case, reaches
                // this branch, and the method returns null instead of a parameter.
                default:
                    return null;
            }

            // Reached only from a matching case, so the parameter returned here always has its
            // name, type and value set by that case.
            return parameter;
        }
    }
}
