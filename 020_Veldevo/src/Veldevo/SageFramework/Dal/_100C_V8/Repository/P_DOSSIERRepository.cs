/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back. Reading goes through
 * GetObjectFromDataRow, which copies each column of a DataRow into the matching nullable property
 * and turns DBNull into null. Writing goes through GetSqlParameter, which builds one SqlParameter
 * for a named column, picks its SQL type and turns null back into DBNull. Both methods list the
 * same columns with matching CLR and SQL types, so a column added or retyped in one must be
 * changed in the other. The repository keeps no state of its own beyond what it passes to
 * SageRepositoryV1.
 */
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal._100C_V8.Dto;

namespace Veldevo.SageFramework.Dal._100C_V8.Repository
{
    /// <summary>
    /// P_DOSSIER
    /// </summary>
	internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        /// <summary>
        /// Takes the shared ISageContext and hands it straight to the base constructor. The class
        /// adds no fields, so each instance differs from another only by the context it was built
        /// with.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Supplies the table name as a fixed string. There is no schema prefix, brackets or
        /// quoting, so any caller that puts this value into SQL text gets exactly these characters.
        /// </summary>
        public override string GetTableName()
        {
            // Verbatim literal with no escapes. It has to match the real table name and also the
            // P_DOSSIER DTO that the generic base is closed over.
            return @"P_DOSSIER";
        }

        /// <summary>
        /// Builds a new P_DOSSIER from one row by copying each column into the property of the same
        /// name, one statement per column. The row's table must contain every column named here. A
        /// missing name makes the DataRow indexer throw ArgumentException, and no object is
        /// returned. Each column must also hold the exact CLR type its cast expects. The method
        /// never checks for a null dataRow and dereferences it on the first read.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
			// The flag is raised before the first property is set and lowered only after the last
			// one. Every assignment below therefore happens while the DTO reports that it is
			// initializing. A property set later, outside this window, is made with the flag down.
			var item = new P_DOSSIER { IsInitializing = true };
            
