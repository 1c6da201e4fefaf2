/*
 * Maps P_DOSSIER records between ADO.NET data and P_DOSSIER objects in both directions.
 * GetObjectFromDataRow reads 133 named columns from one DataRow. It turns DBNull into null and
 * unboxes every other cell to the property's nullable type. GetSqlParameter works the other way
 * for one column at a time: it picks the SqlDbType that matches that property's type and turns
 * null into DBNull.Value. The read list and the switch cases name the same 133 columns, in the
 * same order, with matching types, so a column added to one must be added to the other. The class
 * keeps no state beyond the context passed to its base.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Common.Extensions;


namespace Veldevo.SageFramework.Dal._100C_V2.Repository
{
    /// <summary>
    /// Declares no fields of its own; its behaviour is the three overrides below, with P_DOSSIER as
    /// the base type's item type. Because the class is internal, only code in the same assembly can
    /// create it.
    /// </summary>
    internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
    {
        #region Constructor

        /// <summary>
        /// Only forwards the context to the base constructor. Nothing is checked here, so whatever
        /// happens with a null context is decided by the base type, not by this class.
        /// </summary>
        public P_DOSSIERRepository(ISageContext context)
			: base(context)
		{
		}

		#endregion

		/// <summary>
		/// Returns a fixed literal. It matches the DTO type name only by spelling. Renaming the
		/// P_DOSSIER class would not change this string, and changing the string would not touch
		/// the column names used by the two mapping methods.
		/// </summary>
		public override string GetTableName()
        {
            // The same literal comes back on every call, so the name cannot vary with the context
            // given to the constructor.
            return "P_DOSSIER";
        }

        /// <summary>
        /// Builds one P_DOSSIER from one DataRow by reading each column by name. The row must carry
        /// every listed column: the DataRow string indexer throws ArgumentException for a name its
        /// table lacks. A query that selects fewer columns therefore fails at the first missing one
        /// instead of leaving that property null. A null dataRow fails at the first indexer access.
        /// </summary>
        public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
        {
            // IsInitializing is set inside the object initializer, so it is already true before
            // the first column is copied and stays true through every assignment in the region. If
            // it were set after any of these lines, that assignment would run while the flag was
            // still false.
            var item = new P_DOSSIER() { IsInitializing = true };
            #region Item fields

            // Every line follows one pattern: read the cell, compare it with DBNull.Value, then
            // either unbox it or store null. The cell is read twice, once for the test and once
            // for the cast. Example: a DBNull D_RaisonSoc cell leaves item.D_RaisonSoc null. A
            // string cell is stored as it is, with no trimming, so any padding in the source stays
            // in the value.
            item.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : (string)null;
            item.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : (string)null;
            item.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : (string)null;
            item.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : (string)null;
            item.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : (string)null;
            item.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : (string)null;
            item.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : (string)null;
            item.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : (string)null;
            item.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : (string)null;
            item.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : (string)null;
            item.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : (string)null;
            item.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : (string)null;
            // DateTime cells are unboxed straight to DateTime?. That cast works only when the cell
            // holds a boxed DateTime, so the column's DataType in the DataTable must be DateTime.
            // A cell of any other type, such as a date held as text, throws InvalidCastException
            // rather than being parsed.
            item.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : (DateTime?)null;
            item.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : (DateTime?)null;
            item.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : (DateTime?)null;
            item.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : (DateTime?)null;
            item.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : (DateTime?)null;
            // The FinExo columns are read independently of the DebutExo columns with the same
            // suffix, so a row can yield a start without an end, or an end without a start.
            item.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : (DateTime?)null;
            item.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : (DateTime?)null;
            item.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : (DateTime?)null;
            item.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : (DateTime?)null;
            item.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : (DateTime?)null;
            // Unboxing to short? needs a boxed Int16 in the cell, because C# unboxing neither
            // widens nor narrows. If the column arrived as Int32, the cast throws
            // InvalidCastException even for a small value such as 3. Every column read as short?
            // must therefore be typed Int16 in the DataTable.
            item.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (short?)dataRow["D_LgCg"] : (short?)null;
            item.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (short?)dataRow["D_LgAn"] : (short?)null;
            // D_FormatQtes breaks the run of short columns and is read as a string. The cast on
            // each line has to follow that column's own type, not the type of its neighbours.
            item.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : (string)null;
            item.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (short?)dataRow["D_CodeTrait"] : (short?)null;
            item.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (short?)dataRow["D_ConfSupp"] : (short?)null;
            item.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL01"] : (short?)null;
            item.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL02"] : (short?)null;
            item.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (short?)dataRow["D_AnalyseGL03"] : (short?)null;
            // Short values are stored exactly as read. Nothing here checks that a code belongs to
            // any set of allowed values, so an unexpected number in the row reaches the object
            // unchanged.
            item.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (short?)dataRow["D_Delai"] : (short?)null;
            item.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (short?)dataRow["D_OuvCompte"] : (short?)null;
            item.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (short?)dataRow["D_Budget"] : (short?)null;
            item.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (short?)dataRow["D_SuppEc"] : (short?)null;
            item.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (short?)dataRow["D_RegTaxe"] : (short?)null;
            item.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (short?)dataRow["D_Ventil"] : (short?)null;
            item.D_Edi = dataRow["D_Edi"] != DBNull.Value ? (short?)dataRow["D_Edi"] : (short?)null;
            // Archivage01 to Archivage05 share the 01 to 05 suffixes of the Exo columns but hold
            // shorts. Each is copied on its own line, so a sixth one would need a new property, a
            // new line here and a new case in GetSqlParameter.
            item.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (short?)dataRow["D_Archivage01"] : (short?)null;
            item.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (short?)dataRow["D_Archivage02"] : (short?)null;
            item.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (short?)dataRow["D_Archivage03"] : (short?)null;
            item.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (short?)dataRow["D_Archivage04"] : (short?)null;
            item.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (short?)dataRow["D_Archivage05"] : (short?)null;
            item.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (short?)dataRow["D_RBSupp"] : (short?)null;
            item.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (short?)dataRow["D_MajImport"] : (short?)null;
            item.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (short?)dataRow["D_SaisCab"] : (short?)null;
            item.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (short?)dataRow["D_TypeValid"] : (short?)null;
            item.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (short?)dataRow["D_ImpressZero"] : (short?)null;
            // Columns with the N_ prefix are unboxed exactly like the D_ shorts around them; the
            // prefix changes nothing in how the value is read.
            item.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (short?)dataRow["N_DeviseCompte"] : (short?)null;
            item.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (short?)dataRow["N_DeviseEquival"] : (short?)null;
            item.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (short?)dataRow["D_ANSais"] : (short?)null;
            // JO_NumAN and the three CG_ columns after it are strings. They are copied as text,
            // and nothing checks that the value exists anywhere else.
            item.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : (string)null;
            item.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : (string)null;
            item.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : (string)null;
            item.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : (string)null;
            item.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (short?)dataRow["D_TVAEncReg"] : (short?)null;
            item.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (short?)dataRow["D_TVAEncAffect"] : (short?)null;
            item.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (short?)dataRow["D_DeviseEq"] : (short?)null;
            item.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (short?)dataRow["D_AnAffect"] : (short?)null;
            item.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (short?)dataRow["D_ReglPiece"] : (short?)null;
            item.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (short?)dataRow["D_ExtNeg"] : (short?)null;
            item.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (short?)dataRow["D_RapproDevise"] : (short?)null;
            item.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (short?)dataRow["D_ImportEqJo"] : (short?)null;
            item.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (short?)dataRow["D_ImportEqAn"] : (short?)null;
            // Only DBNull becomes null. An empty string in CG_NumImportDebit or CG_NumImportCredit
            // stays an empty string on the object.
            item.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : (string)null;
            item.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : (string)null;
            item.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (short?)dataRow["N_Analytique"] : (short?)null;
            // From D_NumDoss through D_Site every column is a string copied without any format
            // check, so whatever text the row holds becomes the property value.
            item.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : (string)null;
            item.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : (string)null;
            item.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : (string)null;
            item.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : (string)null;
            item.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : (string)null;
            item.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : (string)null;
            item.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : (string)null;
            item.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : (string)null;
            // These four shorts are read the same way. Swapping lines in this region would not
            // change the result, because each line touches only its own column and property.
            item.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (short?)dataRow["D_AppelTiers"] : (short?)null;
            item.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (short?)dataRow["D_AppelSection"] : (short?)null;
            item.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (short?)dataRow["D_ProtPiece"] : (short?)null;
            item.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (short?)dataRow["D_NumCont"] : (short?)null;
            // D_DateClot is the only DateTime between the Exo columns and D_ComDateSynchro. The
            // same unboxing rule applies, so its column must also be typed DateTime.
            item.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : (DateTime?)null;
            item.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (short?)dataRow["D_CompteGTotal"] : (short?)null;
            item.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (short?)dataRow["D_RapproRecherche"] : (short?)null;
            // This is the first decimal column. The cell unboxes to decimal? only if its DataType
            // is Decimal; a double or float cell throws InvalidCastException. No rounding or scale
            // change happens on the way in. Example: a cell holding 0.50m gives item.D_RapproEcart
            // the value 0.50.
            item.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : (decimal?)null;
            item.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : (string)null;
            item.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (short?)dataRow["D_RapproContrepartie"] : (short?)null;
            // The D_Com shorts and the D_ComCodeExpert string beside them are loaded
            // independently, so a null D_ComSens says nothing about whether D_ComType is set.
            item.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (short?)dataRow["D_ComSens"] : (short?)null;
            item.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (short?)dataRow["D_ComType"] : (short?)null;
            item.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (short?)dataRow["D_ComMoyen"] : (short?)null;
            item.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (short?)dataRow["D_ComSoft"] : (short?)null;
            item.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : (string)null;
            item.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : (DateTime?)null;
            // D_ComGUID is unboxed to Guid?, which needs a boxed Guid in the cell. A GUID stored
            // as text would throw InvalidCastException instead of being parsed.
            item.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : (Guid?)null;
            item.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (short?)dataRow["D_RapproTypeEcart"] : (short?)null;
            item.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (short?)dataRow["D_RapproReport"] : (short?)null;
            item.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : (string)null;
            // PI_ columns are the first Int32 reads and need a boxed Int32; an Int16 or Int64 cell
            // throws InvalidCastException. Each PI_ column is read right after a JO_ string
            // column. The two are loaded separately, so one can be null while the other is set.
            item.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscCl"] : (int?)null;
            item.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : (string)null;
            item.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (int?)dataRow["PI_NoRapproEscFr"] : (int?)null;
            // The next six lines mix types: two D_ shorts and one N_ short, followed by three
            // strings with JA_ and JO_ prefixes. Each cast has to keep to its own column's type.
            item.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (short?)dataRow["D_GestionIFRS"] : (short?)null;
            item.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (short?)dataRow["D_SaisieIFRS"] : (short?)null;
            item.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (short?)dataRow["N_AnalytiqueIFRS"] : (short?)null;
            item.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : (string)null;
            item.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : (string)null;
            item.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : (string)null;
            // D_RappelSoldeMin is one of the decimal reads. With D_RapproEcart, D_PenalTaux,
            // D_SeuilTVA, D_Capital and D_ForfaitImpayes, it makes six, and those six are the only
            // columns written back as SqlDbType.Decimal.
            item.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : (decimal?)null;
            item.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (short?)dataRow["D_ImportVentil"] : (short?)null;
            item.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : (decimal?)null;
            item.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (short?)dataRow["D_PenalImputation"] : (short?)null;
            item.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : (string)null;
            item.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (int?)dataRow["PI_NoPenal"] : (int?)null;
            item.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : (string)null;
            item.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (int?)dataRow["PI_NoImpayes"] : (int?)null;
            item.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (short?)dataRow["D_ImpressFactRef"] : (short?)null;
            item.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : (decimal?)null;
            item.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (short?)dataRow["D_NotSaisieSommeil"] : (short?)null;
            item.D_NormeDGI = dataRow["D_NormeDGI"] != DBNull.Value ? (short?)dataRow["D_NormeDGI"] : (short?)null;
            // D_ArchivePeriod and, further down, D_CloturePeriod are DateTime reads placed among
            // integer columns. The whole DateTime is copied, time of day included, with no
            // truncation to a date.
            item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : (DateTime?)null;
            // The five ECNoCloture columns are Int32, unlike the other numbered groups, which are
            // Int16 or DateTime. Using short? here would throw InvalidCastException on every
            // non-null cell.
            item.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture01"] : (int?)null;
            item.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture02"] : (int?)null;
            item.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture03"] : (int?)null;
            item.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture04"] : (int?)null;
            item.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (int?)dataRow["D_ECNoCloture05"] : (int?)null;
            item.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : (DateTime?)null;
            item.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (short?)dataRow["D_MaterialPiece"] : (short?)null;
            item.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (short?)dataRow["D_BudgetAn"] : (short?)null;
            item.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : (decimal?)null;
            item.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : (string)null;
            item.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : (decimal?)null;
            item.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : (string)null;
            item.D_FinexKap = dataRow["D_FinexKap"] != DBNull.Value ? (short?)dataRow["D_FinexKap"] : (short?)null;
            item.JO_NumFinexKap = dataRow["JO_NumFinexKap"] != DBNull.Value ? (string)dataRow["JO_NumFinexKap"] : (string)null;
            item.PI_NoFinexKap = dataRow["PI_NoFinexKap"] != DBNull.Value ? (int?)dataRow["PI_NoFinexKap"] : (int?)null;
            // These two string reads end the region. A column appended after them also needs a
            // case at the matching place in GetSqlParameter, or a request for its parameter
            // returns null.
            item.D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? (string)dataRow["D_Facebook"] : (string)null;
            item.D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? (string)dataRow["D_LinkedIn"] : (string)null;

            #endregion

            // The flag is cleared only after all 133 assignments have run. If any cast above
            // throws, this line is skipped, and the partly filled object is never returned because
            // the exception leaves the method first.
            item.IsInitializing = false;

            // Each call creates a new instance, so two calls on the same row give two separate
            // objects.
            return item;
        }

		/// <summary>
		/// Builds a SqlParameter for one column of item, chosen by fieldName. The string switch
		/// compares ordinally and is case-sensitive, so "d_ville" or " D_Ville" fall to default and
		/// return null. Example: "D_Delai" with item.D_Delai = 30 gives a SmallInt parameter
		/// holding a boxed short 30; with D_Delai null, the value is DBNull.Value. item is read
		/// only inside a matching case.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
        {
            // The parameter is created before the switch runs, so an unmatched name still
            // allocates one, which the default branch then drops.
            var sqlParam = new SqlParameter();
            // Only the parameter name goes through RemoveDiacritics; the switch compares the
            // unmodified fieldName. The "@" is added here, so callers pass the bare column name. A
            // name that already starts with "@" matches no case.
            sqlParam.ParameterName = string.Format("@{0}", fieldName.RemoveDiacritics());
            // Each case sets SqlDbType explicitly instead of letting ADO.NET infer it from Value,
            // so a parameter whose value is DBNull still carries the column's type.
            switch (fieldName)
            {
                // Every case has the same three steps: set the type, test the property for null,
                // and assign either DBNull.Value or the value. DBNull.Value is needed because
                // SqlClient treats a parameter whose Value is C# null as not supplied, and the
                // command then fails instead of writing NULL.
                case "D_RaisonSoc":
                    // No Size is set for VarChar parameters, so SqlParameter infers it from the
                    // length of the value. The text is sent as it is, with no truncation here to
                    // fit the column.
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    // For string properties only null counts as missing; an empty string is sent
                    // as an empty VarChar, not as NULL.
                    if (item.D_RaisonSoc == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RaisonSoc;
                    break;
                // The order of cases does not affect which one runs, because a string switch
                // selects by value. The order only mirrors GetObjectFromDataRow so the two lists
                // can be compared line by line.
                case "D_Profession":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Profession == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Profession;
                    break;
                case "D_Adresse":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Adresse == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Adresse;
                    break;
                case "D_Complement":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Complement == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Complement;
                    break;
                case "D_CodePostal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodePostal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CodePostal;
                    break;
                case "D_Ville":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ville == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Ville;
                    break;
                case "D_CodeRegion":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeRegion == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CodeRegion;
                    break;
                case "D_Pays":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Pays == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Pays;
                    break;
                case "D_Commentaire":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Commentaire == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Commentaire;
                    break;
                case "D_Siret":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Siret == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Siret;
                    break;
                case "D_Ape":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Ape == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Ape;
                    break;
                case "D_Identifiant":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Identifiant == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Identifiant;
                    break;
                // SqlDbType.DateTime has a narrower range than System.DateTime. A property holding
                // DateTime.MinValue passes through here, but the server rejects it when the
                // command executes.
                case "D_DebutExo01":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    // Once the null case is handled, assigning the nullable to the object-typed
                    // Value boxes the underlying DateTime itself, not a DateTime? wrapper. The
                    // same holds for every nullable value type below.
                    if (item.D_DebutExo01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DebutExo01;
                    break;
                case "D_DebutExo02":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DebutExo02;
                    break;
                case "D_DebutExo03":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DebutExo03;
                    break;
                case "D_DebutExo04":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DebutExo04;
                    break;
                case "D_DebutExo05":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DebutExo05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DebutExo05;
                    break;
                case "D_FinExo01":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinExo01;
                    break;
                case "D_FinExo02":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinExo02;
                    break;
                case "D_FinExo03":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinExo03;
                    break;
                case "D_FinExo04":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinExo04;
                    break;
                case "D_FinExo05":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_FinExo05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinExo05;
                    break;
                // SmallInt matches the short? property, so any non-null value is within the
                // SmallInt range by construction and cannot overflow on the way out.
                case "D_LgCg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgCg == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_LgCg;
                    // Every case ends in break and reaches the single return at the end of the
                    // method; only the default branch returns early.
                    break;
                case "D_LgAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_LgAn == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_LgAn;
                    break;
                // D_FormatQtes is a VarChar case among SmallInt cases. Each case's SqlDbType must
                // follow the property type used in GetObjectFromDataRow, or the read and the write
                // of the same column would disagree.
                case "D_FormatQtes":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormatQtes == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FormatQtes;
                    break;
                case "D_CodeTrait":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CodeTrait == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CodeTrait;
                    break;
                case "D_ConfSupp":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ConfSupp == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ConfSupp;
                    break;
                case "D_AnalyseGL01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AnalyseGL01;
                    break;
                case "D_AnalyseGL02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AnalyseGL02;
                    break;
                case "D_AnalyseGL03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnalyseGL03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AnalyseGL03;
                    break;
                case "D_Delai":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Delai == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Delai;
                    break;
                case "D_OuvCompte":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_OuvCompte == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_OuvCompte;
                    break;
                case "D_Budget":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Budget == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Budget;
                    break;
                case "D_SuppEc":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SuppEc == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_SuppEc;
                    break;
                case "D_RegTaxe":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RegTaxe == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RegTaxe;
                    break;
                case "D_Ventil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Ventil == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Ventil;
                    break;
                case "D_Edi":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Edi == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Edi;
                    break;
                // Archivage01 to 05 each need their own case because the switch matches whole
                // strings. There is no pattern that maps a numeric suffix to a property.
                case "D_Archivage01":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Archivage01;
                    break;
                case "D_Archivage02":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Archivage02;
                    break;
                case "D_Archivage03":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Archivage03;
                    break;
                case "D_Archivage04":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Archivage04;
                    break;
                case "D_Archivage05":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_Archivage05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Archivage05;
                    break;
                case "D_RBSupp":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RBSupp == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RBSupp;
                    break;
                case "D_MajImport":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MajImport == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_MajImport;
                    break;
                case "D_SaisCab":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisCab == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_SaisCab;
                    break;
                case "D_TypeValid":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TypeValid == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_TypeValid;
                    break;
                case "D_ImpressZero":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressZero == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ImpressZero;
                    break;
                // Case labels carry the full column name, prefix included, so "DeviseCompte"
                // without the N_ prefix returns null.
                case "N_DeviseCompte":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseCompte == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_DeviseCompte;
                    break;
                case "N_DeviseEquival":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_DeviseEquival == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_DeviseEquival;
                    break;
                case "D_ANSais":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ANSais == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ANSais;
                    break;
                case "JO_NumAN":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumAN == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumAN;
                    break;
                case "CG_NumANOuv":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANOuv == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumANOuv;
                    break;
                case "CG_NumANBenef":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANBenef == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumANBenef;
                    break;
                case "CG_NumANPerte":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumANPerte == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumANPerte;
                    break;
                case "D_TVAEncReg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncReg == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_TVAEncReg;
                    break;
                case "D_TVAEncAffect":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_TVAEncAffect == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_TVAEncAffect;
                    break;
                case "D_DeviseEq":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_DeviseEq == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DeviseEq;
                    break;
                case "D_AnAffect":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AnAffect == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AnAffect;
                    break;
                case "D_ReglPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ReglPiece == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ReglPiece;
                    break;
                case "D_ExtNeg":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ExtNeg == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ExtNeg;
                    break;
                case "D_RapproDevise":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproDevise == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproDevise;
                    break;
                case "D_ImportEqJo":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqJo == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ImportEqJo;
                    break;
                case "D_ImportEqAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportEqAn == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ImportEqAn;
                    break;
                case "CG_NumImportDebit":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportDebit == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumImportDebit;
                    break;
                case "CG_NumImportCredit":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumImportCredit == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumImportCredit;
                    break;
                case "N_Analytique":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_Analytique == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_Analytique;
                    break;
                // VarChar is a non-Unicode type. The string is passed unchanged, and any
                // conversion to the column's character set happens on the server, not in this
                // code.
                case "D_NumDoss":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_NumDoss == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_NumDoss;
                    break;
                case "D_EMail":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMail == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_EMail;
                    break;
                case "D_EMailExpert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailExpert == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_EMailExpert;
                    break;
                case "D_Expert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Expert == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Expert;
                    break;
                case "D_Telephone":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telephone == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Telephone;
                    break;
                case "D_Telecopie":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Telecopie == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Telecopie;
                    break;
                case "D_EMailSoc":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_EMailSoc == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_EMailSoc;
                    break;
                case "D_Site":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Site == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Site;
                    break;
                case "D_AppelTiers":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelTiers == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AppelTiers;
                    break;
                case "D_AppelSection":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_AppelSection == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_AppelSection;
                    break;
                case "D_ProtPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ProtPiece == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ProtPiece;
                    break;
                case "D_NumCont":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NumCont == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_NumCont;
                    break;
                case "D_DateClot":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_DateClot == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_DateClot;
                    break;
                case "D_CompteGTotal":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_CompteGTotal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CompteGTotal;
                    break;
                case "D_RapproRecherche":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproRecherche == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproRecherche;
                    break;
                // Precision and Scale are left at their defaults, so SqlParameter takes them from
                // the value. Example: D_RapproEcart = 12.345m is sent as that decimal, and any
                // fitting to the column's scale happens on the server.
                case "D_RapproEcart":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RapproEcart == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproEcart;
                    break;
                case "CG_NumRappro":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.CG_NumRappro == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.CG_NumRappro;
                    break;
                case "D_RapproContrepartie":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproContrepartie == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproContrepartie;
                    break;
                case "D_ComSens":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSens == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComSens;
                    break;
                case "D_ComType":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComType == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComType;
                    break;
                case "D_ComMoyen":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComMoyen == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComMoyen;
                    break;
                case "D_ComSoft":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ComSoft == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComSoft;
                    break;
                case "D_ComCodeExpert":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_ComCodeExpert == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComCodeExpert;
                    break;
                case "D_ComDateSynchro":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ComDateSynchro == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComDateSynchro;
                    break;
                // UniqueIdentifier takes the Guid unboxed from the nullable property. A null
                // D_ComGUID sends NULL, because no Guid is created anywhere in this method.
                case "D_ComGUID":
                    sqlParam.SqlDbType = SqlDbType.UniqueIdentifier;
                    if (item.D_ComGUID == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ComGUID;
                    break;
                case "D_RapproTypeEcart":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproTypeEcart == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproTypeEcart;
                    break;
                case "D_RapproReport":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_RapproReport == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RapproReport;
                    break;
                case "JO_NumRapproEscCl":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscCl == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumRapproEscCl;
                    break;
                // Int matches the int? properties of the PI_ and ECNoCloture fields, so the full
                // Int32 range can be sent without conversion.
                case "PI_NoRapproEscCl":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscCl == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PI_NoRapproEscCl;
                    break;
                case "JO_NumRapproEscFr":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumRapproEscFr == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumRapproEscFr;
                    break;
                case "PI_NoRapproEscFr":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoRapproEscFr == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PI_NoRapproEscFr;
                    break;
                case "D_GestionIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_GestionIFRS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_GestionIFRS;
                    break;
                case "D_SaisieIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_SaisieIFRS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_SaisieIFRS;
                    break;
                case "N_AnalytiqueIFRS":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.N_AnalytiqueIFRS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.N_AnalytiqueIFRS;
                    break;
                case "JA_NumAN":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumAN == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JA_NumAN;
                    break;
                case "JO_NumANIFRS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumANIFRS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumANIFRS;
                    break;
                case "JA_NumANIFRS":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JA_NumANIFRS == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JA_NumANIFRS;
                    break;
                // D_RappelSoldeMin is sent as Decimal like D_RapproEcart, so its exact decimal
                // value reaches the command without passing through a floating-point type.
                case "D_RappelSoldeMin":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_RappelSoldeMin == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_RappelSoldeMin;
                    break;
                case "D_ImportVentil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImportVentil == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ImportVentil;
                    break;
                case "D_PenalTaux":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_PenalTaux == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_PenalTaux;
                    break;
                case "D_PenalImputation":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_PenalImputation == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_PenalImputation;
                    break;
                // JO_NumPenal and PI_NoPenal are built by separate calls. Asking for one of them
                // produces only that column's parameter, and nothing here keeps the pair together.
                case "JO_NumPenal":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumPenal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumPenal;
                    break;
                case "PI_NoPenal":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoPenal == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PI_NoPenal;
                    break;
                case "JO_NumImpayes":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumImpayes == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumImpayes;
                    break;
                case "PI_NoImpayes":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoImpayes == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PI_NoImpayes;
                    break;
                case "D_ImpressFactRef":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_ImpressFactRef == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ImpressFactRef;
                    break;
                case "D_SeuilTVA":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_SeuilTVA == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_SeuilTVA;
                    break;
                case "D_NotSaisieSommeil":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NotSaisieSommeil == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_NotSaisieSommeil;
                    break;
                case "D_NormeDGI":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_NormeDGI == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_NormeDGI;
                    break;
                case "D_ArchivePeriod":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_ArchivePeriod == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ArchivePeriod;
                    break;
                // D_ECNoCloture01 to 05 are five separate cases, and fieldName must carry the
                // two-digit suffix exactly: "D_ECNoCloture1" returns null.
                case "D_ECNoCloture01":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture01 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ECNoCloture01;
                    break;
                case "D_ECNoCloture02":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture02 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ECNoCloture02;
                    break;
                case "D_ECNoCloture03":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture03 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ECNoCloture03;
                    break;
                case "D_ECNoCloture04":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture04 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ECNoCloture04;
                    break;
                case "D_ECNoCloture05":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.D_ECNoCloture05 == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ECNoCloture05;
                    break;
                case "D_CloturePeriod":
                    sqlParam.SqlDbType = SqlDbType.DateTime;
                    if (item.D_CloturePeriod == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CloturePeriod;
                    break;
                case "D_MaterialPiece":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_MaterialPiece == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_MaterialPiece;
                    break;
                case "D_BudgetAn":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_BudgetAn == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_BudgetAn;
                    break;
                // D_Capital, like the other decimals, passes through with no check on sign or
                // size, so a negative amount is sent exactly as given.
                case "D_Capital":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_Capital == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Capital;
                    break;
                case "D_FormeJuridique":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_FormeJuridique == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FormeJuridique;
                    break;
                case "D_ForfaitImpayes":
                    sqlParam.SqlDbType = SqlDbType.Decimal;
                    if (item.D_ForfaitImpayes == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_ForfaitImpayes;
                    break;
                case "D_CodeOctave":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_CodeOctave == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_CodeOctave;
                    break;
                // D_FinexKap, JO_NumFinexKap and PI_NoFinexKap use three different types,
                // SmallInt, VarChar and Int. These match the short?, string and int? reads of the
                // same columns in GetObjectFromDataRow.
                case "D_FinexKap":
                    sqlParam.SqlDbType = SqlDbType.SmallInt;
                    if (item.D_FinexKap == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_FinexKap;
                    break;
                case "JO_NumFinexKap":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.JO_NumFinexKap == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.JO_NumFinexKap;
                    break;
                case "PI_NoFinexKap":
                    sqlParam.SqlDbType = SqlDbType.Int;
                    if (item.PI_NoFinexKap == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.PI_NoFinexKap;
                    break;
                case "D_Facebook":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_Facebook == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_Facebook;
                    break;
                // This is the last case. A new column needs a case here with the SqlDbType
                // matching its property, plus a matching read in GetObjectFromDataRow, or the two
                // methods will cover different sets of columns.
                case "D_LinkedIn":
                    sqlParam.SqlDbType = SqlDbType.VarChar;
                    if (item.D_LinkedIn == null)
                        sqlParam.Value = DBNull.Value;
                    else
                        sqlParam.Value = item.D_LinkedIn;
                    break;
                // Any name not matched above lands here and returns null instead of throwing. The
                // caller receives null and must handle it before using the result, and the
                // parameter built at the start is discarded.
                default:
                    return null;
            }
            // Reached only after a matching case. The parameter has its name, type and value set,
            // and its Direction is left at the default, so it is an input parameter.
            return sqlParam;
        }
    }
}
