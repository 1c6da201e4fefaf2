/*
 * Maps the P_DOSSIER table between ADO.NET and the P_DOSSIER object by overriding three hooks of
 * SageRepositoryV1. Reading goes through GetObjectFromDataRow, which copies every listed column of
 * a DataRow into the matching property and turns DBNull into null. Writing goes through
 * GetSqlParameter, which builds one SqlParameter for a requested field name, with a SQL type
 * matching the property's CLR type and DBNull for a null value. GetTableName supplies the fixed
 * table name. Column names, table name and types are independent string literals and casts, so a
 * column that is added, renamed or retyped has to change in both mapping methods to keep reads and
 * writes symmetric.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Common.Extensions;

namespace Veldevo.SageFramework.Dal._100C.Repository
{
    /// <summary>
    /// Classe liée à la table P_DOSSIER
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        /// <summary>
        /// Holds no state of its own. The context goes straight to SageRepositoryV1, and the other
        /// members here work only on their arguments, so one instance can map any number of rows
        /// and items one after another.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context)
        {
        }

        #region Override des méthodes du parent
        /// <summary>
        /// Returns a constant, so the name never depends on the row or item being mapped. It has to
        /// name the table whose column names are hardcoded in the two mapping methods below,
        /// because nothing ties the strings together.
        /// </summary>
        public override string GetTableName()
        {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Reads each column by name, so the column order of the DataTable does not matter but
        /// every name used below must exist in it. The DataRow indexer throws ArgumentException for
        /// an unknown column, and an exception at any line abandons the whole object. Columns
        /// present in the row but not listed here are ignored.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is raised in the object initializer, before the first property setter
            // runs, and is lowered only after the last one. Whatever P_DOSSIER does with that flag
            // therefore sees every assignment below as one initialization phase.
            P_DOSSIER ret = new P_DOSSIER { IsInitializing = true };
            // Each line tests for DBNull before casting, because casting DBNull.Value to string or
            // unboxing it to a nullable type throws InvalidCastException. The != compares
            // references, which works since DBNull.Value is the single DBNull instance. For string
            // columns default(string) is null, so SQL NULL becomes null while an empty string
            // stays "".
            ret.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : default(string);
            ret.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : default(string);
            // Text is copied exactly as stored. Nothing is trimmed or checked, so padding or odd
            // characters in the column reach the object unchanged.
            ret.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : default(string);
            ret.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : default(string);
            // The postal code is cast to string rather than parsed as a number, so whatever the
            // column holds, leading zeros included, is kept character for character.
            ret.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : default(string);
            ret.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : default(string);
            // A NULL region becomes null here and goes back as DBNull through GetSqlParameter, so
            // a row can be read and written back without NULL turning into an empty string.
            ret.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : default(string);
            ret.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : default(string);
            ret.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : default(string);
            // The registration identifiers are plain strings. No format or length rule is applied
            // when reading, so a malformed stored value is returned as is.
            ret.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : default(string);
            ret.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : default(string);
            ret.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : default(string);
            // The five start dates and the five end dates are read one column at a time. Nothing
            // here checks that a start precedes its matching end, or that the numbered slots are
            // filled in order. A row with D_DebutExo01 set and D_FinExo01 NULL yields a start date
            // with a null end.
            ret.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : null;
            ret.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : null;
            ret.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : null;
            ret.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : null;
            ret.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : null;
            // The end dates pair with the start dates by their 01 to 05 suffix only through their
            // names. Adding a sixth slot means adding a read in both blocks and a case for each in
            // GetSqlParameter.
            ret.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : null;
            ret.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : null;
            ret.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : null;
            ret.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : null;
            ret.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : null;
            // Unboxing with (short?) succeeds only when the column holds a boxed Int16. A value 8
            // stored as Int16 gives 8, but the same 8 stored as Int32 throws InvalidCastException,
            // because unboxing never converts between numeric types. The DataTable must keep these
            // columns as smallint-typed.
            ret.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (short?)dataRow["D_LgCg"] : null;
            ret.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (short?)dataRow["D_LgAn"] : null;
            // This column sits among the short-valued settings but is read as a string. The cast
            // is chosen per column, not per position, so moving or copying a line needs its cast
            // checked.
            ret.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : default(string);
            // A NULL setting becomes a null short?, not 0. Code that tests these flags has to
            // decide what null means, since it is distinct from a stored 0.
            ret.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (short?)dataRow["D_CodeTrait"] : null;
            ret.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (short?)dataRow["D_ConfSupp"] : null;
            // The three numbered analysis settings are independent nullable values. A NULL in 02
            // does not affect 01 or 03.
            ret.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : null;
            ret.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : null;
            ret.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : null;
            // The short? result can hold only -32768 to 32767. A value outside that range could
            // not be stored as Int16 in the DataTable, so reads here cannot overflow.
            ret.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (short?)dataRow["D_Delai"] : null;
            ret.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (short?)dataRow["D_OuvCompte"] : null;
            ret.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (short?)dataRow["D_Budget"] : null;
            ret.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (short?)dataRow["D_SuppEc"] : null;
            ret.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (short?)dataRow["D_RegTaxe"] : null;
            ret.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (short?)dataRow["D_Ventil"] : null;
            ret.D_Edi = dataRow["D_Edi"] != DBNull.Value ? (short?)dataRow["D_Edi"] : null;
            // The five archiving slots follow the same 01 to 05 pattern as the exercise dates and
            // are read one column at a time, with no dependency between slots.
            ret.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (short?)dataRow["D_Archivage01"] : null;
            ret.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (short?)dataRow["D_Archivage02"] : null;
            ret.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (short?)dataRow["D_Archivage03"] : null;
            ret.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (short?)dataRow["D_Archivage04"] : null;
            ret.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (short?)dataRow["D_Archivage05"] : null;
            ret.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (short?)dataRow["D_RBSupp"] : null;
            ret.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (short?)dataRow["D_MajImport"] : null;
            ret.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (short?)dataRow["D_SaisCab"] : null;
            // Each short column below uses the same DBNull test and unboxing. A wrong cast type
            // only shows up at run time for rows where the column is not NULL, since a NULL never
            // reaches the cast.
            ret.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (short?)dataRow["D_TypeValid"] : null;
            ret.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (short?)dataRow["D_ImpressZero"] : null;
            // These two N_ columns are read as short?, like the D_ settings, despite the different
            // prefix. The prefix carries no meaning for the mapping.
            ret.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : null;
            ret.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : null;
            ret.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (short?)dataRow["D_ANSais"] : null;
            // The JO_, CG_ and JA_ columns hold codes as strings. No lookup is done here, so a
            // code that refers to nothing elsewhere is still returned as stored.
            ret.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : default(string);
            // The three CG_NumAN columns are read one at a time. A NULL in one leaves the others
            // intact.
            ret.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : default(string);
            ret.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : default(string);
            ret.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : default(string);
            // The tax-related settings are short? like the other flags. Their meaning is not
            // interpreted here, only copied.
            ret.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : null;
            ret.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : null;
            ret.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (short?)dataRow["D_DeviseEq"] : null;
            ret.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (short?)dataRow["D_AnAffect"] : null;
            ret.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (short?)dataRow["D_ReglPiece"] : null;
            ret.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (short?)dataRow["D_ExtNeg"] : null;
            ret.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (short?)dataRow["D_RapproDevise"] : null;
            ret.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : null;
            ret.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : null;
            // The debit and credit codes are separate string columns. Nothing checks that they
            // differ or that both are set.
            ret.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : default(string);
            ret.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : default(string);
            // This N_ setting is read as short?, the same as N_DeviseCompte above.
            ret.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : null;
            // Read as a string, so a value such as "007" stays "007" rather than becoming the
            // number 7.
            ret.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : default(string);
            // The contact columns that follow use the same string pattern. No address or phone
            // format is checked, so any text stored is returned unchanged.
            ret.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : default(string);
            ret.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : default(string);
            ret.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : default(string);
            ret.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : default(string);
            ret.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : default(string);
            ret.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : default(string);
            ret.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : default(string);
            // The settings resume after the contact strings. A NULL gives null, which the write
            // side sends back as DBNull.
            ret.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (short?)dataRow["D_AppelTiers"] : null;
            ret.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (short?)dataRow["D_AppelSection"] : null;
            ret.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (short?)dataRow["D_ProtPiece"] : null;
            ret.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (short?)dataRow["D_NumCont"] : null;
            // The DateTime comes from the DataTable exactly as stored. No time zone or Kind
            // adjustment is made, so a round trip writes back the same clock value.
            ret.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : null;
            ret.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : null;
            ret.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : null;
            // Unboxing (decimal?) requires a boxed System.Decimal. SQL decimal, numeric and money
            // columns arrive that way through SqlClient, while a float column arrives as double
            // and would throw InvalidCastException here.
            ret.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null;
            ret.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : default(string);
            ret.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : null;
            ret.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (short?)dataRow["D_ComSens"] : null;
            ret.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (short?)dataRow["D_ComType"] : null;
            ret.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (short?)dataRow["D_ComMoyen"] : null;
            ret.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (short?)dataRow["D_ComSoft"] : null;
            ret.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : default(string);
            // This synchronisation timestamp is nullable like the other dates. A row never
            // synchronised keeps null rather than any default date.
            ret.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : null;
            // Unboxes a uniqueidentifier column, which SqlClient delivers as System.Guid. A NULL
            // gives a null Guid?, so an absent identifier stays distinguishable from any stored
            // one.
            ret.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : null;
            ret.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : null;
            ret.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (short?)dataRow["D_RapproReport"] : null;
            // Each JO_ string is followed by a PI_ int. The pair is read as two independent
            // columns, so one can be NULL while the other is set.
            ret.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : default(string);
            // (int?) unboxes only a boxed Int32. An int column holding 42 gives 42, but the same
            // column typed smallint in the DataTable would throw InvalidCastException.
            ret.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : null;
            ret.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : default(string);
            ret.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : null;
            // The IFRS settings are short? like the other flags and are read independently of the
            // N_AnalytiqueIFRS value that follows.
            ret.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : null;
            ret.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : null;
            ret.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : null;
            // The JA_ and JO_ codes for the IFRS entries are separate string columns, each read
            // with the DBNull test of its own.
            ret.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : default(string);
            ret.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : default(string);
            ret.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : default(string);
            // A decimal threshold. The value keeps the scale it had in the DataTable, so 10.00
            // stays 10.00 and is not normalised to 10.
            ret.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
            ret.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (short?)dataRow["D_ImportVentil"] : null;
            // This rate is kept as decimal, not double, so its stored digits are not subject to
            // binary rounding on the way into the object.
            ret.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null;
            ret.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (short?)dataRow["D_PenalImputation"] : null;
            // The penalty and unpaid code/number pairs below follow the JO_ string plus PI_ int
            // pattern. No consistency between the two halves is enforced.
            ret.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : default(string);
            ret.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : null;
            ret.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : default(string);
            ret.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : null;
            ret.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : null;
            // Read as decimal? like the other amounts. A NULL threshold stays null instead of 0,
            // so a stored zero and no value remain distinct.
            ret.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null;
            ret.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : null;
            ret.D_NormeDGI = dataRow["D_NormeDGI"] != DBNull.Value ? (short?)dataRow["D_NormeDGI"] : null;
            // This period date and D_CloturePeriod below are separate nullable dates, read without
            // any ordering check between them.
            ret.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
            // The five numbered closure values are Int32 columns. Like the PI_ columns they need
            // an int-typed DataColumn for the unboxing to succeed.
            ret.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : null;
            ret.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : null;
            ret.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : null;
            ret.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : null;
            ret.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : null;
            // Nullable like every date here. A NULL period gives null, never DateTime.MinValue.
            ret.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : null;
            ret.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : null;
            ret.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (short?)dataRow["D_BudgetAn"] : null;
            // Capital is decimal?. A NULL gives null rather than 0, so callers can tell an unset
            // capital from a recorded zero.
            ret.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : null;
            // The legal-form text is a plain string, copied without validation.
            ret.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : default(string);
            ret.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
            ret.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : default(string);
            // The last trio follows the same flag, journal-code and piece-number shapes used
            // above: short?, string and int?.
            ret.D_FinexKap = dataRow["D_FinexKap"] != DBNull.Value ? (short?)dataRow["D_FinexKap"] : null;
            ret.JO_NumFinexKap = dataRow["JO_NumFinexKap"] != DBNull.Value ? (string)dataRow["JO_NumFinexKap"] : default(string);
            // The last read. Any column added to P_DOSSIER later has to be inserted before the
            // flag is lowered, so it is still set during initialization.
            ret.PI_NoFinexKap = dataRow["PI_NoFinexKap"] != DBNull.Value ? (int?)dataRow["PI_NoFinexKap"] : null;
            
            // Reached only on the success path. If any cast above throws, the exception leaves
            // before this line and the half-filled object is dropped, never returned with the flag
            // still raised.
            ret.IsInitializing = false;
            // The returned object is built fresh for each call, so two rows never share a
            // P_DOSSIER instance.
            return ret;
        }

        /// <summary>
        /// Builds the parameter for one named field from the item's current value. fieldName is
        /// matched case-sensitively against exact column names. Anything else, such as "d_ville" or
        /// a name with surrounding spaces, falls to the default branch and yields null instead of
        /// throwing, so callers must handle a null result. item is dereferenced in every matching
        /// case, so a null item throws NullReferenceException for a known field.
        /// </summary>
        public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // A new parameter is made on every call. A SqlParameter cannot belong to two
            // SqlParameterCollections at once, so a shared instance could not be added to more
            // than one command.
            SqlParameter param = new SqlParameter();
            // The name is built before the switch, from fieldName passed through RemoveDiacritics
            // and prefixed with '@', while the case labels compare the unaltered fieldName. The
            // SQL text that references the parameter must use the name built here, not the raw
            // field name.
            param.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // A string switch compares ordinally, so the match is exact and culture-independent.
            switch (fieldName)
            {
                // Every case follows one shape. It sets SqlDbType from the property's CLR type
                // (string to VarChar, DateTime? to DateTime, short? to SmallInt, int? to Int,
                // decimal? to Decimal, Guid? to UniqueIdentifier), then copies the value or
                // DBNull. These pairs mirror the casts in GetObjectFromDataRow, so a value written
                // and read back keeps its type.
                case "D_RaisonSoc":
                    // No Size is set, so SqlClient takes the length from the string actually
                    // assigned. VarChar sends the text as non-Unicode.
                    param.SqlDbType = SqlDbType.VarChar;
                    // A null must become DBNull.Value. SqlClient treats a parameter whose Value is
                    // null as having no value supplied, so only DBNull sends SQL NULL. An empty
                    // string is not null and is sent as "".
                    if (item.D_RaisonSoc == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RaisonSoc;
                    break;
                case "D_Profession":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Profession;
                    break;
                case "D_Adresse":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Adresse;
                    break;
                case "D_Complement":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Complement;
                    break;
                // Like the read side, the postal code is sent as VarChar text, so leading zeros
                // are sent as they are.
                case "D_CodePostal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CodePostal;
                    break;
                case "D_Ville":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Ville;
                    break;
                case "D_CodeRegion":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CodeRegion;
                    break;
                case "D_Pays":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Pays;
                    break;
                case "D_Commentaire":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Commentaire;
                    break;
                // String identifiers are sent as given. No length or format check happens before
                // the command runs.
                case "D_Siret":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Siret;
                    break;
                case "D_Ape":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Ape;
                    break;
                case "D_Identifiant":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Identifiant;
                    break;
                // SqlDbType.DateTime is SQL Server's datetime type. Its range starts far later
                // than DateTime.MinValue and its precision is coarser than DateTime's, so an early
                // value fails when the command executes and finer fractions are rounded.
                case "D_DebutExo01":
                    param.SqlDbType = SqlDbType.DateTime;
                    // For DateTime? the null test checks HasValue. When it is set, the boxed value
                    // is a plain DateTime, not a Nullable wrapper.
                    if (item.D_DebutExo01 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DebutExo01;
                    break;
                case "D_DebutExo02":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo02 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DebutExo02;
                    break;
                case "D_DebutExo03":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo03 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DebutExo03;
                    break;
                case "D_DebutExo04":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo04 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DebutExo04;
                    break;
                case "D_DebutExo05":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo05 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DebutExo05;
                    break;
                // The end-date cases mirror the start-date cases one for one. Each field is
                // requested by name, so a caller can send only some of the ten dates.
                case "D_FinExo01":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo01 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinExo01;
                    break;
                case "D_FinExo02":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo02 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinExo02;
                    break;
                case "D_FinExo03":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo03 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinExo03;
                    break;
                case "D_FinExo04":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo04 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinExo04;
                    break;
                case "D_FinExo05":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo05 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinExo05;
                    break;
                // Assigning a short? that has a value to the object-typed Value boxes the
                // underlying short. For example, 10 becomes a boxed Int16 10, which matches
                // SmallInt with no conversion.
                case "D_LgCg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    // A short? without a value maps to DBNull rather than 0, keeping the
                    // distinction the read side preserves.
                    if (item.D_LgCg == null) param.Value = DBNull.Value;
                    else param.Value = item.D_LgCg;
                    break;
                case "D_LgAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgAn == null) param.Value = DBNull.Value;
                    else param.Value = item.D_LgAn;
                    break;
                // Among the SmallInt cases this one is VarChar. The SQL type follows the
                // property's type, as it does on the read side.
                case "D_FormatQtes":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FormatQtes;
                    break;
                case "D_CodeTrait":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CodeTrait;
                    break;
                case "D_ConfSupp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ConfSupp;
                    break;
                // The three analysis cases are separate, so updating one of them requests only its
                // own parameter.
                case "D_AnalyseGL01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AnalyseGL01;
                    break;
                case "D_AnalyseGL02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AnalyseGL02;
                    break;
                case "D_AnalyseGL03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AnalyseGL03;
                    break;
                case "D_Delai":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Delai == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Delai;
                    break;
                case "D_OuvCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null) param.Value = DBNull.Value;
                    else param.Value = item.D_OuvCompte;
                    break;
                case "D_Budget":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Budget == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Budget;
                    break;
                case "D_SuppEc":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SuppEc == null) param.Value = DBNull.Value;
                    else param.Value = item.D_SuppEc;
                    break;
                case "D_RegTaxe":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RegTaxe;
                    break;
                case "D_Ventil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Ventil == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Ventil;
                    break;
                case "D_Edi":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Edi == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Edi;
                    break;
                // Five archiving cases mirror the five reads. A slot missing here would make that
                // field return null from this method.
                case "D_Archivage01":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Archivage01;
                    break;
                case "D_Archivage02":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Archivage02;
                    break;
                case "D_Archivage03":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Archivage03;
                    break;
                case "D_Archivage04":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Archivage04;
                    break;
                case "D_Archivage05":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Archivage05;
                    break;
                case "D_RBSupp":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RBSupp == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RBSupp;
                    break;
                case "D_MajImport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MajImport == null) param.Value = DBNull.Value;
                    else param.Value = item.D_MajImport;
                    break;
                case "D_SaisCab":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisCab == null) param.Value = DBNull.Value;
                    else param.Value = item.D_SaisCab;
                    break;
                case "D_TypeValid":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TypeValid == null) param.Value = DBNull.Value;
                    else param.Value = item.D_TypeValid;
                    break;
                case "D_ImpressZero":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ImpressZero;
                    break;
                // The N_ settings are SmallInt like the D_ flags, matching their short? reads.
                case "N_DeviseCompte":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null) param.Value = DBNull.Value;
                    else param.Value = item.N_DeviseCompte;
                    break;
                case "N_DeviseEquival":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null) param.Value = DBNull.Value;
                    else param.Value = item.N_DeviseEquival;
                    break;
                case "D_ANSais":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ANSais == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ANSais;
                    break;
                // Codes go out as VarChar with whatever text the item holds. No existence check
                // against other tables is made here.
                case "JO_NumAN":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumAN;
                    break;
                case "CG_NumANOuv":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumANOuv;
                    break;
                case "CG_NumANBenef":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumANBenef;
                    break;
                case "CG_NumANPerte":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumANPerte;
                    break;
                // Tax settings are sent as SmallInt. A short value always fits, so no overflow can
                // occur at this step.
                case "D_TVAEncReg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null) param.Value = DBNull.Value;
                    else param.Value = item.D_TVAEncReg;
                    break;
                case "D_TVAEncAffect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null) param.Value = DBNull.Value;
                    else param.Value = item.D_TVAEncAffect;
                    break;
                case "D_DeviseEq":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DeviseEq;
                    break;
                case "D_AnAffect":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnAffect == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AnAffect;
                    break;
                case "D_ReglPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ReglPiece;
                    break;
                case "D_ExtNeg":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ExtNeg;
                    break;
                case "D_RapproDevise":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproDevise;
                    break;
                case "D_ImportEqJo":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ImportEqJo;
                    break;
                case "D_ImportEqAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ImportEqAn;
                    break;
                // Debit and credit codes are sent as separate parameters, each with its own
                // null-to-DBNull handling.
                case "CG_NumImportDebit":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumImportDebit;
                    break;
                case "CG_NumImportCredit":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumImportCredit;
                    break;
                // Same SmallInt shape. A field absent from this switch would fall to default and
                // yield null, not an exception.
                case "N_Analytique":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null) param.Value = DBNull.Value;
                    else param.Value = item.N_Analytique;
                    break;
                // VarChar keeps the number as text, so "007" is sent as "007".
                case "D_NumDoss":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null) param.Value = DBNull.Value;
                    else param.Value = item.D_NumDoss;
                    break;
                // The contact fields below are sent as VarChar exactly as held in the item.
                // Nothing is trimmed.
                case "D_EMail":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null) param.Value = DBNull.Value;
                    else param.Value = item.D_EMail;
                    break;
                case "D_EMailExpert":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null) param.Value = DBNull.Value;
                    else param.Value = item.D_EMailExpert;
                    break;
                case "D_Expert":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Expert;
                    break;
                case "D_Telephone":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Telephone;
                    break;
                case "D_Telecopie":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Telecopie;
                    break;
                case "D_EMailSoc":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null) param.Value = DBNull.Value;
                    else param.Value = item.D_EMailSoc;
                    break;
                case "D_Site":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Site;
                    break;
                case "D_AppelTiers":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AppelTiers;
                    break;
                case "D_AppelSection":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelSection == null) param.Value = DBNull.Value;
                    else param.Value = item.D_AppelSection;
                    break;
                case "D_ProtPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ProtPiece;
                    break;
                case "D_NumCont":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NumCont == null) param.Value = DBNull.Value;
                    else param.Value = item.D_NumCont;
                    break;
                // Shares the DateTime range and precision limits noted for the exercise dates.
                case "D_DateClot":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DateClot == null) param.Value = DBNull.Value;
                    else param.Value = item.D_DateClot;
                    break;
                case "D_CompteGTotal":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CompteGTotal;
                    break;
                case "D_RapproRecherche":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproRecherche;
                    break;
                // No Precision or Scale is set. SqlClient takes them from the decimal being sent,
                // and the server then converts to the column's declared precision and scale.
                case "D_RapproEcart":
                    // For decimal? the null test checks HasValue. A stored 0 is sent as 0, not as
                    // NULL.
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RapproEcart == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproEcart;
                    break;
                // A code field in the middle of the matching settings, sent as VarChar with its
                // own null handling.
                case "CG_NumRappro":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null) param.Value = DBNull.Value;
                    else param.Value = item.CG_NumRappro;
                    break;
                case "D_RapproContrepartie":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproContrepartie;
                    break;
                case "D_ComSens":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSens == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComSens;
                    break;
                case "D_ComType":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComType == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComType;
                    break;
                case "D_ComMoyen":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComMoyen;
                    break;
                case "D_ComSoft":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSoft == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComSoft;
                    break;
                case "D_ComCodeExpert":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComCodeExpert;
                    break;
                // Nullable timestamp. A missing synchronisation date is sent as NULL.
                case "D_ComDateSynchro":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ComDateSynchro == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComDateSynchro;
                    break;
                // UniqueIdentifier takes the boxed Guid directly. A null Guid? is sent as NULL
                // rather than any default Guid.
                case "D_ComGUID":
                    param.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ComGUID;
                    break;
                case "D_RapproTypeEcart":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproTypeEcart;
                    break;
                case "D_RapproReport":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproReport == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RapproReport;
                    break;
                case "JO_NumRapproEscCl":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumRapproEscCl;
                    break;
                // Int matches the int? property. Assigning a non-null value boxes a plain Int32.
                case "PI_NoRapproEscCl":
                    param.SqlDbType = SqlDbType.Int;
                    // A null piece number is sent as NULL, independent of whether the paired JO_
                    // code above has a value.
                    if (item.PI_NoRapproEscCl == null) param.Value = DBNull.Value;
                    else param.Value = item.PI_NoRapproEscCl;
                    break;
                case "JO_NumRapproEscFr":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumRapproEscFr;
                    break;
                case "PI_NoRapproEscFr":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null) param.Value = DBNull.Value;
                    else param.Value = item.PI_NoRapproEscFr;
                    break;
                case "D_GestionIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null) param.Value = DBNull.Value;
                    else param.Value = item.D_GestionIFRS;
                    break;
                case "D_SaisieIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null) param.Value = DBNull.Value;
                    else param.Value = item.D_SaisieIFRS;
                    break;
                case "N_AnalytiqueIFRS":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null) param.Value = DBNull.Value;
                    else param.Value = item.N_AnalytiqueIFRS;
                    break;
                // The IFRS code fields are VarChar, like the other JO_ and JA_ codes.
                case "JA_NumAN":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null) param.Value = DBNull.Value;
                    else param.Value = item.JA_NumAN;
                    break;
                case "JO_NumANIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumANIFRS;
                    break;
                case "JA_NumANIFRS":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null) param.Value = DBNull.Value;
                    else param.Value = item.JA_NumANIFRS;
                    break;
                // Thresholds and rates below use Decimal with the precision and scale inferred
                // from each value.
                case "D_RappelSoldeMin":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null) param.Value = DBNull.Value;
                    else param.Value = item.D_RappelSoldeMin;
                    break;
                case "D_ImportVentil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ImportVentil;
                    break;
                // The rate goes out as Decimal, so the exact decimal digits held by the item are
                // what the server receives.
                case "D_PenalTaux":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PenalTaux == null) param.Value = DBNull.Value;
                    else param.Value = item.D_PenalTaux;
                    break;
                case "D_PenalImputation":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null) param.Value = DBNull.Value;
                    else param.Value = item.D_PenalImputation;
                    break;
                case "JO_NumPenal":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumPenal;
                    break;
                case "PI_NoPenal":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoPenal == null) param.Value = DBNull.Value;
                    else param.Value = item.PI_NoPenal;
                    break;
                // The unpaid code and number are separate cases, so a caller can update one
                // without the other.
                case "JO_NumImpayes":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumImpayes;
                    break;
                case "PI_NoImpayes":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoImpayes == null) param.Value = DBNull.Value;
                    else param.Value = item.PI_NoImpayes;
                    break;
                case "D_ImpressFactRef":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ImpressFactRef;
                    break;
                // A null threshold is sent as NULL, not 0, matching the read side.
                case "D_SeuilTVA":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null) param.Value = DBNull.Value;
                    else param.Value = item.D_SeuilTVA;
                    break;
                case "D_NotSaisieSommeil":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null) param.Value = DBNull.Value;
                    else param.Value = item.D_NotSaisieSommeil;
                    break;
                case "D_NormeDGI":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NormeDGI == null) param.Value = DBNull.Value;
                    else param.Value = item.D_NormeDGI;
                    break;
                // A period date, with the same datetime range limits as the other DateTime cases.
                case "D_ArchivePeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ArchivePeriod;
                    break;
                // The five closure values are Int cases. Each is requested on its own field name.
                case "D_ECNoCloture01":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ECNoCloture01;
                    break;
                case "D_ECNoCloture02":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ECNoCloture02;
                    break;
                case "D_ECNoCloture03":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ECNoCloture03;
                    break;
                case "D_ECNoCloture04":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ECNoCloture04;
                    break;
                case "D_ECNoCloture05":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ECNoCloture05;
                    break;
                // Like D_ArchivePeriod, nothing here orders this date relative to other period
                // dates.
                case "D_CloturePeriod":
                    param.SqlDbType = SqlDbType.DateTime;
                    if (item.D_CloturePeriod == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CloturePeriod;
                    break;
                case "D_MaterialPiece":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null) param.Value = DBNull.Value;
                    else param.Value = item.D_MaterialPiece;
                    break;
                case "D_BudgetAn":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null) param.Value = DBNull.Value;
                    else param.Value = item.D_BudgetAn;
                    break;
                // Capital is sent as Decimal. A null amount becomes NULL instead of zero.
                case "D_Capital":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Capital == null) param.Value = DBNull.Value;
                    else param.Value = item.D_Capital;
                    break;
                case "D_FormeJuridique":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FormeJuridique;
                    break;
                // Amounts use Decimal here as well, so a value such as 40.00 keeps the scale it
                // had in the item.
                case "D_ForfaitImpayes":
                    param.SqlDbType = SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null) param.Value = DBNull.Value;
                    else param.Value = item.D_ForfaitImpayes;
                    break;
                case "D_CodeOctave":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeOctave == null) param.Value = DBNull.Value;
                    else param.Value = item.D_CodeOctave;
                    break;
                // The final trio repeats the flag, code and piece-number shapes: SmallInt, VarChar
                // and Int.
                case "D_FinexKap":
                    param.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_FinexKap == null) param.Value = DBNull.Value;
                    else param.Value = item.D_FinexKap;
                    break;
                case "JO_NumFinexKap":
                    param.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumFinexKap == null) param.Value = DBNull.Value;
                    else param.Value = item.JO_NumFinexKap;
                    break;
                // The last mapped field. Any column added to the read method needs a case here, or
                // that field yields null.
                case "PI_NoFinexKap":
                    param.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoFinexKap == null) param.Value = DBNull.Value;
                    else param.Value = item.PI_NoFinexKap;
                    break;

                // An unknown name discards the parameter already created above and returns null,
                // so no partially set SqlParameter ever reaches the caller.
                default:
                    return null;
            }
            // Reached only through a matching case, so the returned parameter always has both
            // SqlDbType and Value set.
            return param;
        }
        #endregion
    }
}