			// Sets the pattern that each line below follows. The column is read once for the
			// DBNull test and a second time for the cast. DBNull.Value is a singleton, so the
			// reference comparison on object is enough. Example: a DBNull cell gives null, and a
			// cell holding "ACME" gives the string "ACME". A cell holding anything other than a
			// string, such as a boxed int, makes the cast throw InvalidCastException.
			item.D_RaisonSoc = dataRow[@"D_RaisonSoc"] == System.DBNull.Value ? null : (string)dataRow[@"D_RaisonSoc"];	
			item.D_Profession = dataRow[@"D_Profession"] == System.DBNull.Value ? null : (string)dataRow[@"D_Profession"];	
			item.D_Adresse = dataRow[@"D_Adresse"] == System.DBNull.Value ? null : (string)dataRow[@"D_Adresse"];	
			item.D_Complement = dataRow[@"D_Complement"] == System.DBNull.Value ? null : (string)dataRow[@"D_Complement"];	
			item.D_CodePostal = dataRow[@"D_CodePostal"] == System.DBNull.Value ? null : (string)dataRow[@"D_CodePostal"];	
			item.D_Ville = dataRow[@"D_Ville"] == System.DBNull.Value ? null : (string)dataRow[@"D_Ville"];	
			item.D_CodeRegion = dataRow[@"D_CodeRegion"] == System.DBNull.Value ? null : (string)dataRow[@"D_CodeRegion"];	
			item.D_Pays = dataRow[@"D_Pays"] == System.DBNull.Value ? null : (string)dataRow[@"D_Pays"];	
			item.D_Commentaire = dataRow[@"D_Commentaire"] == System.DBNull.Value ? null : (string)dataRow[@"D_Commentaire"];	
			item.D_Siret = dataRow[@"D_Siret"] == System.DBNull.Value ? null : (string)dataRow[@"D_Siret"];	
			item.D_Ape = dataRow[@"D_Ape"] == System.DBNull.Value ? null : (string)dataRow[@"D_Ape"];	
			item.D_Identifiant = dataRow[@"D_Identifiant"] == System.DBNull.Value ? null : (string)dataRow[@"D_Identifiant"];	
			// Unboxing to System.DateTime? works only when the cell holds a boxed DateTime. A
			// DateTimeOffset or string in this column throws InvalidCastException. The value is
			// taken as stored, with no change of kind or time zone.
			item.D_DebutExo01 = dataRow[@"D_DebutExo01"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DebutExo01"];	
			item.D_DebutExo02 = dataRow[@"D_DebutExo02"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DebutExo02"];	
			item.D_DebutExo03 = dataRow[@"D_DebutExo03"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DebutExo03"];	
			item.D_DebutExo04 = dataRow[@"D_DebutExo04"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DebutExo04"];	
			item.D_DebutExo05 = dataRow[@"D_DebutExo05"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DebutExo05"];	
			// The five end-date columns pair with the five start-date columns above by their
			// numeric suffix. Each column is read on its own, and nothing here checks that a start
			// date comes before its end date.
			item.D_FinExo01 = dataRow[@"D_FinExo01"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_FinExo01"];	
			item.D_FinExo02 = dataRow[@"D_FinExo02"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_FinExo02"];	
			item.D_FinExo03 = dataRow[@"D_FinExo03"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_FinExo03"];	
			item.D_FinExo04 = dataRow[@"D_FinExo04"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_FinExo04"];	
			item.D_FinExo05 = dataRow[@"D_FinExo05"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_FinExo05"];	
			// Unboxing to System.Int16? requires the cell to hold a boxed Int16 exactly. If the
			// column came back as int, even a value of 1 would throw InvalidCastException rather
			// than be narrowed. Example: a smallint cell of 3 gives (short)3, and DBNull gives
			// null.
			item.D_LgCg = dataRow[@"D_LgCg"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_LgCg"];	
			item.D_LgAn = dataRow[@"D_LgAn"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_LgAn"];	
			// A string column placed among the Int16 columns. Column order in this method has no
			// effect, but each cast must follow the column's own type, not the type of its
			// neighbours.
			item.D_FormatQtes = dataRow[@"D_FormatQtes"] == System.DBNull.Value ? null : (string)dataRow[@"D_FormatQtes"];	
			item.D_CodeTrait = dataRow[@"D_CodeTrait"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_CodeTrait"];	
			item.D_ConfSupp = dataRow[@"D_ConfSupp"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ConfSupp"];	
			item.D_AnalyseGL01 = dataRow[@"D_AnalyseGL01"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AnalyseGL01"];	
			item.D_AnalyseGL02 = dataRow[@"D_AnalyseGL02"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AnalyseGL02"];	
			item.D_AnalyseGL03 = dataRow[@"D_AnalyseGL03"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AnalyseGL03"];	
			item.D_Delai = dataRow[@"D_Delai"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Delai"];	
			item.D_OuvCompte = dataRow[@"D_OuvCompte"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_OuvCompte"];	
			item.D_Budget = dataRow[@"D_Budget"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Budget"];	
			item.D_SuppEc = dataRow[@"D_SuppEc"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_SuppEc"];	
			item.D_RegTaxe = dataRow[@"D_RegTaxe"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RegTaxe"];	
			item.D_Ventil = dataRow[@"D_Ventil"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Ventil"];	
			item.D_Archivage01 = dataRow[@"D_Archivage01"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Archivage01"];	
			item.D_Archivage02 = dataRow[@"D_Archivage02"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Archivage02"];	
			item.D_Archivage03 = dataRow[@"D_Archivage03"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Archivage03"];	
			item.D_Archivage04 = dataRow[@"D_Archivage04"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Archivage04"];	
			item.D_Archivage05 = dataRow[@"D_Archivage05"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Archivage05"];	
			item.D_RBSupp = dataRow[@"D_RBSupp"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RBSupp"];	
			item.D_MajImport = dataRow[@"D_MajImport"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_MajImport"];	
			item.D_SaisCab = dataRow[@"D_SaisCab"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_SaisCab"];	
			item.D_TypeValid = dataRow[@"D_TypeValid"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_TypeValid"];	
			item.D_ImpressZero = dataRow[@"D_ImpressZero"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ImpressZero"];	
			// The N_ prefixed columns follow the same Int16 rule as the D_ flags around them.
			// GetSqlParameter sends them back as SmallInt.
			item.N_DeviseCompte = dataRow[@"N_DeviseCompte"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"N_DeviseCompte"];	
			item.N_DeviseEquival = dataRow[@"N_DeviseEquival"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"N_DeviseEquival"];	
			item.D_ANSais = dataRow[@"D_ANSais"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ANSais"];	
			// The JO_, CG_ and JA_ prefixed columns read here are all strings. A DBNull cell
			// becomes null, never an empty string, so callers can tell an absent value from a
			// blank one.
			item.JO_NumAN = dataRow[@"JO_NumAN"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumAN"];	
			item.CG_NumANOuv = dataRow[@"CG_NumANOuv"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumANOuv"];	
			item.CG_NumANBenef = dataRow[@"CG_NumANBenef"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumANBenef"];	
			item.CG_NumANPerte = dataRow[@"CG_NumANPerte"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumANPerte"];	
			item.D_TVAEncReg = dataRow[@"D_TVAEncReg"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_TVAEncReg"];	
			item.D_TVAEncAffect = dataRow[@"D_TVAEncAffect"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_TVAEncAffect"];	
			item.D_DeviseEq = dataRow[@"D_DeviseEq"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_DeviseEq"];	
			item.D_AnAffect = dataRow[@"D_AnAffect"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AnAffect"];	
			item.D_ReglPiece = dataRow[@"D_ReglPiece"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ReglPiece"];	
			item.D_ExtNeg = dataRow[@"D_ExtNeg"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ExtNeg"];	
			item.D_RapproDevise = dataRow[@"D_RapproDevise"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RapproDevise"];	
			item.D_ImportEqJo = dataRow[@"D_ImportEqJo"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ImportEqJo"];	
			item.D_ImportEqAn = dataRow[@"D_ImportEqAn"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ImportEqAn"];	
			item.CG_NumImportDebit = dataRow[@"CG_NumImportDebit"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumImportDebit"];	
			item.CG_NumImportCredit = dataRow[@"CG_NumImportCredit"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumImportCredit"];	
			item.N_Analytique = dataRow[@"N_Analytique"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"N_Analytique"];	
			item.D_NumDoss = dataRow[@"D_NumDoss"] == System.DBNull.Value ? null : (string)dataRow[@"D_NumDoss"];	
			item.D_EMail = dataRow[@"D_EMail"] == System.DBNull.Value ? null : (string)dataRow[@"D_EMail"];	
			item.D_EMailExpert = dataRow[@"D_EMailExpert"] == System.DBNull.Value ? null : (string)dataRow[@"D_EMailExpert"];	
			item.D_Expert = dataRow[@"D_Expert"] == System.DBNull.Value ? null : (string)dataRow[@"D_Expert"];	
			item.D_Telephone = dataRow[@"D_Telephone"] == System.DBNull.Value ? null : (string)dataRow[@"D_Telephone"];	
			item.D_Telecopie = dataRow[@"D_Telecopie"] == System.DBNull.Value ? null : (string)dataRow[@"D_Telecopie"];	
			item.D_EMailSoc = dataRow[@"D_EMailSoc"] == System.DBNull.Value ? null : (string)dataRow[@"D_EMailSoc"];	
			item.D_Site = dataRow[@"D_Site"] == System.DBNull.Value ? null : (string)dataRow[@"D_Site"];	
			item.D_AppelTiers = dataRow[@"D_AppelTiers"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AppelTiers"];	
			item.D_AppelSection = dataRow[@"D_AppelSection"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_AppelSection"];	
			item.D_ProtPiece = dataRow[@"D_ProtPiece"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ProtPiece"];	
			item.D_NumCont = dataRow[@"D_NumCont"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_NumCont"];	
			// Read with the same DateTime? rule as the start and end date columns, and written
			// back as SqlDbType.DateTime.
			item.D_DateClot = dataRow[@"D_DateClot"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_DateClot"];	
			item.D_CompteGTotal = dataRow[@"D_CompteGTotal"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_CompteGTotal"];	
			item.D_RapproRecherche = dataRow[@"D_RapproRecherche"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RapproRecherche"];	
			// Unboxing to decimal? requires a boxed decimal. A double or float cell would throw
			// InvalidCastException instead of being converted. Example: a cell of 0.05m gives
			// 0.05m with its scale kept.
			item.D_RapproEcart = dataRow[@"D_RapproEcart"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_RapproEcart"];	
			item.CG_NumRappro = dataRow[@"CG_NumRappro"] == System.DBNull.Value ? null : (string)dataRow[@"CG_NumRappro"];	
			item.D_RapproContrepartie = dataRow[@"D_RapproContrepartie"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RapproContrepartie"];	
			item.D_ComSens = dataRow[@"D_ComSens"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ComSens"];	
			item.D_ComType = dataRow[@"D_ComType"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ComType"];	
			item.D_ComMoyen = dataRow[@"D_ComMoyen"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ComMoyen"];	
			item.D_ComSoft = dataRow[@"D_ComSoft"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ComSoft"];	
			item.D_ComCodeExpert = dataRow[@"D_ComCodeExpert"] == System.DBNull.Value ? null : (string)dataRow[@"D_ComCodeExpert"];	
			item.D_ComDateSynchro = dataRow[@"D_ComDateSynchro"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_ComDateSynchro"];	
			// Unboxing to System.Guid? requires the cell to hold a boxed Guid, as a
			// uniqueidentifier column does. A string form of a GUID in this column would throw.
			item.D_ComGUID = dataRow[@"D_ComGUID"] == System.DBNull.Value ? null : (System.Guid?)dataRow[@"D_ComGUID"];	
			item.D_RapproTypeEcart = dataRow[@"D_RapproTypeEcart"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RapproTypeEcart"];	
			item.D_RapproReport = dataRow[@"D_RapproReport"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RapproReport"];	
			item.JO_NumRapproEscCl = dataRow[@"JO_NumRapproEscCl"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumRapproEscCl"];	
			// The PI_ prefixed columns are Int32?, not Int16?. A boxed short here, or a boxed int
			// in one of the Int16 columns, fails the same way. The casts are only correct while
			// each column keeps its current SQL width.
			item.PI_NoRapproEscCl = dataRow[@"PI_NoRapproEscCl"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"PI_NoRapproEscCl"];	
			item.JO_NumRapproEscFr = dataRow[@"JO_NumRapproEscFr"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumRapproEscFr"];	
			item.PI_NoRapproEscFr = dataRow[@"PI_NoRapproEscFr"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"PI_NoRapproEscFr"];	
			item.D_GestionIFRS = dataRow[@"D_GestionIFRS"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_GestionIFRS"];	
			item.D_SaisieIFRS = dataRow[@"D_SaisieIFRS"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_SaisieIFRS"];	
			item.N_AnalytiqueIFRS = dataRow[@"N_AnalytiqueIFRS"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"N_AnalytiqueIFRS"];	
			item.JA_NumAN = dataRow[@"JA_NumAN"] == System.DBNull.Value ? null : (string)dataRow[@"JA_NumAN"];	
			item.JO_NumANIFRS = dataRow[@"JO_NumANIFRS"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumANIFRS"];	
			item.JA_NumANIFRS = dataRow[@"JA_NumANIFRS"] == System.DBNull.Value ? null : (string)dataRow[@"JA_NumANIFRS"];	
			// Another decimal? column. Like the rest, it gets no rounding or scale change on the
			// way in.
			item.D_RappelSoldeMin = dataRow[@"D_RappelSoldeMin"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_RappelSoldeMin"];	
			item.D_ImportVentil = dataRow[@"D_ImportVentil"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ImportVentil"];	
			item.D_PenalTaux = dataRow[@"D_PenalTaux"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_PenalTaux"];	
			item.D_PenalImputation = dataRow[@"D_PenalImputation"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_PenalImputation"];	
			item.JO_NumPenal = dataRow[@"JO_NumPenal"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumPenal"];	
			item.PI_NoPenal = dataRow[@"PI_NoPenal"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"PI_NoPenal"];	
			item.JO_NumImpayes = dataRow[@"JO_NumImpayes"] == System.DBNull.Value ? null : (string)dataRow[@"JO_NumImpayes"];	
			item.PI_NoImpayes = dataRow[@"PI_NoImpayes"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"PI_NoImpayes"];	
			item.D_ImpressFactRef = dataRow[@"D_ImpressFactRef"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ImpressFactRef"];	
			item.D_SeuilTVA = dataRow[@"D_SeuilTVA"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_SeuilTVA"];	
			item.D_NotSaisieSommeil = dataRow[@"D_NotSaisieSommeil"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_NotSaisieSommeil"];	
			item.D_ArchivePeriod = dataRow[@"D_ArchivePeriod"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_ArchivePeriod"];	
			// The five numbered D_ECNoCloture columns are Int32?, while the numbered D_Archivage
			// columns above are Int16?. Similar numbered groups in this table do not share one
			// integer width.
			item.D_ECNoCloture01 = dataRow[@"D_ECNoCloture01"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"D_ECNoCloture01"];	
			item.D_ECNoCloture02 = dataRow[@"D_ECNoCloture02"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"D_ECNoCloture02"];	
			item.D_ECNoCloture03 = dataRow[@"D_ECNoCloture03"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"D_ECNoCloture03"];	
			item.D_ECNoCloture04 = dataRow[@"D_ECNoCloture04"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"D_ECNoCloture04"];	
			item.D_ECNoCloture05 = dataRow[@"D_ECNoCloture05"] == System.DBNull.Value ? null : (System.Int32?)dataRow[@"D_ECNoCloture05"];	
			// Read as DateTime?, like D_ArchivePeriod above it, and written back as
			// SqlDbType.DateTime.
			item.D_CloturePeriod = dataRow[@"D_CloturePeriod"] == System.DBNull.Value ? null : (System.DateTime?)dataRow[@"D_CloturePeriod"];	
			item.D_MaterialPiece = dataRow[@"D_MaterialPiece"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_MaterialPiece"];	
			item.D_BudgetAn = dataRow[@"D_BudgetAn"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_BudgetAn"];	
			item.D_Capital = dataRow[@"D_Capital"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_Capital"];	
			item.D_FormeJuridique = dataRow[@"D_FormeJuridique"] == System.DBNull.Value ? null : (string)dataRow[@"D_FormeJuridique"];	
			item.D_ForfaitImpayes = dataRow[@"D_ForfaitImpayes"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_ForfaitImpayes"];	
			item.D_CodeOctave = dataRow[@"D_CodeOctave"] == System.DBNull.Value ? null : (string)dataRow[@"D_CodeOctave"];	
			item.D_Facebook = dataRow[@"D_Facebook"] == System.DBNull.Value ? null : (string)dataRow[@"D_Facebook"];	
			item.D_LinkedIn = dataRow[@"D_LinkedIn"] == System.DBNull.Value ? null : (string)dataRow[@"D_LinkedIn"];	
			item.D_UpdateDevise = dataRow[@"D_UpdateDevise"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_UpdateDevise"];	
			item.D_UpdateDeviseSaisie = dataRow[@"D_UpdateDeviseSaisie"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_UpdateDeviseSaisie"];	
			item.D_Laf = dataRow[@"D_Laf"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_Laf"];	
			item.D_PasEcriture = dataRow[@"D_PasEcriture"] == System.DBNull.Value ? null : (decimal?)dataRow[@"D_PasEcriture"];	
			// A second Guid? column next to the Int16 D_InsereLogo. Each keeps its own cast, and
			// GetSqlParameter sends D_Logo back as UniqueIdentifier.
			item.D_Logo = dataRow[@"D_Logo"] == System.DBNull.Value ? null : (System.Guid?)dataRow[@"D_Logo"];	
			item.D_InsereLogo = dataRow[@"D_InsereLogo"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_InsereLogo"];	
			item.D_CreateProspect = dataRow[@"D_CreateProspect"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_CreateProspect"];	
			item.D_ReportNoEcriture = dataRow[@"D_ReportNoEcriture"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_ReportNoEcriture"];	
			// The last column read. A new column in the table needs an assignment here, before the
			// flag is lowered, and a matching case in GetSqlParameter. Otherwise it is silently
			// skipped on read or answered with a null parameter on write.
			item.D_RegimeFEC = dataRow[@"D_RegimeFEC"] == System.DBNull.Value ? null : (System.Int16?)dataRow[@"D_RegimeFEC"];

			// This runs only if every read above succeeds. An exception from any column leaves the
			// partly filled object unreachable, because it is never returned.
			item.IsInitializing = false;



			// A new object is made on each call, so two calls on the same row give two independent
			// instances.
			return item;
        }

		/// <summary>
		/// Returns one parameter for the column named by fieldName, with its value taken from item.
		/// The name is matched against the column names listed below. For a name that does not
		/// match, null is returned, so callers must check the result before adding it to a command.
		/// Each call builds a new parameter, and item is only read.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
		{
			// The parameter is created before the name is known to be valid. The default branch
			// drops it, so a bad name costs one discarded object and returns null.
			var parameter = new SqlParameter
			{
				ParameterName = 
					// if there are some diacritic in the name, remove them
					string.Format(@"@{0}", TextHelper.RemoveDiacritics(fieldName))
			};

			// The switch tests the raw fieldName, not the name cleaned for the parameter. Matching
			// is exact and case-sensitive, so "d_raisonsoc" or a name with stray spaces falls to
			// the default and yields null. The cases are laid out in the same column order as the
			// reads in GetObjectFromDataRow. Keeping a new column at the same place in both makes
			// drift between them easier to spot.
			switch (fieldName)
			{
				// Each case follows the same three steps: set the SQL type, map null to
				// DBNull.Value, otherwise assign the property value. Example: with fieldName
				// "D_RaisonSoc" and item.D_RaisonSoc equal to "ACME", the result has
				// SqlDbType.VarChar and Value "ACME". With the property null, Value is
				// DBNull.Value.
				case @"D_RaisonSoc":

				// VarChar is a non-Unicode type, and no Size is set on the parameter. The provider
				// works out a size from the string it is given, and characters that the server's
				// code page cannot hold are not kept as sent.
				parameter.SqlDbType = SqlDbType.VarChar;
				// The null test has to come before the assignment. ADO.NET sends SQL NULL only for
				// DBNull.Value, and a parameter whose Value is left as plain C# null is not sent
				// as a NULL value.
				if (item.D_RaisonSoc == null)
				{
					// DBNull.Value is the ADO.NET marker for SQL NULL. Its use here mirrors the
					// DBNull test in GetObjectFromDataRow, so a null property written and read
					// back stays null.
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // An empty string is not null and is sent as an empty VarChar value, not as
				    // NULL. This is the opposite of how DBNull is treated on the way in.
				    parameter.Value = item.D_RaisonSoc;
				}

				// Every case ends with break, so control reaches the final return with the
				// parameter filled. Only the default branch returns early.
				break;				

				case @"D_Profession":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Profession == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Profession;
				}

				break;				

				case @"D_Adresse":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Adresse == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Adresse;
				}

				break;				

				case @"D_Complement":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Complement == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Complement;
				}

				break;				

				case @"D_CodePostal":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_CodePostal == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CodePostal;
				}

				break;				

				case @"D_Ville":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Ville == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Ville;
				}

				break;				

				case @"D_CodeRegion":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_CodeRegion == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CodeRegion;
				}

				break;				

				case @"D_Pays":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Pays == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Pays;
				}

				break;				

				case @"D_Commentaire":

				// Same VarChar handling as the other text columns. Long text has no Size cap set
				// here, so any length limit is the one the column enforces when the command runs.
				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Commentaire == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Commentaire;
				}

				break;				

				case @"D_Siret":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Siret == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Siret;
				}

				break;				

				case @"D_Ape":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Ape == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Ape;
				}

				break;				

				case @"D_Identifiant":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Identifiant == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Identifiant;
				}

				break;				

				case @"D_DebutExo01":

				// DateTime fields map to SqlDbType.DateTime. A value before the earliest date that
				// this SQL type can hold is rejected when the command runs, not when the parameter
				// is built.
				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DebutExo01 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // The nullable is boxed, and a non-null DateTime? boxes to a plain DateTime.
				    // The Value therefore holds the date itself with its time part kept, and it is
				    // not cut to the three-digit millisecond precision until the server stores it.
				    parameter.Value = item.D_DebutExo01;
				}

				break;				

				case @"D_DebutExo02":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DebutExo02 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DebutExo02;
				}

				break;				

				case @"D_DebutExo03":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DebutExo03 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DebutExo03;
				}

				break;				

				case @"D_DebutExo04":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DebutExo04 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DebutExo04;
				}

				break;				

				case @"D_DebutExo05":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DebutExo05 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DebutExo05;
				}

				break;				

				case @"D_FinExo01":

				// The end-date columns use the same DateTime type as the start dates. Both are
				// sent separately, with no check that they form a valid range.
				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_FinExo01 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FinExo01;
				}

				break;				

				case @"D_FinExo02":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_FinExo02 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FinExo02;
				}

				break;				

				case @"D_FinExo03":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_FinExo03 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FinExo03;
				}

				break;				

				case @"D_FinExo04":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_FinExo04 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FinExo04;
				}

				break;				

				case @"D_FinExo05":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_FinExo05 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FinExo05;
				}

				break;				

				case @"D_LgCg":

				// Int16? fields map to SqlDbType.SmallInt. The C# short type already limits values
				// to −32768 through 32767, so overflow cannot occur while building the parameter.
				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_LgCg == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // Example: item.D_LgCg = 5 boxes to a short 5, and the parameter goes out as
				    // SmallInt 5. With D_LgCg null, the branch above sends DBNull.Value instead.
				    parameter.Value = item.D_LgCg;
				}

				break;				

				case @"D_LgAn":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_LgAn == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_LgAn;
				}

				break;				

				case @"D_FormatQtes":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_FormatQtes == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FormatQtes;
				}

				break;				

				case @"D_CodeTrait":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_CodeTrait == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CodeTrait;
				}

				break;				

				case @"D_ConfSupp":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ConfSupp == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ConfSupp;
				}

				break;				

				case @"D_AnalyseGL01":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AnalyseGL01 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AnalyseGL01;
				}

				break;				

				case @"D_AnalyseGL02":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AnalyseGL02 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AnalyseGL02;
				}

				break;				

				case @"D_AnalyseGL03":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AnalyseGL03 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AnalyseGL03;
				}

				break;				

				case @"D_Delai":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Delai == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Delai;
				}

				break;				

				case @"D_OuvCompte":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_OuvCompte == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_OuvCompte;
				}

				break;				

				case @"D_Budget":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Budget == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Budget;
				}

				break;				

				case @"D_SuppEc":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_SuppEc == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_SuppEc;
				}

				break;				

				case @"D_RegTaxe":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RegTaxe == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RegTaxe;
				}

				break;				

				case @"D_Ventil":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Ventil == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Ventil;
				}

				break;				

				case @"D_Archivage01":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Archivage01 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Archivage01;
				}

				break;				

				case @"D_Archivage02":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Archivage02 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Archivage02;
				}

				break;				

				case @"D_Archivage03":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Archivage03 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Archivage03;
				}

				break;				

				case @"D_Archivage04":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Archivage04 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Archivage04;
				}

				break;				

				case @"D_Archivage05":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Archivage05 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Archivage05;
				}

				break;				

				case @"D_RBSupp":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RBSupp == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RBSupp;
				}

				break;				

				case @"D_MajImport":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_MajImport == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_MajImport;
				}

				break;				

				case @"D_SaisCab":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_SaisCab == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_SaisCab;
				}

				break;				

				case @"D_TypeValid":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_TypeValid == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_TypeValid;
				}

				break;				

				case @"D_ImpressZero":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ImpressZero == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ImpressZero;
				}

				break;				

				case @"N_DeviseCompte":

				// The N_ prefixed columns are sent as SmallInt, matching their Int16? reads in
				// GetObjectFromDataRow.
				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_DeviseCompte == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.N_DeviseCompte;
				}

				break;				

				case @"N_DeviseEquival":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_DeviseEquival == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.N_DeviseEquival;
				}

				break;				

				case @"D_ANSais":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ANSais == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ANSais;
				}

				break;				

				case @"JO_NumAN":

				// The JO_, CG_ and JA_ columns are sent as VarChar, like the other string columns,
				// with the same DBNull handling for null.
				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumAN == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumAN;
				}

				break;				

				case @"CG_NumANOuv":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumANOuv == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumANOuv;
				}

				break;				

				case @"CG_NumANBenef":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumANBenef == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumANBenef;
				}

				break;				

				case @"CG_NumANPerte":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumANPerte == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumANPerte;
				}

				break;				

				case @"D_TVAEncReg":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_TVAEncReg == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_TVAEncReg;
				}

				break;				

				case @"D_TVAEncAffect":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_TVAEncAffect == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_TVAEncAffect;
				}

				break;				

				case @"D_DeviseEq":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_DeviseEq == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DeviseEq;
				}

				break;				

				case @"D_AnAffect":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AnAffect == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AnAffect;
				}

				break;				

				case @"D_ReglPiece":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ReglPiece == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ReglPiece;
				}

				break;				

				case @"D_ExtNeg":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ExtNeg == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ExtNeg;
				}

				break;				

				case @"D_RapproDevise":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RapproDevise == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RapproDevise;
				}

				break;				

				case @"D_ImportEqJo":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ImportEqJo == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ImportEqJo;
				}

				break;				

				case @"D_ImportEqAn":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ImportEqAn == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ImportEqAn;
				}

				break;				

				case @"CG_NumImportDebit":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumImportDebit == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumImportDebit;
				}

				break;				

				case @"CG_NumImportCredit":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumImportCredit == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumImportCredit;
				}

				break;				

				case @"N_Analytique":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_Analytique == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.N_Analytique;
				}

				break;				

				case @"D_NumDoss":

				// Sent as VarChar like the other text fields. Any pattern or length rule for the
				// value is not checked here.
				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_NumDoss == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_NumDoss;
				}

				break;				

				case @"D_EMail":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_EMail == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_EMail;
				}

				break;				

				case @"D_EMailExpert":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_EMailExpert == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_EMailExpert;
				}

				break;				

				case @"D_Expert":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Expert == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Expert;
				}

				break;				

				case @"D_Telephone":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Telephone == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Telephone;
				}

				break;				

				case @"D_Telecopie":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Telecopie == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Telecopie;
				}

				break;				

				case @"D_EMailSoc":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_EMailSoc == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_EMailSoc;
				}

				break;				

				case @"D_Site":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Site == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Site;
				}

				break;				

				case @"D_AppelTiers":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AppelTiers == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AppelTiers;
				}

				break;				

				case @"D_AppelSection":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_AppelSection == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_AppelSection;
				}

				break;				

				case @"D_ProtPiece":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ProtPiece == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ProtPiece;
				}

				break;				

				case @"D_NumCont":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_NumCont == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_NumCont;
				}

				break;				

				case @"D_DateClot":

				// Uses the same DateTime mapping and null handling as the other date columns.
				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_DateClot == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_DateClot;
				}

				break;				

				case @"D_CompteGTotal":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_CompteGTotal == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CompteGTotal;
				}

				break;				

				case @"D_RapproRecherche":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RapproRecherche == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RapproRecherche;
				}

				break;				

				case @"D_RapproEcart":

				// Decimal fields map to SqlDbType.Decimal with no Precision or Scale set, so these
				// come from the value supplied. Example: 12.50m goes out with scale 2, and 12.5m
				// with scale 1.
				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_RapproEcart == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // A non-null decimal? boxes to a plain decimal. The value is passed through
				    // with no rounding.
				    parameter.Value = item.D_RapproEcart;
				}

				break;				

				case @"CG_NumRappro":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.CG_NumRappro == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.CG_NumRappro;
				}

				break;				

				case @"D_RapproContrepartie":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RapproContrepartie == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RapproContrepartie;
				}

				break;				

				case @"D_ComSens":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ComSens == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComSens;
				}

				break;				

				case @"D_ComType":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ComType == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComType;
				}

				break;				

				case @"D_ComMoyen":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ComMoyen == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComMoyen;
				}

				break;				

				case @"D_ComSoft":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ComSoft == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComSoft;
				}

				break;				

				case @"D_ComCodeExpert":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_ComCodeExpert == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComCodeExpert;
				}

				break;				

				case @"D_ComDateSynchro":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_ComDateSynchro == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ComDateSynchro;
				}

				break;				

				case @"D_ComGUID":

				// Guid? fields map to SqlDbType.UniqueIdentifier. Guid.Empty is a real value and
				// is sent as such. Only a null property becomes SQL NULL.
				parameter.SqlDbType = SqlDbType.UniqueIdentifier;
				if (item.D_ComGUID == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // A non-null Guid? boxes to a plain Guid, which is the type the
				    // UniqueIdentifier parameter expects.
				    parameter.Value = item.D_ComGUID;
				}

				break;				

				case @"D_RapproTypeEcart":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RapproTypeEcart == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RapproTypeEcart;
				}

				break;				

				case @"D_RapproReport":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RapproReport == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RapproReport;
				}

