/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, as a table-specific repository
 * on top of the generic SageRepositoryV1 base. GetTableName supplies the table name.
 * GetObjectFromDataRow turns one DataRow into a populated object and turns database NULLs into C#
 * nulls. GetSqlParameter goes the other way: it builds one typed SqlParameter for a named column,
 * taking the value from an object and sending C# nulls as database NULLs. The column names in the
 * two mapping methods match one to one, so a column added to one must also be added to the other.
 */
#region Usings
using System;
using System.Data;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;

using System.Data.Common;
#endregion Usings

namespace Veldevo.SageFramework.Dal._100C_V5.Repository
{
	/// <summary>
	/// Holds no state of its own beyond what the base receives in the constructor. Every method
	/// works only on its arguments, so calls need no particular order.
	/// </summary>
	internal class P_DOSSIERRepository : SageRepositoryV1<P_DOSSIER>
	{
		#region #region Constructor
		/// <summary>
		/// Passes the context straight to the base class. This class never reads or stores the
		/// context itself.
		/// </summary>
		public P_DOSSIERRepository(ISageContext context) : base(context) { }
		#endregion #endregion Constructor

		#region Methods
		/// <summary>
		/// Override that names the table this repository maps. It takes no input and returns the
		/// same literal on every call.
		/// </summary>
		public override string GetTableName()
		{
			// Must match the table's real name in the database, because this literal is the only
			// place the class names the table.
			return "P_DOSSIER";
		}

		/// <summary>
		/// Builds one P_DOSSIER from one row. Each column is read by name, so the row's table must
		/// contain every column listed below, or the DataRow indexer throws before the object is
		/// returned. For each column, a DBNull gives null and any other value is unboxed to the
		/// property's nullable type.
		/// </summary>
		public override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag is raised before any property is set. Whatever P_DOSSIER does with
			// IsInitializing therefore sees every assignment below happen while the flag is true.
			var item = new P_DOSSIER { IsInitializing = true };

