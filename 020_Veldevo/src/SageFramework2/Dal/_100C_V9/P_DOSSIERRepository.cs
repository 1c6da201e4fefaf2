/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, as a specialization of
 * SageRepository<P_DOSSIER>. GetTableName supplies the table name. GetObjectFromDataRow copies
 * each named column of a DataRow into the property of the same name, turning DBNull into null.
 * GetSqlParameter builds one typed SqlParameter for one named field of an item, turning null into
 * DBNull.Value. Both mapping methods use the same column names and pair each CLR type with one SQL
 * type (string/VarChar, short/SmallInt, int/Int, decimal/Decimal, DateTime/DateTime,
 * Guid/UniqueIdentifier), so a value read by one can be written back by the other.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// Specializes the generic SageRepository for the P_DOSSIER entity by overriding three
    /// protected members: the table name, the row-to-object mapping and the per-field parameter
    /// factory. Fetching rows and choosing which field names to pass in happen outside this class.
    /// A column added to the table must be added to both mapping methods, with the same name and
    /// matching types, or reading and writing that column will not round-trip.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepository<P_DOSSIER>
    {
        /// <summary>
        /// Passes the ISageContext straight to the base constructor. This class keeps no reference
        /// of its own to the context, declares no fields and does no other setup.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context) : base(context) { }

        /// <summary>
        /// Returns a constant rather than a computed value. The constant has the same text as the
        /// entity type name, and any SQL built from it targets exactly this string, so it must
        /// match the real table name.
        /// </summary>
        protected override string GetTableName()
        {
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one P_DOSSIER from one DataRow by reading each column by name. Nullable columns
        /// are tested against DBNull.Value first, so a database NULL becomes a C# null, and a
        /// present value is unboxed with a cast to the property's type. The row must carry every
        /// column named below, because the DataRow string indexer throws ArgumentException for a
        /// missing column. Each cell's runtime type must match its cast exactly, because unboxing
        /// does not convert: a boxed int read as short? throws InvalidCastException.
        /// </summary>
        protected override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set in the object initializer, before any column is copied, and it
            // is cleared only after the last assignment. Any logic in P_DOSSIER that checks this
            // flag therefore sees true for every property set during the load and false
            // afterwards. Clearing it earlier would make the remaining assignments look like
            // ordinary edits.
            var result = new P_DOSSIER
            {
                IsInitializing = true
            };
            // Text columns: a non-NULL cell is cast to string, which succeeds only if the provider
            // returned a string. A stored 'ABC' gives D_RaisonSoc == "ABC", and a SQL NULL gives
            // null. No trimming or case change is applied.
            result.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? ((string)dataRow["D_RaisonSoc"]) : null;
            // The != test compares object references. This works because DBNull.Value is the
            // single DBNull instance, so every NULL cell in the row is that same object.
            result.D_Profession = dataRow["D_Profession"] != DBNull.Value ? ((string)dataRow["D_Profession"]) : null;
            // Each column is looked up twice, once for the DBNull test and once for the cast. Both
            // lookups read the same cell of the same row, so the result equals reading it once.
            result.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? ((string)dataRow["D_Adresse"]) : null;
            result.D_Complement = dataRow["D_Complement"] != DBNull.Value ? ((string)dataRow["D_Complement"]) : null;
            result.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? ((string)dataRow["D_CodePostal"]) : null;
            result.D_Ville = dataRow["D_Ville"] != DBNull.Value ? ((string)dataRow["D_Ville"]) : null;
            result.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? ((string)dataRow["D_CodeRegion"]) : null;
            result.D_Pays = dataRow["D_Pays"] != DBNull.Value ? ((string)dataRow["D_Pays"]) : null;
            // Free text such as D_Commentaire is copied whole. Length is not checked here, so any
            // limit comes only from the column definition.
            result.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? ((string)dataRow["D_Commentaire"]) : null;
            result.D_Siret = dataRow["D_Siret"] != DBNull.Value ? ((string)dataRow["D_Siret"]) : null;
            result.D_Ape = dataRow["D_Ape"] != DBNull.Value ? ((string)dataRow["D_Ape"]) : null;
            result.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? ((string)dataRow["D_Identifiant"]) : null;
            // Date columns unbox to DateTime?, which a boxed DateTime converts to directly. The
            // DebutExo and FinExo slots are copied index by index. Nothing checks that a start
            // precedes its end or that the slots are filled in order, so a start without an end is
            // carried through as it is.
            result.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? ((DateTime?)dataRow["D_DebutExo01"]) : null;
            result.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? ((DateTime?)dataRow["D_DebutExo02"]) : null;
            result.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? ((DateTime?)dataRow["D_DebutExo03"]) : null;
            result.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? ((DateTime?)dataRow["D_DebutExo04"]) : null;
            result.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? ((DateTime?)dataRow["D_DebutExo05"]) : null;
            // FinExo01 to 05 mirror the DebutExo block. A NULL in one slot leaves only that
            // property null and does not affect its partner slot.
            result.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? ((DateTime?)dataRow["D_FinExo01"]) : null;
            result.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? ((DateTime?)dataRow["D_FinExo02"]) : null;
            result.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? ((DateTime?)dataRow["D_FinExo03"]) : null;
            result.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? ((DateTime?)dataRow["D_FinExo04"]) : null;
            result.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? ((DateTime?)dataRow["D_FinExo05"]) : null;
            // Small integer columns are cast to short?, so the cell must hold a boxed Int16, which
            // is how SqlClient returns a smallint column. If the database column were widened to
            // int, this cast would throw InvalidCastException rather than truncate the value.
            result.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? ((short?)dataRow["D_LgCg"]) : null;
            result.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? ((short?)dataRow["D_LgAn"]) : null;
            // D_FormatQtes sits among the short-typed columns but is read as a string. Its write
            // case below uses VarChar to match.
            result.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? ((string)dataRow["D_FormatQtes"]) : null;
            // D_CodeTrait returns to the short? pattern. Every column from here to D_ImpressZero
            // follows it, so each one needs a smallint cell or NULL.
            result.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? ((short?)dataRow["D_CodeTrait"]) : null;
            result.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? ((short?)dataRow["D_ConfSupp"]) : null;
            // The three AnalyseGL columns are numbered slots read independently. A NULL in one
            // leaves the other two untouched.
            result.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? ((short?)dataRow["D_AnalyseGL01"]) : null;
            result.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? ((short?)dataRow["D_AnalyseGL02"]) : null;
            result.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? ((short?)dataRow["D_AnalyseGL03"]) : null;
            // A value of 0 in D_Delai is kept as 0 and is not turned into null. Only DBNull
            // produces null, so 0 and NULL stay distinct after the load.
            result.D_Delai = dataRow["D_Delai"] != DBNull.Value ? ((short?)dataRow["D_Delai"]) : null;
            result.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? ((short?)dataRow["D_OuvCompte"]) : null;
            result.D_Budget = dataRow["D_Budget"] != DBNull.Value ? ((short?)dataRow["D_Budget"]) : null;
            result.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? ((short?)dataRow["D_SuppEc"]) : null;
            result.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? ((short?)dataRow["D_RegTaxe"]) : null;
            result.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? ((short?)dataRow["D_Ventil"]) : null;
            // Archivage01 to 05 are five separate properties with no index or loop. Each one is
            // read and cast on its own, so one slot with the wrong cell type fails the whole row.
            result.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? ((short?)dataRow["D_Archivage01"]) : null;
            result.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? ((short?)dataRow["D_Archivage02"]) : null;
            result.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? ((short?)dataRow["D_Archivage03"]) : null;
            result.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? ((short?)dataRow["D_Archivage04"]) : null;
            result.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? ((short?)dataRow["D_Archivage05"]) : null;
            result.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? ((short?)dataRow["D_RBSupp"]) : null;
            result.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? ((short?)dataRow["D_MajImport"]) : null;
            result.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? ((short?)dataRow["D_SaisCab"]) : null;
            result.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? ((short?)dataRow["D_TypeValid"]) : null;
            result.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? ((short?)dataRow["D_ImpressZero"]) : null;
            // Columns with the N_ prefix are read the same way as the D_ short columns. The prefix
            // has no effect on the mapping.
            result.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? ((short?)dataRow["N_DeviseCompte"]) : null;
            result.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? ((short?)dataRow["N_DeviseEquival"]) : null;
            result.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? ((short?)dataRow["D_ANSais"]) : null;
            // Columns with the JO_, CG_ and JA_ prefixes hold text and map to string like the D_
            // text fields. Their values are copied without being checked against any other table.
            result.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? ((string)dataRow["JO_NumAN"]) : null;
            result.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? ((string)dataRow["CG_NumANOuv"]) : null;
            result.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? ((string)dataRow["CG_NumANBenef"]) : null;
            result.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? ((string)dataRow["CG_NumANPerte"]) : null;
            result.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? ((short?)dataRow["D_TVAEncReg"]) : null;
            result.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? ((short?)dataRow["D_TVAEncAffect"]) : null;
            result.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? ((short?)dataRow["D_DeviseEq"]) : null;
            result.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? ((short?)dataRow["D_AnAffect"]) : null;
            result.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? ((short?)dataRow["D_ReglPiece"]) : null;
            // Like its neighbours, D_ExtNeg goes through the nullable short cast. The value is
            // stored as read, without limiting it to any set of flag values.
            result.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? ((short?)dataRow["D_ExtNeg"]) : null;
            result.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? ((short?)dataRow["D_RapproDevise"]) : null;
            result.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? ((short?)dataRow["D_ImportEqJo"]) : null;
            result.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? ((short?)dataRow["D_ImportEqAn"]) : null;
            result.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? ((string)dataRow["CG_NumImportDebit"]) : null;
            result.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? ((string)dataRow["CG_NumImportCredit"]) : null;
            result.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? ((short?)dataRow["N_Analytique"]) : null;
            result.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? ((string)dataRow["D_NumDoss"]) : null;
            // The contact strings (mail, phone, fax, site) are copied without any format check, so
            // any text stored in the row reaches the object unchanged.
            result.D_EMail = dataRow["D_EMail"] != DBNull.Value ? ((string)dataRow["D_EMail"]) : null;
            result.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? ((string)dataRow["D_EMailExpert"]) : null;
            result.D_Expert = dataRow["D_Expert"] != DBNull.Value ? ((string)dataRow["D_Expert"]) : null;
            result.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? ((string)dataRow["D_Telephone"]) : null;
            result.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? ((string)dataRow["D_Telecopie"]) : null;
            result.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? ((string)dataRow["D_EMailSoc"]) : null;
            result.D_Site = dataRow["D_Site"] != DBNull.Value ? ((string)dataRow["D_Site"]) : null;
            // D_AppelTiers and D_AppelSection are plain short? values. No mapping to an enum
            // happens in this method.
            result.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? ((short?)dataRow["D_AppelTiers"]) : null;
            result.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? ((short?)dataRow["D_AppelSection"]) : null;
            result.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? ((short?)dataRow["D_ProtPiece"]) : null;
            result.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? ((short?)dataRow["D_NumCont"]) : null;
            // D_DateClot is a single DateTime? outside the numbered DebutExo and FinExo slots. A
            // NULL cell gives null, and a value is copied with its time part intact.
            result.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? ((DateTime?)dataRow["D_DateClot"]) : null;
            result.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? ((short?)dataRow["D_CompteGTotal"]) : null;
            result.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? ((short?)dataRow["D_RapproRecherche"]) : null;
            // Decimal columns unbox to decimal?, which requires the provider to return
            // System.Decimal, as SqlClient does for decimal, numeric and money columns. A float
            // column would arrive as double and make this cast throw.
            result.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? ((decimal?)dataRow["D_RapproEcart"]) : null;
            result.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? ((string)dataRow["CG_NumRappro"]) : null;
            result.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? ((short?)dataRow["D_RapproContrepartie"]) : null;
            result.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? ((short?)dataRow["D_ComSens"]) : null;
            result.D_ComType = dataRow["D_ComType"] != DBNull.Value ? ((short?)dataRow["D_ComType"]) : null;
            result.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? ((short?)dataRow["D_ComMoyen"]) : null;
            result.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? ((short?)dataRow["D_ComSoft"]) : null;
            result.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? ((string)dataRow["D_ComCodeExpert"]) : null;
            // D_ComDateSynchro uses the same DateTime? unboxing as the other date columns. No
            // time-zone conversion is applied, so the value keeps the Kind that the provider gave
            // it.
            result.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? ((DateTime?)dataRow["D_ComDateSynchro"]) : null;
            // GUID columns unbox to Guid?, which succeeds for a uniqueidentifier cell that
            // SqlClient returns as System.Guid. D_Logo further down follows the same pattern.
            result.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? ((System.Guid?)dataRow["D_ComGUID"]) : null;
            result.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? ((short?)dataRow["D_RapproTypeEcart"]) : null;
            result.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? ((short?)dataRow["D_RapproReport"]) : null;
            result.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? ((string)dataRow["JO_NumRapproEscCl"]) : null;
            // PI_ columns are read as int?, not short?, so they need a 32-bit integer cell.
            // Because the cell is typed object, a width mismatch surfaces when the cast runs, not
            // at compile time.
            result.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? ((int?)dataRow["PI_NoRapproEscCl"]) : null;
            result.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? ((string)dataRow["JO_NumRapproEscFr"]) : null;
            result.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? ((int?)dataRow["PI_NoRapproEscFr"]) : null;
            result.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? ((short?)dataRow["D_GestionIFRS"]) : null;
            result.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? ((short?)dataRow["D_SaisieIFRS"]) : null;
            result.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? ((short?)dataRow["N_AnalytiqueIFRS"]) : null;
            // JA_NumAN and the IFRS code fields that follow are strings read under the same DBNull
            // rule as the other text columns.
            result.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? ((string)dataRow["JA_NumAN"]) : null;
            result.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? ((string)dataRow["JO_NumANIFRS"]) : null;
            result.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? ((string)dataRow["JA_NumANIFRS"]) : null;
            // D_RappelSoldeMin is a decimal amount. A value such as 150.25 arrives as a boxed
            // decimal and is kept exactly, with no rounding applied here.
            result.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? ((decimal?)dataRow["D_RappelSoldeMin"]) : null;
            result.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? ((short?)dataRow["D_ImportVentil"]) : null;
            result.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? ((decimal?)dataRow["D_PenalTaux"]) : null;
            result.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? ((short?)dataRow["D_PenalImputation"]) : null;
            result.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? ((string)dataRow["JO_NumPenal"]) : null;
            // Each JO_ code is followed by its matching PI_ number (Penal, Impayes). The pair is
            // read as two independent nullable fields, so one can be null while the other has a
            // value.
            result.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? ((int?)dataRow["PI_NoPenal"]) : null;
            result.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? ((string)dataRow["JO_NumImpayes"]) : null;
            result.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? ((int?)dataRow["PI_NoImpayes"]) : null;
            result.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? ((short?)dataRow["D_ImpressFactRef"]) : null;
            // D_SeuilTVA is read as decimal? like the other amounts. Negative values are not
            // rejected here.
            result.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? ((decimal?)dataRow["D_SeuilTVA"]) : null;
            result.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? ((short?)dataRow["D_NotSaisieSommeil"]) : null;
            // D_ArchivePeriod and, further down, D_CloturePeriod are single dates outside the
            // numbered slots. Each one is read with the DateTime? cast.
            result.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? ((DateTime?)dataRow["D_ArchivePeriod"]) : null;
            // The five ECNoCloture slots are int?, unlike the short-typed Archivage slots, so
            // these cells must hold 32-bit integers. The slots are copied one by one, and no
            // relation between them is enforced.
            result.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? ((int?)dataRow["D_ECNoCloture01"]) : null;
            result.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? ((int?)dataRow["D_ECNoCloture02"]) : null;
            result.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? ((int?)dataRow["D_ECNoCloture03"]) : null;
            result.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? ((int?)dataRow["D_ECNoCloture04"]) : null;
            result.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? ((int?)dataRow["D_ECNoCloture05"]) : null;
            result.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? ((DateTime?)dataRow["D_CloturePeriod"]) : null;
            result.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? ((short?)dataRow["D_MaterialPiece"]) : null;
            result.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? ((short?)dataRow["D_BudgetAn"]) : null;
            // D_Capital keeps the scale that the provider returns. For example, a stored 10000.00
            // arrives as decimal 10000.00, and nothing here normalizes it.
            result.D_Capital = dataRow["D_Capital"] != DBNull.Value ? ((decimal?)dataRow["D_Capital"]) : null;
            result.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? ((string)dataRow["D_FormeJuridique"]) : null;
            result.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? ((decimal?)dataRow["D_ForfaitImpayes"]) : null;
            // D_CodeOctave, D_Facebook and D_LinkedIn are plain strings. They are not parsed or
            // validated, so any text in the cell is accepted.
            result.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? ((string)dataRow["D_CodeOctave"]) : null;
            result.D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? ((string)dataRow["D_Facebook"]) : null;
            result.D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? ((string)dataRow["D_LinkedIn"]) : null;
            // The two UpdateDevise fields are independent short? values. Reading one does not
            // consult the other.
            result.D_UpdateDevise = dataRow["D_UpdateDevise"] != DBNull.Value ? ((short?)dataRow["D_UpdateDevise"]) : null;
            result.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != DBNull.Value ? ((short?)dataRow["D_UpdateDeviseSaisie"]) : null;
            // cbMarq is the only column read without a DBNull test and is cast to a non-nullable
            // int. A NULL cell would throw InvalidCastException when unboxed, so every row passed
            // in must have a value in this column.
            result.cbMarq = (int)dataRow["cbMarq"];
            result.D_Laf = dataRow["D_Laf"] != DBNull.Value ? ((short?)dataRow["D_Laf"]) : null;
            // D_PasEcriture is read as decimal?, although it is placed among short-typed columns.
            // Its write case uses SqlDbType.Decimal to match.
            result.D_PasEcriture = dataRow["D_PasEcriture"] != DBNull.Value ? ((decimal?)dataRow["D_PasEcriture"]) : null;
            // D_Logo is read as Guid?. Only the identifier is copied; no image data is loaded by
            // this method.
            result.D_Logo = dataRow["D_Logo"] != DBNull.Value ? ((System.Guid?)dataRow["D_Logo"]) : null;
            result.D_InsereLogo = dataRow["D_InsereLogo"] != DBNull.Value ? ((short?)dataRow["D_InsereLogo"]) : null;
            result.D_CreateProspect = dataRow["D_CreateProspect"] != DBNull.Value ? ((short?)dataRow["D_CreateProspect"]) : null;
            result.D_ReportNoEcriture = dataRow["D_ReportNoEcriture"] != DBNull.Value ? ((short?)dataRow["D_ReportNoEcriture"]) : null;
            // D_RegimeFEC is the last short column. It uses the same nullable cast as all the
            // others.
            result.D_RegimeFEC = dataRow["D_RegimeFEC"] != DBNull.Value ? ((short?)dataRow["D_RegimeFEC"]) : null;
            // D_TVADateAcompte is the last column copied. A new column belongs before the
            // IsInitializing reset below, so that it is also assigned while the flag is true.
            result.D_TVADateAcompte = dataRow["D_TVADateAcompte"] != DBNull.Value ? ((DateTime?)dataRow["D_TVADateAcompte"]) : null;
            // The flag is cleared only after all assignments have run. If any cast above throws,
            // this line is skipped and the half-filled object is never returned, because the
            // exception leaves the method.
            result.IsInitializing = false;
            // The object is returned as built. This method does no caching or further work on it.
            return result;
        }

        /// <summary>
        /// Builds one SqlParameter for one field of item. The field is chosen by exact,
        /// case-sensitive match of fieldName against the column names, and null is returned for any
        /// name not listed. Each known case sets SqlDbType to match the property's CLR type and
        /// takes Value from the property, with DBNull.Value when the property is null. For example,
        /// 'D_Delai' with item.D_Delai == 5 gives a SmallInt parameter with Value 5; when D_Delai
        /// is null, the same parameter carries DBNull.Value instead.
        /// </summary>
        protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // The parameter is created before the name is checked. For an unknown field it is
            // built and named, then dropped by the default branch.
            var result = new SqlParameter();
            // The name is '@' followed by the result of RemoveDiacritics on fieldName, while the
            // switch below tests the unchanged fieldName. SQL text that uses this parameter must
            // refer to it by the same transformed name, or the command will not bind it.
            result.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // A switch on a string compares ordinally and with case sensitivity, so 'd_ville' or '
            // D_Ville' falls to the default branch and returns null.
            switch(fieldName)
            {
                // Text fields map to SqlDbType.VarChar, which sends the value as non-Unicode text.
                // No Size is set here, so SqlParameter's default size handling applies.
                case "D_RaisonSoc":
                    result.SqlDbType = SqlDbType.VarChar;
                    // A null string becomes DBNull.Value. If Value were left as a C# null,
                    // SqlClient would treat the parameter as having no value instead of sending
                    // SQL NULL, so every nullable case keeps this branch.
                    if(item.D_RaisonSoc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null string is assigned as it is, including any leading or
                        // trailing spaces. Length is not checked here.
                        result.Value = item.D_RaisonSoc;
                    }
                    // Each case ends with break and reaches the shared return at the end of the
                    // method, so every known field leaves through the same exit.
                    break;
                case "D_Profession":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Profession == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Profession;
                    }
                    break;
                // Same string pattern as the cases above: only the property read changes. A new
                // text column is added by copying one of these blocks and changing the name in
                // both the case label and the property access.
                case "D_Adresse":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Adresse == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Adresse;
                    }
                    break;
                case "D_Complement":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Complement == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Complement;
                    }
                    break;
                case "D_CodePostal":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_CodePostal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CodePostal;
                    }
                    break;
                case "D_Ville":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Ville == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Ville;
                    }
                    break;
                case "D_CodeRegion":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_CodeRegion == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CodeRegion;
                    }
                    break;
                case "D_Pays":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Pays == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Pays;
                    }
                    break;
                case "D_Commentaire":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Commentaire == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Commentaire;
                    }
                    break;
                // D_Siret is passed through without removing spaces or checking its characters.
                // What the caller set on item is exactly what is bound.
                case "D_Siret":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Siret == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Siret;
                    }
                    break;
                case "D_Ape":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Ape == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Ape;
                    }
                    break;
                case "D_Identifiant":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Identifiant == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Identifiant;
                    }
                    break;
                // Date fields map to SqlDbType.DateTime. This SQL type cannot hold
                // DateTime.MinValue, so a property left at default(DateTime) instead of null would
                // fail when the command runs. A null is sent as DBNull.
                case "D_DebutExo01":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DebutExo01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // The nullable DateTime is boxed to its underlying DateTime. SQL datetime
                        // stores time in steps of about 3 milliseconds, so a value read back after
                        // saving may differ from the assigned value in its milliseconds.
                        result.Value = item.D_DebutExo01;
                    }
                    break;
                case "D_DebutExo02":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DebutExo02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DebutExo02;
                    }
                    break;
                case "D_DebutExo03":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DebutExo03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DebutExo03;
                    }
                    break;
                case "D_DebutExo04":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DebutExo04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DebutExo04;
                    }
                    break;
                case "D_DebutExo05":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DebutExo05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DebutExo05;
                    }
                    break;
                // The FinExo cases mirror the DebutExo cases. Building the parameter for one slot
                // never reads its partner slot.
                case "D_FinExo01":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_FinExo01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FinExo01;
                    }
                    break;
                case "D_FinExo02":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_FinExo02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FinExo02;
                    }
                    break;
                case "D_FinExo03":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_FinExo03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FinExo03;
                    }
                    break;
                case "D_FinExo04":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_FinExo04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FinExo04;
                    }
                    break;
                case "D_FinExo05":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_FinExo05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FinExo05;
                    }
                    break;
                // Short fields map to SmallInt, which has the same range as Int16 (-32768 to
                // 32767), so any value the property can hold fits the SQL type without overflow.
                case "D_LgCg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_LgCg == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // A non-null short? is boxed as Int16. For example, D_LgCg = 8 produces
                        // Value 8 under SqlDbType.SmallInt.
                        result.Value = item.D_LgCg;
                    }
                    break;
                case "D_LgAn":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_LgAn == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_LgAn;
                    }
                    break;
                // D_FormatQtes uses VarChar even though its neighbours are SmallInt, matching the
                // string cast used when the row is read.
                case "D_FormatQtes":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_FormatQtes == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FormatQtes;
                    }
                    break;
                case "D_CodeTrait":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_CodeTrait == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CodeTrait;
                    }
                    break;
                case "D_ConfSupp":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ConfSupp == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ConfSupp;
                    }
                    break;
                // The three AnalyseGL slots are separate cases. Requesting 'D_AnalyseGL02' reads
                // only item.D_AnalyseGL02.
                case "D_AnalyseGL01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AnalyseGL01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AnalyseGL01;
                    }
                    break;
                case "D_AnalyseGL02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AnalyseGL02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AnalyseGL02;
                    }
                    break;
                case "D_AnalyseGL03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AnalyseGL03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AnalyseGL03;
                    }
                    break;
                // A D_Delai of 0 is bound as 0, not as DBNull; only null takes the DBNull branch.
                // This matches the read side, which keeps 0 and NULL apart.
                case "D_Delai":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Delai == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Delai;
                    }
                    break;
                case "D_OuvCompte":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_OuvCompte == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_OuvCompte;
                    }
                    break;
                case "D_Budget":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Budget == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Budget;
                    }
                    break;
                case "D_SuppEc":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_SuppEc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_SuppEc;
                    }
                    break;
                case "D_RegTaxe":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RegTaxe == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RegTaxe;
                    }
                    break;
                case "D_Ventil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Ventil == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Ventil;
                    }
                    break;
                // Archivage01 to 05 have separate case labels with no index. A caller asks for
                // each one by its full name, and a name like 'D_Archivage06' returns null.
                case "D_Archivage01":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Archivage01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Archivage01;
                    }
                    break;
                case "D_Archivage02":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Archivage02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Archivage02;
                    }
                    break;
                case "D_Archivage03":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Archivage03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Archivage03;
                    }
                    break;
                case "D_Archivage04":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Archivage04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Archivage04;
                    }
                    break;
                case "D_Archivage05":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Archivage05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Archivage05;
                    }
                    break;
                case "D_RBSupp":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RBSupp == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RBSupp;
                    }
                    break;
                case "D_MajImport":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_MajImport == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_MajImport;
                    }
                    break;
                case "D_SaisCab":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_SaisCab == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_SaisCab;
                    }
                    break;
                case "D_TypeValid":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_TypeValid == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_TypeValid;
                    }
                    break;
                case "D_ImpressZero":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ImpressZero == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ImpressZero;
                    }
                    break;
                // Fields with the N_ prefix are handled exactly like the D_ short fields:
                // SmallInt, with DBNull for null.
                case "N_DeviseCompte":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_DeviseCompte == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_DeviseCompte;
                    }
                    break;
                case "N_DeviseEquival":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_DeviseEquival == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_DeviseEquival;
                    }
                    break;
                case "D_ANSais":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ANSais == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ANSais;
                    }
                    break;
                // Codes with the JO_, CG_ and JA_ prefixes are bound as VarChar like the other
                // text fields. Nothing here checks them against other tables.
                case "JO_NumAN":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumAN == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumAN;
                    }
                    break;
                case "CG_NumANOuv":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumANOuv == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumANOuv;
                    }
                    break;
                case "CG_NumANBenef":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumANBenef == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumANBenef;
                    }
                    break;
                case "CG_NumANPerte":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumANPerte == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumANPerte;
                    }
                    break;
                case "D_TVAEncReg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_TVAEncReg == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_TVAEncReg;
                    }
                    break;
                case "D_TVAEncAffect":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_TVAEncAffect == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_TVAEncAffect;
                    }
                    break;
                case "D_DeviseEq":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_DeviseEq == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DeviseEq;
                    }
                    break;
                case "D_AnAffect":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AnAffect == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AnAffect;
                    }
                    break;
                case "D_ReglPiece":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ReglPiece == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ReglPiece;
                    }
                    break;
                case "D_ExtNeg":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ExtNeg == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ExtNeg;
                    }
                    break;
                case "D_RapproDevise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RapproDevise == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RapproDevise;
                    }
                    break;
                case "D_ImportEqJo":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ImportEqJo == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ImportEqJo;
                    }
                    break;
                case "D_ImportEqAn":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ImportEqAn == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ImportEqAn;
                    }
                    break;
                // CG_NumImportDebit and CG_NumImportCredit are independent cases. Binding one does
                // not read or compare the other.
                case "CG_NumImportDebit":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumImportDebit == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumImportDebit;
                    }
                    break;
                case "CG_NumImportCredit":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumImportCredit == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumImportCredit;
                    }
                    break;
                case "N_Analytique":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_Analytique == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_Analytique;
                    }
                    break;
                case "D_NumDoss":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_NumDoss == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_NumDoss;
                    }
                    break;
                // Contact strings are bound without a format check, so a malformed mail text is
                // sent to the database exactly as it was set on item.
                case "D_EMail":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_EMail == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_EMail;
                    }
                    break;
                case "D_EMailExpert":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_EMailExpert == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_EMailExpert;
                    }
                    break;
                case "D_Expert":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Expert == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Expert;
                    }
                    break;
                case "D_Telephone":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Telephone == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Telephone;
                    }
                    break;
                case "D_Telecopie":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Telecopie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Telecopie;
                    }
                    break;
                case "D_EMailSoc":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_EMailSoc == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_EMailSoc;
                    }
                    break;
                case "D_Site":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Site == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Site;
                    }
                    break;
                case "D_AppelTiers":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AppelTiers == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AppelTiers;
                    }
                    break;
                case "D_AppelSection":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_AppelSection == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_AppelSection;
                    }
                    break;
                case "D_ProtPiece":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ProtPiece == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ProtPiece;
                    }
                    break;
                case "D_NumCont":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_NumCont == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_NumCont;
                    }
                    break;
                // D_DateClot uses the same DateTime mapping as the numbered date slots, and the
                // same limits on range and precision apply.
                case "D_DateClot":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_DateClot == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_DateClot;
                    }
                    break;
                case "D_CompteGTotal":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_CompteGTotal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CompteGTotal;
                    }
                    break;
                case "D_RapproRecherche":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RapproRecherche == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RapproRecherche;
                    }
                    break;
                // Amount fields map to SqlDbType.Decimal. Precision and Scale stay at
                // SqlParameter's default of 0, which leaves SqlClient to work from the decimal
                // value itself.
                case "D_RapproEcart":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_RapproEcart == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        // For example, item.D_RapproEcart = 0.05m is bound as decimal 0.05 under
                        // SqlDbType.Decimal, and a null would be bound as DBNull.Value.
                        result.Value = item.D_RapproEcart;
                    }
                    break;
                case "CG_NumRappro":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.CG_NumRappro == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.CG_NumRappro;
                    }
                    break;
                case "D_RapproContrepartie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RapproContrepartie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RapproContrepartie;
                    }
                    break;
                case "D_ComSens":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ComSens == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComSens;
                    }
                    break;
                case "D_ComType":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ComType == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComType;
                    }
                    break;
                case "D_ComMoyen":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ComMoyen == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComMoyen;
                    }
                    break;
                case "D_ComSoft":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ComSoft == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComSoft;
                    }
                    break;
                case "D_ComCodeExpert":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_ComCodeExpert == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComCodeExpert;
                    }
                    break;
                // D_ComDateSynchro follows the DateTime mapping. Its Kind is not sent, so only the
                // clock value reaches the column.
                case "D_ComDateSynchro":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_ComDateSynchro == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComDateSynchro;
                    }
                    break;
                case "D_ComGUID":
                    // GUID fields map to UniqueIdentifier. Only a null Guid? becomes DBNull; any
                    // other Guid value is bound as given.
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(item.D_ComGUID == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ComGUID;
                    }
                    break;
                case "D_RapproTypeEcart":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RapproTypeEcart == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RapproTypeEcart;
                    }
                    break;
                case "D_RapproReport":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RapproReport == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RapproReport;
                    }
                    break;
                case "JO_NumRapproEscCl":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumRapproEscCl == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumRapproEscCl;
                    }
                    break;
                case "PI_NoRapproEscCl":
                    // PI_ fields map to SqlDbType.Int, matching the int? cast used on read. A
                    // value such as 125000 fits Int but would exceed SmallInt's maximum of 32767,
                    // so the SQL type must follow the property type.
                    result.SqlDbType = SqlDbType.Int;
                    if(item.PI_NoRapproEscCl == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.PI_NoRapproEscCl;
                    }
                    break;
                case "JO_NumRapproEscFr":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumRapproEscFr == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumRapproEscFr;
                    }
                    break;
                case "PI_NoRapproEscFr":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.PI_NoRapproEscFr == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.PI_NoRapproEscFr;
                    }
                    break;
                case "D_GestionIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_GestionIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_GestionIFRS;
                    }
                    break;
                case "D_SaisieIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_SaisieIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_SaisieIFRS;
                    }
                    break;
                case "N_AnalytiqueIFRS":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.N_AnalytiqueIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.N_AnalytiqueIFRS;
                    }
                    break;
                case "JA_NumAN":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JA_NumAN == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JA_NumAN;
                    }
                    break;
                case "JO_NumANIFRS":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumANIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumANIFRS;
                    }
                    break;
                case "JA_NumANIFRS":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JA_NumANIFRS == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JA_NumANIFRS;
                    }
                    break;
                // D_RappelSoldeMin is bound as Decimal, like the other amounts. A negative amount
                // is passed through unchanged.
                case "D_RappelSoldeMin":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_RappelSoldeMin == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RappelSoldeMin;
                    }
                    break;
                case "D_ImportVentil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ImportVentil == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ImportVentil;
                    }
                    break;
                // A rate such as 1.5m is bound as that exact decimal. No conversion between
                // percentage and fraction happens here.
                case "D_PenalTaux":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_PenalTaux == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_PenalTaux;
                    }
                    break;
                case "D_PenalImputation":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_PenalImputation == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_PenalImputation;
                    }
                    break;
                // JO_NumPenal and PI_NoPenal are separate cases, so each parameter must be
                // requested on its own. Asking for one does not add the other.
                case "JO_NumPenal":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumPenal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumPenal;
                    }
                    break;
                case "PI_NoPenal":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.PI_NoPenal == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.PI_NoPenal;
                    }
                    break;
                case "JO_NumImpayes":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.JO_NumImpayes == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.JO_NumImpayes;
                    }
                    break;
                case "PI_NoImpayes":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.PI_NoImpayes == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.PI_NoImpayes;
                    }
                    break;
                case "D_ImpressFactRef":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ImpressFactRef == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ImpressFactRef;
                    }
                    break;
                case "D_SeuilTVA":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_SeuilTVA == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_SeuilTVA;
                    }
                    break;
                case "D_NotSaisieSommeil":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_NotSaisieSommeil == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_NotSaisieSommeil;
                    }
                    break;
                case "D_ArchivePeriod":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_ArchivePeriod == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ArchivePeriod;
                    }
                    break;
                // The ECNoCloture slots bind as Int, matching their int? read, unlike the SmallInt
                // Archivage slots above.
                case "D_ECNoCloture01":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.D_ECNoCloture01 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ECNoCloture01;
                    }
                    break;
                case "D_ECNoCloture02":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.D_ECNoCloture02 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ECNoCloture02;
                    }
                    break;
                case "D_ECNoCloture03":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.D_ECNoCloture03 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ECNoCloture03;
                    }
                    break;
                case "D_ECNoCloture04":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.D_ECNoCloture04 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ECNoCloture04;
                    }
                    break;
                case "D_ECNoCloture05":
                    result.SqlDbType = SqlDbType.Int;
                    if(item.D_ECNoCloture05 == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ECNoCloture05;
                    }
                    break;
                // D_CloturePeriod uses the DateTime mapping, like D_ArchivePeriod above.
                case "D_CloturePeriod":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_CloturePeriod == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CloturePeriod;
                    }
                    break;
                case "D_MaterialPiece":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_MaterialPiece == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_MaterialPiece;
                    }
                    break;
                case "D_BudgetAn":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_BudgetAn == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_BudgetAn;
                    }
                    break;
                // D_Capital is bound as Decimal with the value's own scale. A value like 10000.00m
                // keeps its two decimal places when sent.
                case "D_Capital":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_Capital == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Capital;
                    }
                    break;
                case "D_FormeJuridique":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_FormeJuridique == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_FormeJuridique;
                    }
                    break;
                case "D_ForfaitImpayes":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_ForfaitImpayes == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ForfaitImpayes;
                    }
                    break;
                case "D_CodeOctave":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_CodeOctave == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CodeOctave;
                    }
                    break;
                // The social-link fields are plain VarChar strings. They are not checked or
                // shortened here.
                case "D_Facebook":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_Facebook == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Facebook;
                    }
                    break;
                case "D_LinkedIn":
                    result.SqlDbType = SqlDbType.VarChar;
                    if(item.D_LinkedIn == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_LinkedIn;
                    }
                    break;
                case "D_UpdateDevise":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_UpdateDevise == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_UpdateDevise;
                    }
                    break;
                case "D_UpdateDeviseSaisie":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_UpdateDeviseSaisie == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_UpdateDeviseSaisie;
                    }
                    break;
                // cbMarq is read with a non-nullable int cast. Here it is bound with no null test:
                // its value is assigned straight to Value under SqlDbType.Int.
                case "cbMarq":
                    result.SqlDbType = SqlDbType.Int;
                    result.Value = item.cbMarq;
                    break;
                case "D_Laf":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_Laf == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Laf;
                    }
                    break;
                // D_PasEcriture is bound as Decimal, not SmallInt, matching its decimal? read even
                // though the fields around it are short.
                case "D_PasEcriture":
                    result.SqlDbType = SqlDbType.Decimal;
                    if(item.D_PasEcriture == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_PasEcriture;
                    }
                    break;
                // D_Logo binds the identifier as UniqueIdentifier. No image data passes through
                // this parameter.
                case "D_Logo":
                    result.SqlDbType = SqlDbType.UniqueIdentifier;
                    if(item.D_Logo == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_Logo;
                    }
                    break;
                case "D_InsereLogo":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_InsereLogo == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_InsereLogo;
                    }
                    break;
                case "D_CreateProspect":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_CreateProspect == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_CreateProspect;
                    }
                    break;
                case "D_ReportNoEcriture":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_ReportNoEcriture == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_ReportNoEcriture;
                    }
                    break;
                case "D_RegimeFEC":
                    result.SqlDbType = SqlDbType.SmallInt;
                    if(item.D_RegimeFEC == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_RegimeFEC;
                    }
                    break;
                // This is the last known column. A column added to GetObjectFromDataRow also needs
                // a case here with the same name, or requests for it reach the default branch.
                case "D_TVADateAcompte":
                    result.SqlDbType = SqlDbType.DateTime;
                    if(item.D_TVADateAcompte == null)
                    {
                        result.Value = DBNull.Value;
                    }
                    else
                    {
                        result.Value = item.D_TVADateAcompte;
                    }
                    break;
                default:
                    // Unknown names return null, not an exception, and the SqlParameter built
                    // above is dropped. A caller should check the result for null before adding it
                    // to a command.
                    return null;
            }
            // Every known case reaches this line through its break. Each call returns a new
            // parameter object, so changing it does not affect parameters returned earlier.
            return result;
        }
    }
}