				break;				

				case @"JO_NumRapproEscCl":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumRapproEscCl == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumRapproEscCl;
				}

				break;				

				case @"PI_NoRapproEscCl":

				// The PI_ columns use SqlDbType.Int to match their Int32? reads. Changing one
				// side's width without the other would break reads with InvalidCastException, or
				// send a type that no longer matches the column.
				parameter.SqlDbType = SqlDbType.Int;
				if (item.PI_NoRapproEscCl == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    // Example: PI_NoRapproEscCl = 42 goes out as Int 42. With it null, the
				    // parameter carries DBNull.Value.
				    parameter.Value = item.PI_NoRapproEscCl;
				}

				break;				

				case @"JO_NumRapproEscFr":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumRapproEscFr == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumRapproEscFr;
				}

				break;				

				case @"PI_NoRapproEscFr":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.PI_NoRapproEscFr == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.PI_NoRapproEscFr;
				}

				break;				

				case @"D_GestionIFRS":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_GestionIFRS == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_GestionIFRS;
				}

				break;				

				case @"D_SaisieIFRS":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_SaisieIFRS == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_SaisieIFRS;
				}

				break;				

				case @"N_AnalytiqueIFRS":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.N_AnalytiqueIFRS == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.N_AnalytiqueIFRS;
				}

				break;				

				case @"JA_NumAN":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JA_NumAN == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JA_NumAN;
				}

				break;				

				case @"JO_NumANIFRS":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumANIFRS == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumANIFRS;
				}

				break;				

				case @"JA_NumANIFRS":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JA_NumANIFRS == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JA_NumANIFRS;
				}

				break;				

				case @"D_RappelSoldeMin":

				// Decimal with the same inferred precision and scale as the other decimal columns.
				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_RappelSoldeMin == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RappelSoldeMin;
				}

				break;				

				case @"D_ImportVentil":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ImportVentil == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ImportVentil;
				}

				break;				

				case @"D_PenalTaux":

				// Decimal again. A value such as 0.0825m keeps all four decimal places, since the
				// scale comes from the value.
				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_PenalTaux == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_PenalTaux;
				}

				break;				

				case @"D_PenalImputation":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_PenalImputation == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_PenalImputation;
				}

				break;				

				case @"JO_NumPenal":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumPenal == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumPenal;
				}

				break;				

				case @"PI_NoPenal":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.PI_NoPenal == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.PI_NoPenal;
				}

				break;				

				case @"JO_NumImpayes":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.JO_NumImpayes == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.JO_NumImpayes;
				}

				break;				

				case @"PI_NoImpayes":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.PI_NoImpayes == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.PI_NoImpayes;
				}

				break;				

				case @"D_ImpressFactRef":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ImpressFactRef == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ImpressFactRef;
				}

				break;				

				case @"D_SeuilTVA":

				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_SeuilTVA == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_SeuilTVA;
				}

				break;				

				case @"D_NotSaisieSommeil":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_NotSaisieSommeil == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_NotSaisieSommeil;
				}

				break;				

				case @"D_ArchivePeriod":

				// Sent as DateTime like the other period and date columns, with null becoming
				// DBNull.Value.
				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_ArchivePeriod == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ArchivePeriod;
				}

				break;				

				case @"D_ECNoCloture01":

				// The D_ECNoCloture columns go out as Int, not SmallInt. This matches their Int32?
				// reads, which differ from the Int16 D_Archivage group.
				parameter.SqlDbType = SqlDbType.Int;
				if (item.D_ECNoCloture01 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ECNoCloture01;
				}

				break;				

				case @"D_ECNoCloture02":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.D_ECNoCloture02 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ECNoCloture02;
				}

				break;				

				case @"D_ECNoCloture03":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.D_ECNoCloture03 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ECNoCloture03;
				}

				break;				

				case @"D_ECNoCloture04":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.D_ECNoCloture04 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ECNoCloture04;
				}

				break;				

				case @"D_ECNoCloture05":

				parameter.SqlDbType = SqlDbType.Int;
				if (item.D_ECNoCloture05 == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ECNoCloture05;
				}

				break;				

				case @"D_CloturePeriod":

				parameter.SqlDbType = SqlDbType.DateTime;
				if (item.D_CloturePeriod == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CloturePeriod;
				}

				break;				

				case @"D_MaterialPiece":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_MaterialPiece == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_MaterialPiece;
				}

				break;				

				case @"D_BudgetAn":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_BudgetAn == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_BudgetAn;
				}

				break;				

				case @"D_Capital":

				// Decimal with no fixed precision. A value with more digits than the column allows
				// is rejected or rounded by the server when the command runs, not here.
				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_Capital == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Capital;
				}

				break;				

				case @"D_FormeJuridique":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_FormeJuridique == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_FormeJuridique;
				}

				break;				

				case @"D_ForfaitImpayes":

				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_ForfaitImpayes == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ForfaitImpayes;
				}

				break;				

				case @"D_CodeOctave":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_CodeOctave == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CodeOctave;
				}

				break;				

				case @"D_Facebook":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_Facebook == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Facebook;
				}

				break;				

				case @"D_LinkedIn":

				parameter.SqlDbType = SqlDbType.VarChar;
				if (item.D_LinkedIn == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_LinkedIn;
				}

				break;				

				case @"D_UpdateDevise":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_UpdateDevise == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_UpdateDevise;
				}

				break;				

				case @"D_UpdateDeviseSaisie":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_UpdateDeviseSaisie == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_UpdateDeviseSaisie;
				}

				break;				

				case @"D_Laf":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_Laf == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Laf;
				}

				break;				

				case @"D_PasEcriture":

				// Another Decimal case. The same mapping of null to DBNull.Value applies.
				parameter.SqlDbType = SqlDbType.Decimal;
				if (item.D_PasEcriture == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_PasEcriture;
				}

				break;				

				case @"D_Logo":

				// UniqueIdentifier for the logo column, matching its Guid? read.
				parameter.SqlDbType = SqlDbType.UniqueIdentifier;
				if (item.D_Logo == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_Logo;
				}

				break;				

				case @"D_InsereLogo":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_InsereLogo == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_InsereLogo;
				}

				break;				

				case @"D_CreateProspect":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_CreateProspect == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_CreateProspect;
				}

				break;				

				case @"D_ReportNoEcriture":

				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_ReportNoEcriture == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_ReportNoEcriture;
				}

				break;				

				case @"D_RegimeFEC":

				// The last column case. A column added to GetObjectFromDataRow needs a case added
				// here with the same SQL type. Until then, requests for it fall through to the
				// default.
				parameter.SqlDbType = SqlDbType.SmallInt;
				if (item.D_RegimeFEC == null)
				{
					parameter.Value = System.DBNull.Value;
				}
				else
				{
				    parameter.Value = item.D_RegimeFEC;
				}

				break;
				// Reached for any fieldName not listed above, including one spelled in different
				// letter case.
				default:
					// Null, not an exception, tells the caller that the name is unknown. The
					// partly built parameter from the top of the method is dropped.
					return null;
			}

			// Reached only through a matched case. The parameter always has its name, SqlDbType
			// and Value set, with Value either the property value or DBNull.Value.
			return parameter;
		}
	}
}