			// String columns use a direct cast. A VarChar or Char column already comes back from
			// SqlClient as a boxed string, so the cast only checks the type. DBNull has to be
			// tested first, because casting DBNull.Value to string would throw.
			item.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
			item.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null;
			item.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null;
			item.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null;
			// Read as a string rather than a number, so a value such as "01000" keeps its leading
			// zero exactly as stored.
			item.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
			item.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null;
			item.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
			item.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null;
			item.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
			// Like the other text columns, an empty string in the row stays an empty string. Only
			// DBNull becomes null.
			item.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null;
			item.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null;
			item.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
			// A cast to DateTime? unboxes the object and succeeds only when the boxed value is
			// exactly a DateTime. A SQL datetime column satisfies this. A column that came back as
			// another type would throw InvalidCastException here.
			item.D_DebutExo01 = dataRow["D_DebutExo01"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo01"] : null;
			item.D_DebutExo02 = dataRow["D_DebutExo02"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo02"] : null;
			item.D_DebutExo03 = dataRow["D_DebutExo03"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo03"] : null;
			item.D_DebutExo04 = dataRow["D_DebutExo04"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo04"] : null;
			item.D_DebutExo05 = dataRow["D_DebutExo05"] != DBNull.Value ? (DateTime?)dataRow["D_DebutExo05"] : null;
			// The end columns D_FinExo01 to D_FinExo05 pair with the five start columns above.
			// Both sets are read independently, so a row may have a start without an end or the
			// reverse.
			item.D_FinExo01 = dataRow["D_FinExo01"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo01"] : null;
			item.D_FinExo02 = dataRow["D_FinExo02"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo02"] : null;
			item.D_FinExo03 = dataRow["D_FinExo03"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo03"] : null;
			item.D_FinExo04 = dataRow["D_FinExo04"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo04"] : null;
			item.D_FinExo05 = dataRow["D_FinExo05"] != DBNull.Value ? (DateTime?)dataRow["D_FinExo05"] : null;
			// An Int16? cast needs the boxed value to be exactly a short, as SqlClient returns for
			// a smallint column. Example: a boxed (short)5 gives D_LgCg = 5, and DBNull gives
			// null. A boxed int 5 throws InvalidCastException, because unboxing does not convert
			// between numeric types.
			item.D_LgCg = dataRow["D_LgCg"] != DBNull.Value ? (Int16?)dataRow["D_LgCg"] : null;
			item.D_LgAn = dataRow["D_LgAn"] != DBNull.Value ? (Int16?)dataRow["D_LgAn"] : null;
			item.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
			item.D_CodeTrait = dataRow["D_CodeTrait"] != DBNull.Value ? (Int16?)dataRow["D_CodeTrait"] : null;
			item.D_ConfSupp = dataRow["D_ConfSupp"] != DBNull.Value ? (Int16?)dataRow["D_ConfSupp"] : null;
			// The three AnalyseGL columns are numbered 01 to 03, unlike the five-column groups
			// around them. Each is read separately with the same smallint rule.
			item.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL01"] : null;
			item.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL02"] : null;
			item.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] != DBNull.Value ? (Int16?)dataRow["D_AnalyseGL03"] : null;
			item.D_Delai = dataRow["D_Delai"] != DBNull.Value ? (Int16?)dataRow["D_Delai"] : null;
			item.D_OuvCompte = dataRow["D_OuvCompte"] != DBNull.Value ? (Int16?)dataRow["D_OuvCompte"] : null;
			item.D_Budget = dataRow["D_Budget"] != DBNull.Value ? (Int16?)dataRow["D_Budget"] : null;
			item.D_SuppEc = dataRow["D_SuppEc"] != DBNull.Value ? (Int16?)dataRow["D_SuppEc"] : null;
			item.D_RegTaxe = dataRow["D_RegTaxe"] != DBNull.Value ? (Int16?)dataRow["D_RegTaxe"] : null;
			item.D_Ventil = dataRow["D_Ventil"] != DBNull.Value ? (Int16?)dataRow["D_Ventil"] : null;
			item.D_Edi = dataRow["D_Edi"] != DBNull.Value ? (Int16?)dataRow["D_Edi"] : null;
			// The five Archivage columns follow the same numbered pattern as the Exo dates. Each
			// one is independently nullable.
			item.D_Archivage01 = dataRow["D_Archivage01"] != DBNull.Value ? (Int16?)dataRow["D_Archivage01"] : null;
			item.D_Archivage02 = dataRow["D_Archivage02"] != DBNull.Value ? (Int16?)dataRow["D_Archivage02"] : null;
			item.D_Archivage03 = dataRow["D_Archivage03"] != DBNull.Value ? (Int16?)dataRow["D_Archivage03"] : null;
			item.D_Archivage04 = dataRow["D_Archivage04"] != DBNull.Value ? (Int16?)dataRow["D_Archivage04"] : null;
			item.D_Archivage05 = dataRow["D_Archivage05"] != DBNull.Value ? (Int16?)dataRow["D_Archivage05"] : null;
			item.D_RBSupp = dataRow["D_RBSupp"] != DBNull.Value ? (Int16?)dataRow["D_RBSupp"] : null;
			item.D_MajImport = dataRow["D_MajImport"] != DBNull.Value ? (Int16?)dataRow["D_MajImport"] : null;
			item.D_SaisCab = dataRow["D_SaisCab"] != DBNull.Value ? (Int16?)dataRow["D_SaisCab"] : null;
			item.D_TypeValid = dataRow["D_TypeValid"] != DBNull.Value ? (Int16?)dataRow["D_TypeValid"] : null;
			item.D_ImpressZero = dataRow["D_ImpressZero"] != DBNull.Value ? (Int16?)dataRow["D_ImpressZero"] : null;
			// These two columns have an N_ prefix but are read exactly like the D_ smallint
			// columns. The prefix makes no difference to the mapping.
			item.N_DeviseCompte = dataRow["N_DeviseCompte"] != DBNull.Value ? (Int16?)dataRow["N_DeviseCompte"] : null;
			item.N_DeviseEquival = dataRow["N_DeviseEquival"] != DBNull.Value ? (Int16?)dataRow["N_DeviseEquival"] : null;
			item.D_ANSais = dataRow["D_ANSais"] != DBNull.Value ? (Int16?)dataRow["D_ANSais"] : null;
			// The columns with JO_ and CG_ prefixes are text and keep the string rule. A null here
			// means the row had no value, not an empty string.
			item.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
			item.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
			item.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
			item.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
			// These two smallint columns are separate nullable values. Neither is derived from the
			// other during mapping.
			item.D_TVAEncReg = dataRow["D_TVAEncReg"] != DBNull.Value ? (Int16?)dataRow["D_TVAEncReg"] : null;
			item.D_TVAEncAffect = dataRow["D_TVAEncAffect"] != DBNull.Value ? (Int16?)dataRow["D_TVAEncAffect"] : null;
			item.D_DeviseEq = dataRow["D_DeviseEq"] != DBNull.Value ? (Int16?)dataRow["D_DeviseEq"] : null;
			item.D_AnAffect = dataRow["D_AnAffect"] != DBNull.Value ? (Int16?)dataRow["D_AnAffect"] : null;
			item.D_ReglPiece = dataRow["D_ReglPiece"] != DBNull.Value ? (Int16?)dataRow["D_ReglPiece"] : null;
			item.D_ExtNeg = dataRow["D_ExtNeg"] != DBNull.Value ? (Int16?)dataRow["D_ExtNeg"] : null;
			item.D_RapproDevise = dataRow["D_RapproDevise"] != DBNull.Value ? (Int16?)dataRow["D_RapproDevise"] : null;
			item.D_ImportEqJo = dataRow["D_ImportEqJo"] != DBNull.Value ? (Int16?)dataRow["D_ImportEqJo"] : null;
			item.D_ImportEqAn = dataRow["D_ImportEqAn"] != DBNull.Value ? (Int16?)dataRow["D_ImportEqAn"] : null;
			item.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
			item.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
			item.N_Analytique = dataRow["N_Analytique"] != DBNull.Value ? (Int16?)dataRow["N_Analytique"] : null;
			// D_NumDoss is text, not a number, even though it sits among the numeric settings. Any
			// numeric handling has to happen after mapping.
			item.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
			// The contact columns from D_EMail to D_Site are all plain strings. No format check or
			// trimming happens here, so the values arrive exactly as stored.
			item.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null;
			item.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
			item.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null;
			item.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null;
			item.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
			item.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
			item.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null;
			// These smallint columns are read in the same order as in the GetSqlParameter switch.
			// The order has no effect on the result, since every assignment is independent.
			item.D_AppelTiers = dataRow["D_AppelTiers"] != DBNull.Value ? (Int16?)dataRow["D_AppelTiers"] : null;
			item.D_AppelSection = dataRow["D_AppelSection"] != DBNull.Value ? (Int16?)dataRow["D_AppelSection"] : null;
			item.D_ProtPiece = dataRow["D_ProtPiece"] != DBNull.Value ? (Int16?)dataRow["D_ProtPiece"] : null;
			item.D_NumCont = dataRow["D_NumCont"] != DBNull.Value ? (Int16?)dataRow["D_NumCont"] : null;
			// D_DateClot is a single DateTime? on its own, separate from the numbered Exo dates.
			item.D_DateClot = dataRow["D_DateClot"] != DBNull.Value ? (DateTime?)dataRow["D_DateClot"] : null;
			item.D_CompteGTotal = dataRow["D_CompteGTotal"] != DBNull.Value ? (Int16?)dataRow["D_CompteGTotal"] : null;
			item.D_RapproRecherche = dataRow["D_RapproRecherche"] != DBNull.Value ? (Int16?)dataRow["D_RapproRecherche"] : null;
			// Decimal columns unbox to decimal?, which needs the boxed value to be exactly a
			// decimal. SqlClient returns decimal and money columns that way. A float column would
			// come back as a double and throw here.
			item.D_RapproEcart = dataRow["D_RapproEcart"] != DBNull.Value ? (decimal?)dataRow["D_RapproEcart"] : null;
			item.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
			item.D_RapproContrepartie = dataRow["D_RapproContrepartie"] != DBNull.Value ? (Int16?)dataRow["D_RapproContrepartie"] : null;
			item.D_ComSens = dataRow["D_ComSens"] != DBNull.Value ? (Int16?)dataRow["D_ComSens"] : null;
			item.D_ComType = dataRow["D_ComType"] != DBNull.Value ? (Int16?)dataRow["D_ComType"] : null;
			item.D_ComMoyen = dataRow["D_ComMoyen"] != DBNull.Value ? (Int16?)dataRow["D_ComMoyen"] : null;
			item.D_ComSoft = dataRow["D_ComSoft"] != DBNull.Value ? (Int16?)dataRow["D_ComSoft"] : null;
			item.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
			item.D_ComDateSynchro = dataRow["D_ComDateSynchro"] != DBNull.Value ? (DateTime?)dataRow["D_ComDateSynchro"] : null;
			// A uniqueidentifier column comes back as a boxed Guid, which unboxes to Guid?. DBNull
			// gives null, not Guid.Empty.
			item.D_ComGUID = dataRow["D_ComGUID"] != DBNull.Value ? (Guid?)dataRow["D_ComGUID"] : null;
			item.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] != DBNull.Value ? (Int16?)dataRow["D_RapproTypeEcart"] : null;
			item.D_RapproReport = dataRow["D_RapproReport"] != DBNull.Value ? (Int16?)dataRow["D_RapproReport"] : null;
			item.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
			// The PI_No columns unbox to Int32?. The boxed value must be an int, as for a SQL int
			// column. A smallint there would throw, because short and int are not interchangeable
			// when unboxing.
			item.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] != DBNull.Value ? (Int32?)dataRow["PI_NoRapproEscCl"] : null;
			item.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
			item.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] != DBNull.Value ? (Int32?)dataRow["PI_NoRapproEscFr"] : null;
			// The three IFRS-related columns are smallints handled exactly like the other flags.
			// The only dependency between them is any that P_DOSSIER itself enforces.
			item.D_GestionIFRS = dataRow["D_GestionIFRS"] != DBNull.Value ? (Int16?)dataRow["D_GestionIFRS"] : null;
			item.D_SaisieIFRS = dataRow["D_SaisieIFRS"] != DBNull.Value ? (Int16?)dataRow["D_SaisieIFRS"] : null;
			item.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] != DBNull.Value ? (Int16?)dataRow["N_AnalytiqueIFRS"] : null;
			item.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
			item.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
			item.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
			// These money-like values keep the full decimal the row holds. No rounding happens in
			// this method.
			item.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] != DBNull.Value ? (decimal?)dataRow["D_RappelSoldeMin"] : null;
			item.D_ImportVentil = dataRow["D_ImportVentil"] != DBNull.Value ? (Int16?)dataRow["D_ImportVentil"] : null;
			item.D_PenalTaux = dataRow["D_PenalTaux"] != DBNull.Value ? (decimal?)dataRow["D_PenalTaux"] : null;
			item.D_PenalImputation = dataRow["D_PenalImputation"] != DBNull.Value ? (Int16?)dataRow["D_PenalImputation"] : null;
			item.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
			item.PI_NoPenal = dataRow["PI_NoPenal"] != DBNull.Value ? (Int32?)dataRow["PI_NoPenal"] : null;
			item.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
			item.PI_NoImpayes = dataRow["PI_NoImpayes"] != DBNull.Value ? (Int32?)dataRow["PI_NoImpayes"] : null;
			item.D_ImpressFactRef = dataRow["D_ImpressFactRef"] != DBNull.Value ? (Int16?)dataRow["D_ImpressFactRef"] : null;
			// D_SeuilTVA uses the decimal rule. A stored zero stays 0m and is kept apart from a
			// NULL, which becomes null.
			item.D_SeuilTVA = dataRow["D_SeuilTVA"] != DBNull.Value ? (decimal?)dataRow["D_SeuilTVA"] : null;
			item.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] != DBNull.Value ? (Int16?)dataRow["D_NotSaisieSommeil"] : null;
			// D_ArchivePeriod is a nullable DateTime read apart from the Archivage smallint flags
			// above. The two are never combined.
			item.D_ArchivePeriod = dataRow["D_ArchivePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_ArchivePeriod"] : null;
			// The five ECNoCloture columns are Int32?, not Int16?, so they need a SQL int column.
			// This differs from the smallint pattern of the other numbered groups.
			item.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] != DBNull.Value ? (Int32?)dataRow["D_ECNoCloture01"] : null;
			item.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] != DBNull.Value ? (Int32?)dataRow["D_ECNoCloture02"] : null;
			item.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] != DBNull.Value ? (Int32?)dataRow["D_ECNoCloture03"] : null;
			item.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] != DBNull.Value ? (Int32?)dataRow["D_ECNoCloture04"] : null;
			item.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] != DBNull.Value ? (Int32?)dataRow["D_ECNoCloture05"] : null;
			// D_CloturePeriod is read with the same DateTime? rule, independent of the ECNoCloture
			// numbers.
			item.D_CloturePeriod = dataRow["D_CloturePeriod"] != DBNull.Value ? (DateTime?)dataRow["D_CloturePeriod"] : null;
			item.D_MaterialPiece = dataRow["D_MaterialPiece"] != DBNull.Value ? (Int16?)dataRow["D_MaterialPiece"] : null;
			item.D_BudgetAn = dataRow["D_BudgetAn"] != DBNull.Value ? (Int16?)dataRow["D_BudgetAn"] : null;
			// D_Capital keeps its decimal scale from the database. For example, a stored 1500.00
			// arrives as 1500.00m.
			item.D_Capital = dataRow["D_Capital"] != DBNull.Value ? (decimal?)dataRow["D_Capital"] : null;
			item.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
			item.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] != DBNull.Value ? (decimal?)dataRow["D_ForfaitImpayes"] : null;
			// These text columns follow the string rule. An absent value in the database shows up
			// only as null.
			item.D_CodeOctave = dataRow["D_CodeOctave"] != DBNull.Value ? (string)dataRow["D_CodeOctave"] : null;
			item.D_Facebook = dataRow["D_Facebook"] != DBNull.Value ? (string)dataRow["D_Facebook"] : null;
			item.D_LinkedIn = dataRow["D_LinkedIn"] != DBNull.Value ? (string)dataRow["D_LinkedIn"] : null;
			// The last smallint flags follow the same unboxing rule. A value outside the short
			// range cannot reach this point, because the column type already limits it.
			item.D_UpdateDevise = dataRow["D_UpdateDevise"] != DBNull.Value ? (Int16?)dataRow["D_UpdateDevise"] : null;
			item.D_UpdateDeviseSaisie = dataRow["D_UpdateDeviseSaisie"] != DBNull.Value ? (Int16?)dataRow["D_UpdateDeviseSaisie"] : null;
			item.D_Laf = dataRow["D_Laf"] != DBNull.Value ? (Int16?)dataRow["D_Laf"] : null;
			item.D_PasEcriture = dataRow["D_PasEcriture"] != DBNull.Value ? (decimal?)dataRow["D_PasEcriture"] : null;
			// D_Logo is a Guid?, so a logo is referenced by identifier here and not stored as
			// bytes in this row.
			item.D_Logo = dataRow["D_Logo"] != DBNull.Value ? (Guid?)dataRow["D_Logo"] : null;

			// The flag is lowered only after every column is assigned. If any read above throws,
			// the method leaves before this line and the half-filled object is never returned.
			item.IsInitializing = false;
			// The caller receives a new instance for each row, so objects built from the same row
			// are never shared.
			return item;
		}

		/// <summary>
		/// Builds one SqlParameter for the column named by fieldName, taking its value from item.
		/// The match on the name is exact and case-sensitive: "D_Ville" matches, "d_ville" does
		/// not. A name with no case returns null. For a known name, item must not be null, because
		/// the matching case reads its property.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
		{
			// The parameter is created before the name is checked, so an unknown field still
			// allocates one. That parameter is dropped when the default case returns null.
			var result = new SqlParameter();
			// The name is the field name passed through TextHelper.RemoveDiacritics with "@" in
			// front. Any SQL text that refers to this parameter must use the name built the same
			// way, or SqlClient cannot bind it.
			result.ParameterName = String.Format("@{0}", TextHelper.RemoveDiacritics(fieldName));
			// The switch tests the original fieldName, not the cleaned name used for
			// ParameterName. The case labels must therefore match the raw column names exactly as
			// written in GetObjectFromDataRow.
			switch (fieldName)
			{
				// Text columns get SqlDbType.VarChar. No Size is set, so SqlClient takes the
				// length from the string it sends. Setting the type explicitly stops SqlClient
				// from choosing NVarChar from the .NET string.
				case "D_RaisonSoc":
					result.SqlDbType = SqlDbType.VarChar;
					// A C# null Value would not be sent as SQL NULL by SqlClient, so each case
					// swaps null for DBNull.Value. The explicit SqlDbType stays in place, so the
					// NULL keeps the column's type.
					if (item.D_RaisonSoc == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RaisonSoc;
				// Each case ends in break, so control reaches the shared return of the filled
				// parameter at the end. Only the default case returns early.
				break;
				case "D_Profession":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Profession == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Profession;
				break;
				case "D_Adresse":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Adresse == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Adresse;
				break;
				case "D_Complement":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Complement == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Complement;
				break;
				case "D_CodePostal":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodePostal == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CodePostal;
				break;
				case "D_Ville":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Ville == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Ville;
				break;
				case "D_CodeRegion":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodeRegion == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CodeRegion;
				break;
				case "D_Pays":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Pays == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Pays;
				break;
				case "D_Commentaire":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Commentaire == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Commentaire;
				break;
				case "D_Siret":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Siret == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Siret;
				break;
				case "D_Ape":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Ape == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Ape;
				break;
				case "D_Identifiant":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Identifiant == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Identifiant;
				break;
				// DateTime properties map to SqlDbType.DateTime. SQL datetime accepts years 1753
				// to 9999, so a value outside that range, such as DateTime.MinValue, is rejected
				// when the command runs, not here.
				case "D_DebutExo01":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DebutExo01 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DebutExo01;
				break;
				case "D_DebutExo02":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DebutExo02 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DebutExo02;
				break;
				case "D_DebutExo03":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DebutExo03 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DebutExo03;
				break;
				case "D_DebutExo04":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DebutExo04 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DebutExo04;
				break;
				case "D_DebutExo05":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DebutExo05 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DebutExo05;
				break;
				// The end dates mirror the start dates, one case per column. A field missing here
				// would make GetSqlParameter return null for that name while GetObjectFromDataRow
				// still reads it.
				case "D_FinExo01":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_FinExo01 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FinExo01;
				break;
				case "D_FinExo02":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_FinExo02 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FinExo02;
				break;
				case "D_FinExo03":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_FinExo03 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FinExo03;
				break;
				case "D_FinExo04":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_FinExo04 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FinExo04;
				break;
				case "D_FinExo05":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_FinExo05 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FinExo05;
				break;
				// Int16? values map to SqlDbType.SmallInt. Its range of -32768 to 32767 is the
				// same as short, so any non-null value fits. Assigning a non-null Int16? to Value
				// boxes the underlying short, not the nullable wrapper.
				case "D_LgCg":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_LgCg == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_LgCg;
				break;
				case "D_LgAn":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_LgAn == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_LgAn;
				break;
				// D_FormatQtes is text among the smallint cases, so it takes VarChar like the
				// other string properties. The parameter type follows the property type, not the
				// position in the list.
				case "D_FormatQtes":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_FormatQtes == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FormatQtes;
				break;
				case "D_CodeTrait":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_CodeTrait == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CodeTrait;
				break;
				case "D_ConfSupp":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ConfSupp == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ConfSupp;
				break;
				case "D_AnalyseGL01":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL01 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AnalyseGL01;
				break;
				case "D_AnalyseGL02":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL02 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AnalyseGL02;
				break;
				case "D_AnalyseGL03":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL03 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AnalyseGL03;
				break;
				case "D_Delai":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Delai == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Delai;
				break;
				case "D_OuvCompte":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_OuvCompte == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_OuvCompte;
				break;
				case "D_Budget":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Budget == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Budget;
				break;
				case "D_SuppEc":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SuppEc == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_SuppEc;
				break;
				case "D_RegTaxe":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RegTaxe == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RegTaxe;
				break;
				case "D_Ventil":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Ventil == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Ventil;
				break;
				case "D_Edi":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Edi == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Edi;
				break;
				case "D_Archivage01":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage01 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Archivage01;
				break;
				case "D_Archivage02":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage02 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Archivage02;
				break;
				case "D_Archivage03":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage03 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Archivage03;
				break;
				case "D_Archivage04":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage04 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Archivage04;
				break;
				case "D_Archivage05":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage05 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Archivage05;
				break;
				case "D_RBSupp":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RBSupp == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RBSupp;
				break;
				case "D_MajImport":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_MajImport == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_MajImport;
				break;
				case "D_SaisCab":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SaisCab == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_SaisCab;
				break;
				case "D_TypeValid":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TypeValid == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_TypeValid;
				break;
				case "D_ImpressZero":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImpressZero == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ImpressZero;
				break;
				// The N_ columns use SmallInt exactly like the D_ flags. The prefix has no effect
				// on the parameter built.
				case "N_DeviseCompte":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.N_DeviseCompte == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.N_DeviseCompte;
				break;
				case "N_DeviseEquival":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.N_DeviseEquival == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.N_DeviseEquival;
				break;
				case "D_ANSais":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ANSais == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ANSais;
				break;
				case "JO_NumAN":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumAN == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumAN;
				break;
				case "CG_NumANOuv":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANOuv == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumANOuv;
				break;
				case "CG_NumANBenef":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANBenef == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumANBenef;
				break;
				case "CG_NumANPerte":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANPerte == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumANPerte;
				break;
				// Each smallint case repeats the same three steps: set the type, swap null for
				// DBNull, assign the value. A new column of this kind needs the same steps.
				case "D_TVAEncReg":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TVAEncReg == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_TVAEncReg;
				break;
				case "D_TVAEncAffect":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TVAEncAffect == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_TVAEncAffect;
				break;
				case "D_DeviseEq":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_DeviseEq == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DeviseEq;
				break;
				case "D_AnAffect":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnAffect == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AnAffect;
				break;
				case "D_ReglPiece":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ReglPiece == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ReglPiece;
				break;
				case "D_ExtNeg":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ExtNeg == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ExtNeg;
				break;
				case "D_RapproDevise":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproDevise == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproDevise;
				break;
				case "D_ImportEqJo":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportEqJo == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ImportEqJo;
				break;
				case "D_ImportEqAn":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportEqAn == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ImportEqAn;
				break;
				// These two account-number columns are strings and use VarChar. Their values are
				// sent as text exactly as held on the item.
				case "CG_NumImportDebit":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumImportDebit == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumImportDebit;
				break;
				case "CG_NumImportCredit":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumImportCredit == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumImportCredit;
				break;
				case "N_Analytique":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Analytique == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.N_Analytique;
				break;
				case "D_NumDoss":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_NumDoss == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_NumDoss;
				break;
				// The contact fields are all VarChar. An empty string is sent as an empty string,
				// and only null becomes SQL NULL.
				case "D_EMail":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMail == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_EMail;
				break;
				case "D_EMailExpert":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMailExpert == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_EMailExpert;
				break;
				case "D_Expert":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Expert == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Expert;
				break;
				case "D_Telephone":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Telephone == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Telephone;
				break;
				case "D_Telecopie":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Telecopie == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Telecopie;
				break;
				case "D_EMailSoc":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMailSoc == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_EMailSoc;
				break;
				case "D_Site":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Site == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Site;
				break;
				// These smallint cases match the smallint columns read in GetObjectFromDataRow, so
				// a round trip keeps their short values unchanged.
				case "D_AppelTiers":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AppelTiers == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AppelTiers;
				break;
				case "D_AppelSection":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AppelSection == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_AppelSection;
				break;
				case "D_ProtPiece":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ProtPiece == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ProtPiece;
				break;
				case "D_NumCont":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_NumCont == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_NumCont;
				break;
				// D_DateClot uses the same datetime range rule as the Exo dates.
				case "D_DateClot":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_DateClot == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_DateClot;
				break;
				case "D_CompteGTotal":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_CompteGTotal == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CompteGTotal;
				break;
				case "D_RapproRecherche":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproRecherche == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproRecherche;
				break;
				// Decimal properties map to SqlDbType.Decimal without Precision or Scale, so
				// SqlClient derives them from each value. For example, 12.50m is sent with scale
				// 2.
				case "D_RapproEcart":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_RapproEcart == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproEcart;
				break;
				case "CG_NumRappro":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumRappro == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.CG_NumRappro;
				break;
				case "D_RapproContrepartie":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproContrepartie == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproContrepartie;
				break;
				case "D_ComSens":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComSens == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComSens;
				break;
				case "D_ComType":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComType == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComType;
				break;
				case "D_ComMoyen":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComMoyen == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComMoyen;
				break;
				case "D_ComSoft":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComSoft == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComSoft;
				break;
				case "D_ComCodeExpert":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_ComCodeExpert == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComCodeExpert;
				break;
				case "D_ComDateSynchro":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_ComDateSynchro == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComDateSynchro;
				break;
				// Guid properties map to SqlDbType.UniqueIdentifier. A null Guid? becomes SQL NULL
				// rather than Guid.Empty, matching how the row reader turns NULL back into null.
				case "D_ComGUID":
					result.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.D_ComGUID == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ComGUID;
				break;
				case "D_RapproTypeEcart":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproTypeEcart == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproTypeEcart;
				break;
				case "D_RapproReport":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproReport == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RapproReport;
				break;
				case "JO_NumRapproEscCl":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumRapproEscCl == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumRapproEscCl;
				break;
				// Int32? properties map to SqlDbType.Int, the counterpart of the Int32? unboxing
				// in GetObjectFromDataRow. Mixing up Int and SmallInt here would send a value the
				// column may not accept.
				case "PI_NoRapproEscCl":
					result.SqlDbType = SqlDbType.Int;
					if (item.PI_NoRapproEscCl == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.PI_NoRapproEscCl;
				break;
				case "JO_NumRapproEscFr":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumRapproEscFr == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumRapproEscFr;
				break;
				case "PI_NoRapproEscFr":
					result.SqlDbType = SqlDbType.Int;
					if (item.PI_NoRapproEscFr == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.PI_NoRapproEscFr;
				break;
				// The IFRS flags are SmallInt like the other settings, and no case links them to
				// one another.
				case "D_GestionIFRS":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_GestionIFRS == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_GestionIFRS;
				break;
				case "D_SaisieIFRS":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SaisieIFRS == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_SaisieIFRS;
				break;
				case "N_AnalytiqueIFRS":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.N_AnalytiqueIFRS == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.N_AnalytiqueIFRS;
				break;
				case "JA_NumAN":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JA_NumAN == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JA_NumAN;
				break;
				case "JO_NumANIFRS":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumANIFRS == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumANIFRS;
				break;
				case "JA_NumANIFRS":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JA_NumANIFRS == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JA_NumANIFRS;
				break;
				// D_RappelSoldeMin is sent as a Decimal. It keeps the scale of the value, because
				// no Scale is set on the parameter.
				case "D_RappelSoldeMin":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_RappelSoldeMin == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_RappelSoldeMin;
				break;
				case "D_ImportVentil":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportVentil == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ImportVentil;
				break;
				// D_PenalTaux is sent as a Decimal exactly as stored on the item. The parameter
				// applies no rounding or percentage conversion.
				case "D_PenalTaux":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_PenalTaux == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_PenalTaux;
				break;
				case "D_PenalImputation":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_PenalImputation == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_PenalImputation;
				break;
				case "JO_NumPenal":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumPenal == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumPenal;
				break;
				case "PI_NoPenal":
					result.SqlDbType = SqlDbType.Int;
					if (item.PI_NoPenal == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.PI_NoPenal;
				break;
				case "JO_NumImpayes":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumImpayes == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.JO_NumImpayes;
				break;
				case "PI_NoImpayes":
					result.SqlDbType = SqlDbType.Int;
					if (item.PI_NoImpayes == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.PI_NoImpayes;
				break;
				case "D_ImpressFactRef":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImpressFactRef == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ImpressFactRef;
				break;
				case "D_SeuilTVA":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_SeuilTVA == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_SeuilTVA;
				break;
				case "D_NotSaisieSommeil":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_NotSaisieSommeil == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_NotSaisieSommeil;
				break;
				case "D_ArchivePeriod":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_ArchivePeriod == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ArchivePeriod;
				break;
				// The five ECNoCloture cases use SqlDbType.Int, as their properties are Int32?.
				// This matches the reader, which unboxes them as Int32?.
				case "D_ECNoCloture01":
					result.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture01 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ECNoCloture01;
				break;
				case "D_ECNoCloture02":
					result.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture02 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ECNoCloture02;
				break;
				case "D_ECNoCloture03":
					result.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture03 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ECNoCloture03;
				break;
				case "D_ECNoCloture04":
					result.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture04 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ECNoCloture04;
				break;
				case "D_ECNoCloture05":
					result.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture05 == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ECNoCloture05;
				break;
				// D_CloturePeriod uses SqlDbType.DateTime and is subject to the same range limits
				// as the other date columns.
				case "D_CloturePeriod":
					result.SqlDbType = SqlDbType.DateTime;
					if (item.D_CloturePeriod == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CloturePeriod;
				break;
				case "D_MaterialPiece":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_MaterialPiece == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_MaterialPiece;
				break;
				case "D_BudgetAn":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_BudgetAn == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_BudgetAn;
				break;
				// For D_Capital = 1500.00m, this case sets SqlDbType.Decimal and Value to the
				// boxed 1500.00m. A null D_Capital gives DBNull.Value with the same Decimal type.
				case "D_Capital":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_Capital == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Capital;
				break;
				case "D_FormeJuridique":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_FormeJuridique == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_FormeJuridique;
				break;
				case "D_ForfaitImpayes":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_ForfaitImpayes == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_ForfaitImpayes;
				break;
				case "D_CodeOctave":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodeOctave == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_CodeOctave;
				break;
				// These text cases use VarChar like every string property. The parameter does no
				// URL or format check.
				case "D_Facebook":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_Facebook == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Facebook;
				break;
				case "D_LinkedIn":
					result.SqlDbType = SqlDbType.VarChar;
					if (item.D_LinkedIn == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_LinkedIn;
				break;
				case "D_UpdateDevise":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_UpdateDevise == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_UpdateDevise;
				break;
				case "D_UpdateDeviseSaisie":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_UpdateDeviseSaisie == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_UpdateDeviseSaisie;
				break;
				case "D_Laf":
					result.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Laf == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Laf;
				break;
				// D_PasEcriture is the last Decimal case and follows the same null and scale
				// handling as the other decimals.
				case "D_PasEcriture":
					result.SqlDbType = SqlDbType.Decimal;
					if (item.D_PasEcriture == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_PasEcriture;
				break;
				// D_Logo is the last mapped field. It sends a Guid or SQL NULL, mirroring the
				// final read in GetObjectFromDataRow.
				case "D_Logo":
					result.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.D_Logo == null)
						result.Value = System.DBNull.Value;
					else
						result.Value = item.D_Logo;
				break;
				// Any name not listed above ends up here, including one that differs only by
				// letter case or has extra spaces.
				default:
					// A null result means the field is unknown to this repository, and no
					// parameter is produced. Callers must check for null before adding the result
					// to a command.
					return null;
			}
			// Reached only after a matching case has set both SqlDbType and Value, so the returned
			// parameter is complete apart from its Size.
			return result;
		}
		#endregion Methods
	}
}
