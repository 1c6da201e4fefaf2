/*
 * Maps rows of the P_DOSSIER table to P_DOSSIER objects and back, supplying the three hooks that
 * the SageRepository<P_DOSSIER> base class declares. GetTableName fixes which table the column
 * names below belong to. GetObjectFromDataRow reads each listed column of one DataRow by name,
 * turns DBNull into null and unboxes everything else into the object's nullable properties, while
 * the object's IsInitializing flag is held true. GetSqlParameter works in the other direction, one
 * field at a time: from a column name it builds a SqlParameter with a fixed SqlDbType and the
 * matching property value, or DBNull when that property is null. The class declares no fields, so
 * every method works only from its arguments.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SageFramework2.Dal.Repositories;
using SageFramework2.Tools;
using Veldevo.SageFramework.Dal.Interface;

namespace SageFramework2.Dal.I7_70
{
	// Classe de collection pour P_DOSSIER
	internal class P_DOSSIERRepository : SageRepository<P_DOSSIER>
	{
		/// <summary>
		/// The context goes straight to the SageRepository base constructor and is not kept here,
		/// so nothing in this class depends on per-instance state of its own.
		/// </summary>
		public P_DOSSIERRepository(ISageContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns a constant, so the table name is the same whatever context the repository was
		/// built with. The column names read and matched in the two methods below are the ones this
		/// table has to expose.
		/// </summary>
		protected override string GetTableName()
		{
			return "P_DOSSIER";
		}

		/// <summary>
		/// Builds one new P_DOSSIER from one row. Each column is read through the DataRow string
		/// indexer, so the row's table must contain every listed column. A missing column makes the
		/// indexer throw ArgumentException, and no object is returned. A DBNull cell becomes null.
		/// Any other cell is unboxed with an explicit cast, which needs the cell's runtime type to
		/// match the cast type exactly.
		/// </summary>
		protected override P_DOSSIER GetObjectFromDataRow(DataRow dataRow)
		{
			// The flag is switched on in the object initializer, before any property is assigned,
			// and stays on until all the assignments below are done. If it were set later, the
			// property setters would run with the flag off.
			P_DOSSIER objet = new P_DOSSIER() {IsInitializing = true};

			// String columns use the form "not DBNull ? cast : null", while the other types use
			// "DBNull ? null : cast". Both give null for DBNull and the cell value otherwise. A
			// cell that held a boxed int instead of a string would make the (string) cast throw
			// InvalidCastException.
			objet.D_RaisonSoc = dataRow["D_RaisonSoc"] != DBNull.Value ? (string)dataRow["D_RaisonSoc"] : null;
			objet.D_Profession = dataRow["D_Profession"] != DBNull.Value ? (string)dataRow["D_Profession"] : null;
			objet.D_Adresse = dataRow["D_Adresse"] != DBNull.Value ? (string)dataRow["D_Adresse"] : null;
			objet.D_Complement = dataRow["D_Complement"] != DBNull.Value ? (string)dataRow["D_Complement"] : null;
			objet.D_CodePostal = dataRow["D_CodePostal"] != DBNull.Value ? (string)dataRow["D_CodePostal"] : null;
			objet.D_Ville = dataRow["D_Ville"] != DBNull.Value ? (string)dataRow["D_Ville"] : null;
			objet.D_CodeRegion = dataRow["D_CodeRegion"] != DBNull.Value ? (string)dataRow["D_CodeRegion"] : null;
			objet.D_Pays = dataRow["D_Pays"] != DBNull.Value ? (string)dataRow["D_Pays"] : null;
			objet.D_Commentaire = dataRow["D_Commentaire"] != DBNull.Value ? (string)dataRow["D_Commentaire"] : null;
			objet.D_Siret = dataRow["D_Siret"] != DBNull.Value ? (string)dataRow["D_Siret"] : null;
			objet.D_Ape = dataRow["D_Ape"] != DBNull.Value ? (string)dataRow["D_Ape"] : null;
			objet.D_Identifiant = dataRow["D_Identifiant"] != DBNull.Value ? (string)dataRow["D_Identifiant"] : null;
			// Date columns unbox to DateTime?. Casting a boxed DateTime directly to DateTime? is
			// allowed, and the nullable type on that branch is what lets the null on the other
			// branch share one result type.
			objet.D_DebutExo01 = dataRow["D_DebutExo01"] == DBNull.Value ? null : (DateTime?)dataRow["D_DebutExo01"];
			objet.D_DebutExo02 = dataRow["D_DebutExo02"] == DBNull.Value ? null : (DateTime?)dataRow["D_DebutExo02"];
			objet.D_DebutExo03 = dataRow["D_DebutExo03"] == DBNull.Value ? null : (DateTime?)dataRow["D_DebutExo03"];
			objet.D_DebutExo04 = dataRow["D_DebutExo04"] == DBNull.Value ? null : (DateTime?)dataRow["D_DebutExo04"];
			objet.D_DebutExo05 = dataRow["D_DebutExo05"] == DBNull.Value ? null : (DateTime?)dataRow["D_DebutExo05"];
			objet.D_FinExo01 = dataRow["D_FinExo01"] == DBNull.Value ? null : (DateTime?)dataRow["D_FinExo01"];
			objet.D_FinExo02 = dataRow["D_FinExo02"] == DBNull.Value ? null : (DateTime?)dataRow["D_FinExo02"];
			objet.D_FinExo03 = dataRow["D_FinExo03"] == DBNull.Value ? null : (DateTime?)dataRow["D_FinExo03"];
			objet.D_FinExo04 = dataRow["D_FinExo04"] == DBNull.Value ? null : (DateTime?)dataRow["D_FinExo04"];
			objet.D_FinExo05 = dataRow["D_FinExo05"] == DBNull.Value ? null : (DateTime?)dataRow["D_FinExo05"];
			// An Int16? cast needs the cell to hold a boxed short, because unboxing never widens
			// or narrows. A column that came back as Int32 would throw InvalidCastException even
			// for a small value such as 3.
			objet.D_LgCg = dataRow["D_LgCg"] == DBNull.Value ? null : (Int16?)dataRow["D_LgCg"];
			objet.D_LgAn = dataRow["D_LgAn"] == DBNull.Value ? null : (Int16?)dataRow["D_LgAn"];
			// D_FormatQtes is read as a string although the columns around it are Int16?. The cast
			// on each line has to follow that column's own type, not its position in the list.
			objet.D_FormatQtes = dataRow["D_FormatQtes"] != DBNull.Value ? (string)dataRow["D_FormatQtes"] : null;
			objet.D_CodeTrait = dataRow["D_CodeTrait"] == DBNull.Value ? null : (Int16?)dataRow["D_CodeTrait"];
			objet.D_ConfSupp = dataRow["D_ConfSupp"] == DBNull.Value ? null : (Int16?)dataRow["D_ConfSupp"];
			objet.D_AnalyseGL01 = dataRow["D_AnalyseGL01"] == DBNull.Value ? null : (Int16?)dataRow["D_AnalyseGL01"];
			objet.D_AnalyseGL02 = dataRow["D_AnalyseGL02"] == DBNull.Value ? null : (Int16?)dataRow["D_AnalyseGL02"];
			objet.D_AnalyseGL03 = dataRow["D_AnalyseGL03"] == DBNull.Value ? null : (Int16?)dataRow["D_AnalyseGL03"];
			objet.D_Delai = dataRow["D_Delai"] == DBNull.Value ? null : (Int16?)dataRow["D_Delai"];
			objet.D_OuvCompte = dataRow["D_OuvCompte"] == DBNull.Value ? null : (Int16?)dataRow["D_OuvCompte"];
			objet.D_Budget = dataRow["D_Budget"] == DBNull.Value ? null : (Int16?)dataRow["D_Budget"];
			objet.D_SuppEc = dataRow["D_SuppEc"] == DBNull.Value ? null : (Int16?)dataRow["D_SuppEc"];
			objet.D_RegTaxe = dataRow["D_RegTaxe"] == DBNull.Value ? null : (Int16?)dataRow["D_RegTaxe"];
			objet.D_Ventil = dataRow["D_Ventil"] == DBNull.Value ? null : (Int16?)dataRow["D_Ventil"];
			objet.D_Edi = dataRow["D_Edi"] == DBNull.Value ? null : (Int16?)dataRow["D_Edi"];
			objet.D_Archivage01 = dataRow["D_Archivage01"] == DBNull.Value ? null : (Int16?)dataRow["D_Archivage01"];
			objet.D_Archivage02 = dataRow["D_Archivage02"] == DBNull.Value ? null : (Int16?)dataRow["D_Archivage02"];
			objet.D_Archivage03 = dataRow["D_Archivage03"] == DBNull.Value ? null : (Int16?)dataRow["D_Archivage03"];
			objet.D_Archivage04 = dataRow["D_Archivage04"] == DBNull.Value ? null : (Int16?)dataRow["D_Archivage04"];
			objet.D_Archivage05 = dataRow["D_Archivage05"] == DBNull.Value ? null : (Int16?)dataRow["D_Archivage05"];
			objet.D_RBSupp = dataRow["D_RBSupp"] == DBNull.Value ? null : (Int16?)dataRow["D_RBSupp"];
			objet.D_MajImport = dataRow["D_MajImport"] == DBNull.Value ? null : (Int16?)dataRow["D_MajImport"];
			objet.D_SaisCab = dataRow["D_SaisCab"] == DBNull.Value ? null : (Int16?)dataRow["D_SaisCab"];
			objet.D_TypeValid = dataRow["D_TypeValid"] == DBNull.Value ? null : (Int16?)dataRow["D_TypeValid"];
			objet.D_ImpressZero = dataRow["D_ImpressZero"] == DBNull.Value ? null : (Int16?)dataRow["D_ImpressZero"];
			objet.N_DeviseCompte = dataRow["N_DeviseCompte"] == DBNull.Value ? null : (Int16?)dataRow["N_DeviseCompte"];
			objet.N_DeviseEquival = dataRow["N_DeviseEquival"] == DBNull.Value ? null : (Int16?)dataRow["N_DeviseEquival"];
			objet.D_ANSais = dataRow["D_ANSais"] == DBNull.Value ? null : (Int16?)dataRow["D_ANSais"];
			objet.JO_NumAN = dataRow["JO_NumAN"] != DBNull.Value ? (string)dataRow["JO_NumAN"] : null;
			objet.CG_NumANOuv = dataRow["CG_NumANOuv"] != DBNull.Value ? (string)dataRow["CG_NumANOuv"] : null;
			objet.CG_NumANBenef = dataRow["CG_NumANBenef"] != DBNull.Value ? (string)dataRow["CG_NumANBenef"] : null;
			objet.CG_NumANPerte = dataRow["CG_NumANPerte"] != DBNull.Value ? (string)dataRow["CG_NumANPerte"] : null;
			objet.D_TVAEncReg = dataRow["D_TVAEncReg"] == DBNull.Value ? null : (Int16?)dataRow["D_TVAEncReg"];
			objet.D_TVAEncAffect = dataRow["D_TVAEncAffect"] == DBNull.Value ? null : (Int16?)dataRow["D_TVAEncAffect"];
			objet.D_DeviseEq = dataRow["D_DeviseEq"] == DBNull.Value ? null : (Int16?)dataRow["D_DeviseEq"];
			objet.D_AnAffect = dataRow["D_AnAffect"] == DBNull.Value ? null : (Int16?)dataRow["D_AnAffect"];
			objet.D_ReglPiece = dataRow["D_ReglPiece"] == DBNull.Value ? null : (Int16?)dataRow["D_ReglPiece"];
			objet.D_ExtNeg = dataRow["D_ExtNeg"] == DBNull.Value ? null : (Int16?)dataRow["D_ExtNeg"];
			objet.D_RapproDevise = dataRow["D_RapproDevise"] == DBNull.Value ? null : (Int16?)dataRow["D_RapproDevise"];
			objet.D_ImportEqJo = dataRow["D_ImportEqJo"] == DBNull.Value ? null : (Int16?)dataRow["D_ImportEqJo"];
			objet.D_ImportEqAn = dataRow["D_ImportEqAn"] == DBNull.Value ? null : (Int16?)dataRow["D_ImportEqAn"];
			objet.CG_NumImportDebit = dataRow["CG_NumImportDebit"] != DBNull.Value ? (string)dataRow["CG_NumImportDebit"] : null;
			objet.CG_NumImportCredit = dataRow["CG_NumImportCredit"] != DBNull.Value ? (string)dataRow["CG_NumImportCredit"] : null;
			objet.N_Analytique = dataRow["N_Analytique"] == DBNull.Value ? null : (Int16?)dataRow["N_Analytique"];
			// D_NumDoss through D_Site are string columns read with the same pattern. An empty
			// string in the database stays an empty string, and only DBNull becomes null.
			objet.D_NumDoss = dataRow["D_NumDoss"] != DBNull.Value ? (string)dataRow["D_NumDoss"] : null;
			objet.D_EMail = dataRow["D_EMail"] != DBNull.Value ? (string)dataRow["D_EMail"] : null;
			objet.D_EMailExpert = dataRow["D_EMailExpert"] != DBNull.Value ? (string)dataRow["D_EMailExpert"] : null;
			objet.D_Expert = dataRow["D_Expert"] != DBNull.Value ? (string)dataRow["D_Expert"] : null;
			objet.D_Telephone = dataRow["D_Telephone"] != DBNull.Value ? (string)dataRow["D_Telephone"] : null;
			objet.D_Telecopie = dataRow["D_Telecopie"] != DBNull.Value ? (string)dataRow["D_Telecopie"] : null;
			objet.D_EMailSoc = dataRow["D_EMailSoc"] != DBNull.Value ? (string)dataRow["D_EMailSoc"] : null;
			objet.D_Site = dataRow["D_Site"] != DBNull.Value ? (string)dataRow["D_Site"] : null;
			objet.D_AppelTiers = dataRow["D_AppelTiers"] == DBNull.Value ? null : (Int16?)dataRow["D_AppelTiers"];
			objet.D_AppelSection = dataRow["D_AppelSection"] == DBNull.Value ? null : (Int16?)dataRow["D_AppelSection"];
			objet.D_ProtPiece = dataRow["D_ProtPiece"] == DBNull.Value ? null : (Int16?)dataRow["D_ProtPiece"];
			objet.D_NumCont = dataRow["D_NumCont"] == DBNull.Value ? null : (Int16?)dataRow["D_NumCont"];
			// D_DateClot is a single date between Int16? columns. SqlClient returns date-type
			// cells as DateTime, so the cast works for a smalldatetime column as well.
			objet.D_DateClot = dataRow["D_DateClot"] == DBNull.Value ? null : (DateTime?)dataRow["D_DateClot"];
			objet.D_CompteGTotal = dataRow["D_CompteGTotal"] == DBNull.Value ? null : (Int16?)dataRow["D_CompteGTotal"];
			objet.D_RapproRecherche = dataRow["D_RapproRecherche"] == DBNull.Value ? null : (Int16?)dataRow["D_RapproRecherche"];
			// D_RapproEcart is unboxed to Decimal? without rounding or conversion, so the object
			// holds whatever decimal value and scale the reader returned for the cell.
			objet.D_RapproEcart = dataRow["D_RapproEcart"] == DBNull.Value ? null : (Decimal?)dataRow["D_RapproEcart"];
			objet.CG_NumRappro = dataRow["CG_NumRappro"] != DBNull.Value ? (string)dataRow["CG_NumRappro"] : null;
			objet.D_RapproContrepartie = dataRow["D_RapproContrepartie"] == DBNull.Value ? null : (Int16?)dataRow["D_RapproContrepartie"];
			objet.D_ComSens = dataRow["D_ComSens"] == DBNull.Value ? null : (Int16?)dataRow["D_ComSens"];
			objet.D_ComType = dataRow["D_ComType"] == DBNull.Value ? null : (Int16?)dataRow["D_ComType"];
			objet.D_ComMoyen = dataRow["D_ComMoyen"] == DBNull.Value ? null : (Int16?)dataRow["D_ComMoyen"];
			objet.D_ComSoft = dataRow["D_ComSoft"] == DBNull.Value ? null : (Int16?)dataRow["D_ComSoft"];
			objet.D_ComCodeExpert = dataRow["D_ComCodeExpert"] != DBNull.Value ? (string)dataRow["D_ComCodeExpert"] : null;
			objet.D_ComDateSynchro = dataRow["D_ComDateSynchro"] == DBNull.Value ? null : (DateTime?)dataRow["D_ComDateSynchro"];
			// D_ComGUID unboxes to Guid?, so the cell must already be a System.Guid, as a
			// uniqueidentifier column yields. A string that only looks like a GUID would fail the
			// cast.
			objet.D_ComGUID = dataRow["D_ComGUID"] == DBNull.Value ? null : (Guid?)dataRow["D_ComGUID"];
			objet.D_RapproTypeEcart = dataRow["D_RapproTypeEcart"] == DBNull.Value ? null : (Int16?)dataRow["D_RapproTypeEcart"];
			objet.D_RapproReport = dataRow["D_RapproReport"] == DBNull.Value ? null : (Int16?)dataRow["D_RapproReport"];
			objet.JO_NumRapproEscCl = dataRow["JO_NumRapproEscCl"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscCl"] : null;
			// The PI_ columns and the D_ECNoCloture series further down are the Int32? reads in
			// this method. Giving one of them the Int16? cast used by its neighbours would make
			// the unboxing throw.
			objet.PI_NoRapproEscCl = dataRow["PI_NoRapproEscCl"] == DBNull.Value ? null : (Int32?)dataRow["PI_NoRapproEscCl"];
			objet.JO_NumRapproEscFr = dataRow["JO_NumRapproEscFr"] != DBNull.Value ? (string)dataRow["JO_NumRapproEscFr"] : null;
			objet.PI_NoRapproEscFr = dataRow["PI_NoRapproEscFr"] == DBNull.Value ? null : (Int32?)dataRow["PI_NoRapproEscFr"];
			objet.D_GestionIFRS = dataRow["D_GestionIFRS"] == DBNull.Value ? null : (Int16?)dataRow["D_GestionIFRS"];
			objet.D_SaisieIFRS = dataRow["D_SaisieIFRS"] == DBNull.Value ? null : (Int16?)dataRow["D_SaisieIFRS"];
			objet.N_AnalytiqueIFRS = dataRow["N_AnalytiqueIFRS"] == DBNull.Value ? null : (Int16?)dataRow["N_AnalytiqueIFRS"];
			objet.JA_NumAN = dataRow["JA_NumAN"] != DBNull.Value ? (string)dataRow["JA_NumAN"] : null;
			objet.JO_NumANIFRS = dataRow["JO_NumANIFRS"] != DBNull.Value ? (string)dataRow["JO_NumANIFRS"] : null;
			objet.JA_NumANIFRS = dataRow["JA_NumANIFRS"] != DBNull.Value ? (string)dataRow["JA_NumANIFRS"] : null;
			// D_RappelSoldeMin, D_PenalTaux and D_SeuilTVA unbox to Decimal?. A cell that arrived
			// as a Double, for example from a float column, would fail here rather than be
			// converted.
			objet.D_RappelSoldeMin = dataRow["D_RappelSoldeMin"] == DBNull.Value ? null : (Decimal?)dataRow["D_RappelSoldeMin"];
			objet.D_ImportVentil = dataRow["D_ImportVentil"] == DBNull.Value ? null : (Int16?)dataRow["D_ImportVentil"];
			objet.D_PenalTaux = dataRow["D_PenalTaux"] == DBNull.Value ? null : (Decimal?)dataRow["D_PenalTaux"];
			objet.D_PenalImputation = dataRow["D_PenalImputation"] == DBNull.Value ? null : (Int16?)dataRow["D_PenalImputation"];
			objet.JO_NumPenal = dataRow["JO_NumPenal"] != DBNull.Value ? (string)dataRow["JO_NumPenal"] : null;
			objet.PI_NoPenal = dataRow["PI_NoPenal"] == DBNull.Value ? null : (Int32?)dataRow["PI_NoPenal"];
			objet.JO_NumImpayes = dataRow["JO_NumImpayes"] != DBNull.Value ? (string)dataRow["JO_NumImpayes"] : null;
			objet.PI_NoImpayes = dataRow["PI_NoImpayes"] == DBNull.Value ? null : (Int32?)dataRow["PI_NoImpayes"];
			objet.D_ImpressFactRef = dataRow["D_ImpressFactRef"] == DBNull.Value ? null : (Int16?)dataRow["D_ImpressFactRef"];
			objet.D_SeuilTVA = dataRow["D_SeuilTVA"] == DBNull.Value ? null : (Decimal?)dataRow["D_SeuilTVA"];
			objet.D_NotSaisieSommeil = dataRow["D_NotSaisieSommeil"] == DBNull.Value ? null : (Int16?)dataRow["D_NotSaisieSommeil"];
			objet.D_NormeDGI = dataRow["D_NormeDGI"] == DBNull.Value ? null : (Int16?)dataRow["D_NormeDGI"];
			objet.D_ArchivePeriod = dataRow["D_ArchivePeriod"] == DBNull.Value ? null : (DateTime?)dataRow["D_ArchivePeriod"];
			// Five numbered columns, 01 to 05, are read one line each. As with the D_DebutExo,
			// D_FinExo and D_Archivage series, every number is its own property, with no array or
			// loop behind them.
			objet.D_ECNoCloture01 = dataRow["D_ECNoCloture01"] == DBNull.Value ? null : (Int32?)dataRow["D_ECNoCloture01"];
			objet.D_ECNoCloture02 = dataRow["D_ECNoCloture02"] == DBNull.Value ? null : (Int32?)dataRow["D_ECNoCloture02"];
			objet.D_ECNoCloture03 = dataRow["D_ECNoCloture03"] == DBNull.Value ? null : (Int32?)dataRow["D_ECNoCloture03"];
			objet.D_ECNoCloture04 = dataRow["D_ECNoCloture04"] == DBNull.Value ? null : (Int32?)dataRow["D_ECNoCloture04"];
			objet.D_ECNoCloture05 = dataRow["D_ECNoCloture05"] == DBNull.Value ? null : (Int32?)dataRow["D_ECNoCloture05"];
			objet.D_CloturePeriod = dataRow["D_CloturePeriod"] == DBNull.Value ? null : (DateTime?)dataRow["D_CloturePeriod"];
			objet.D_MaterialPiece = dataRow["D_MaterialPiece"] == DBNull.Value ? null : (Int16?)dataRow["D_MaterialPiece"];
			objet.D_BudgetAn = dataRow["D_BudgetAn"] == DBNull.Value ? null : (Int16?)dataRow["D_BudgetAn"];
			objet.D_Capital = dataRow["D_Capital"] == DBNull.Value ? null : (Decimal?)dataRow["D_Capital"];
			objet.D_FormeJuridique = dataRow["D_FormeJuridique"] != DBNull.Value ? (string)dataRow["D_FormeJuridique"] : null;
			// This is the last column read. A column that exists in the table but has no line in
			// this method is ignored and leaves its property unset.
			objet.D_ForfaitImpayes = dataRow["D_ForfaitImpayes"] == DBNull.Value ? null : (Decimal?)dataRow["D_ForfaitImpayes"];

			// Cet objet est revenu de la base de données
			objet.IsInitializing = false;
			// Each call returns a fresh instance with the flag cleared. Nothing is cached, so two
			// calls on the same row give two distinct objects.
			return objet;
		}

		/// <summary>
		/// Builds the parameter for one column of item. The switch matches fieldName exactly and
		/// case-sensitively, so "d_raisonsoc" reaches the default branch and the method returns
		/// null instead of throwing. Each known case sets a SqlDbType tied to that column and
		/// copies the matching property, sending DBNull.Value when the property is null.
		/// </summary>
		protected override SqlParameter GetSqlParameter(string fieldName, P_DOSSIER item)
		{
			// The parameter is created before the switch so that its name is set once for every
			// case. On the default branch this instance is dropped and never returned.
			SqlParameter parameter = new SqlParameter();
			// The name is "@" followed by fieldName as returned by StringTool.RemoveDiacritics,
			// while the switch below still matches the untouched fieldName. SQL text that refers
			// to these parameters has to use the transformed name.
			parameter.ParameterName = string.Format("@{0}", StringTool.RemoveDiacritics(fieldName));
			switch (fieldName)
			{
				// A null property is sent as DBNull.Value because SqlClient treats a C# null Value
				// as a parameter that was not supplied, not as SQL NULL. This branch is what makes
				// a null property store NULL.
				case "D_RaisonSoc":
					// VarChar is set without a Size, so SqlClient infers the length from the value
					// itself. For example, "abcd" goes out with length 4, and the column's own
					// width decides whether a longer value fits.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_RaisonSoc == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RaisonSoc;
					break;
				case "D_Profession":
					// VarChar is a non-Unicode type, so text is converted to the database code
					// page on the way in. Characters that the code page lacks do not come back
					// unchanged when the row is read again.
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Profession == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Profession;
					break;
				case "D_Adresse":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Adresse == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Adresse;
					break;
				case "D_Complement":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Complement == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Complement;
					break;
				case "D_CodePostal":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodePostal == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_CodePostal;
					break;
				case "D_Ville":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Ville == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Ville;
					break;
				case "D_CodeRegion":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_CodeRegion == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_CodeRegion;
					break;
				case "D_Pays":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Pays == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Pays;
					break;
				case "D_Commentaire":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Commentaire == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Commentaire;
					break;
				case "D_Siret":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Siret == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Siret;
					break;
				case "D_Ape":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Ape == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Ape;
					break;
				case "D_Identifiant":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Identifiant == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Identifiant;
					break;
				case "D_DebutExo01":
					// Dates are sent as SmallDateTime, which stores whole minutes over a far
					// narrower range than DateTime. A time of 14:30:29 is stored as 14:30 and
					// 14:30:30 as 14:31, and a value such as DateTime.MinValue makes the command
					// fail when it runs.
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					// A DateTime? that holds a value boxes to a plain DateTime. SqlClient
					// therefore sees the same type it would get from a non-nullable property.
					if (item.D_DebutExo01 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DebutExo01;
					break;
				case "D_DebutExo02":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_DebutExo02 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DebutExo02;
					break;
				case "D_DebutExo03":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_DebutExo03 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DebutExo03;
					break;
				case "D_DebutExo04":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_DebutExo04 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DebutExo04;
					break;
				case "D_DebutExo05":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_DebutExo05 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DebutExo05;
					break;
				// The end-of-period columns use the same minute rounding. An end time of 23:59:59
				// rounds up to 00:00 of the following day.
				case "D_FinExo01":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_FinExo01 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FinExo01;
					break;
				case "D_FinExo02":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_FinExo02 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FinExo02;
					break;
				case "D_FinExo03":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_FinExo03 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FinExo03;
					break;
				case "D_FinExo04":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_FinExo04 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FinExo04;
					break;
				case "D_FinExo05":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_FinExo05 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FinExo05;
					break;
				// SmallInt is the SQL type that matches Int16. Every value the Int16? property can
				// hold, from -32768 to 32767, fits without overflow.
				case "D_LgCg":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_LgCg == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_LgCg;
					break;
				case "D_LgAn":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_LgAn == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_LgAn;
					break;
				// D_FormatQtes sits among SmallInt cases but is a string, so it takes VarChar. The
				// SqlDbType in each case must agree with the type the property has when read back
				// above.
				case "D_FormatQtes":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_FormatQtes == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FormatQtes;
					break;
				case "D_CodeTrait":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_CodeTrait == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_CodeTrait;
					break;
				case "D_ConfSupp":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ConfSupp == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ConfSupp;
					break;
				case "D_AnalyseGL01":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL01 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AnalyseGL01;
					break;
				case "D_AnalyseGL02":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL02 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AnalyseGL02;
					break;
				case "D_AnalyseGL03":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnalyseGL03 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AnalyseGL03;
					break;
				// No SmallInt case checks the meaning of its value. Whatever short the property
				// holds, including 0 or a negative number, is sent as is, and only null becomes
				// DBNull.
				case "D_Delai":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Delai == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Delai;
					break;
				case "D_OuvCompte":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_OuvCompte == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_OuvCompte;
					break;
				case "D_Budget":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Budget == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Budget;
					break;
				case "D_SuppEc":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SuppEc == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_SuppEc;
					break;
				case "D_RegTaxe":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RegTaxe == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RegTaxe;
					break;
				case "D_Ventil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Ventil == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Ventil;
					break;
				case "D_Edi":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Edi == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Edi;
					break;
				// The five D_Archivage columns are separate cases, 01 to 05. A request for
				// "D_Archivage06" finds no case and returns null.
				case "D_Archivage01":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage01 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Archivage01;
					break;
				case "D_Archivage02":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage02 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Archivage02;
					break;
				case "D_Archivage03":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage03 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Archivage03;
					break;
				case "D_Archivage04":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage04 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Archivage04;
					break;
				case "D_Archivage05":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_Archivage05 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Archivage05;
					break;
				case "D_RBSupp":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RBSupp == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RBSupp;
					break;
				case "D_MajImport":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_MajImport == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_MajImport;
					break;
				case "D_SaisCab":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SaisCab == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_SaisCab;
					break;
				case "D_TypeValid":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TypeValid == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_TypeValid;
					break;
				case "D_ImpressZero":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImpressZero == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ImpressZero;
					break;
				// N_ fields are handled exactly like the D_ SmallInt fields. The prefix matters
				// only as part of the exact string the switch compares.
				case "N_DeviseCompte":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_DeviseCompte == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_DeviseCompte;
					break;
				case "N_DeviseEquival":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_DeviseEquival == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_DeviseEquival;
					break;
				case "D_ANSais":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ANSais == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ANSais;
					break;
				// JO_ and CG_ fields are strings sent as VarChar. The type is chosen per case, not
				// by name prefix, so two fields with the same prefix could still differ.
				case "JO_NumAN":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumAN == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumAN;
					break;
				case "CG_NumANOuv":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANOuv == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumANOuv;
					break;
				case "CG_NumANBenef":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANBenef == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumANBenef;
					break;
				case "CG_NumANPerte":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumANPerte == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumANPerte;
					break;
				case "D_TVAEncReg":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TVAEncReg == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_TVAEncReg;
					break;
				case "D_TVAEncAffect":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_TVAEncAffect == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_TVAEncAffect;
					break;
				case "D_DeviseEq":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_DeviseEq == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DeviseEq;
					break;
				case "D_AnAffect":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AnAffect == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AnAffect;
					break;
				case "D_ReglPiece":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ReglPiece == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ReglPiece;
					break;
				case "D_ExtNeg":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ExtNeg == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ExtNeg;
					break;
				case "D_RapproDevise":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproDevise == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproDevise;
					break;
				case "D_ImportEqJo":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportEqJo == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ImportEqJo;
					break;
				case "D_ImportEqAn":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportEqAn == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ImportEqAn;
					break;
				case "CG_NumImportDebit":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumImportDebit == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumImportDebit;
					break;
				case "CG_NumImportCredit":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumImportCredit == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumImportCredit;
					break;
				case "N_Analytique":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_Analytique == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_Analytique;
					break;
				// An empty string is not null, so it is sent as an empty VarChar rather than
				// DBNull. Only a null property becomes SQL NULL.
				case "D_NumDoss":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_NumDoss == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_NumDoss;
					break;
				case "D_EMail":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMail == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_EMail;
					break;
				case "D_EMailExpert":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMailExpert == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_EMailExpert;
					break;
				case "D_Expert":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Expert == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Expert;
					break;
				case "D_Telephone":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Telephone == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Telephone;
					break;
				case "D_Telecopie":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Telecopie == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Telecopie;
					break;
				case "D_EMailSoc":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_EMailSoc == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_EMailSoc;
					break;
				case "D_Site":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_Site == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Site;
					break;
				case "D_AppelTiers":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AppelTiers == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AppelTiers;
					break;
				case "D_AppelSection":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_AppelSection == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_AppelSection;
					break;
				case "D_ProtPiece":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ProtPiece == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ProtPiece;
					break;
				case "D_NumCont":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_NumCont == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_NumCont;
					break;
				// D_DateClot is a lone date outside the numbered series. It is still sent as
				// SmallDateTime, with the same minute rounding and range limit as the other dates.
				case "D_DateClot":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_DateClot == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_DateClot;
					break;
				case "D_CompteGTotal":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_CompteGTotal == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_CompteGTotal;
					break;
				case "D_RapproRecherche":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproRecherche == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproRecherche;
					break;
				// Decimal parameters get no Precision or Scale here, so SqlClient derives both
				// from the value. 12.50m goes out with scale 2 and 12.5m with scale 1, and the
				// column's declared scale then decides what is stored.
				case "D_RapproEcart":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_RapproEcart == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproEcart;
					break;
				case "CG_NumRappro":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.CG_NumRappro == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.CG_NumRappro;
					break;
				case "D_RapproContrepartie":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproContrepartie == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproContrepartie;
					break;
				case "D_ComSens":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComSens == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComSens;
					break;
				case "D_ComType":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComType == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComType;
					break;
				case "D_ComMoyen":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComMoyen == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComMoyen;
					break;
				case "D_ComSoft":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ComSoft == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComSoft;
					break;
				case "D_ComCodeExpert":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_ComCodeExpert == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComCodeExpert;
					break;
				// This date is also sent as SmallDateTime. Any seconds set on the property are
				// rounded to the minute once the row is written.
				case "D_ComDateSynchro":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_ComDateSynchro == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComDateSynchro;
					break;
				// The boxed Guid is sent unchanged as UniqueIdentifier, matching the Guid? cast
				// used when the column is read back above.
				case "D_ComGUID":
					parameter.SqlDbType = SqlDbType.UniqueIdentifier;
					if (item.D_ComGUID == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ComGUID;
					break;
				case "D_RapproTypeEcart":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproTypeEcart == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproTypeEcart;
					break;
				case "D_RapproReport":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_RapproReport == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RapproReport;
					break;
				case "JO_NumRapproEscCl":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumRapproEscCl == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumRapproEscCl;
					break;
				// The PI_ fields are Int cases, which are 32-bit. Values above 32767 that SmallInt
				// could not carry are accepted here, up to 2147483647.
				case "PI_NoRapproEscCl":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.PI_NoRapproEscCl == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.PI_NoRapproEscCl;
					break;
				case "JO_NumRapproEscFr":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumRapproEscFr == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumRapproEscFr;
					break;
				case "PI_NoRapproEscFr":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.PI_NoRapproEscFr == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.PI_NoRapproEscFr;
					break;
				case "D_GestionIFRS":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_GestionIFRS == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_GestionIFRS;
					break;
				case "D_SaisieIFRS":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_SaisieIFRS == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_SaisieIFRS;
					break;
				case "N_AnalytiqueIFRS":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.N_AnalytiqueIFRS == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.N_AnalytiqueIFRS;
					break;
				case "JA_NumAN":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JA_NumAN == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JA_NumAN;
					break;
				case "JO_NumANIFRS":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumANIFRS == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumANIFRS;
					break;
				case "JA_NumANIFRS":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JA_NumANIFRS == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JA_NumANIFRS;
					break;
				// As with D_RapproEcart, no precision is set here. A value whose integer part is
				// too large for the column raises an error only when the command runs.
				case "D_RappelSoldeMin":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_RappelSoldeMin == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_RappelSoldeMin;
					break;
				case "D_ImportVentil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImportVentil == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ImportVentil;
					break;
				case "D_PenalTaux":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_PenalTaux == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_PenalTaux;
					break;
				case "D_PenalImputation":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_PenalImputation == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_PenalImputation;
					break;
				case "JO_NumPenal":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumPenal == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumPenal;
					break;
				case "PI_NoPenal":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.PI_NoPenal == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.PI_NoPenal;
					break;
				case "JO_NumImpayes":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.JO_NumImpayes == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.JO_NumImpayes;
					break;
				case "PI_NoImpayes":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.PI_NoImpayes == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.PI_NoImpayes;
					break;
				case "D_ImpressFactRef":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_ImpressFactRef == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ImpressFactRef;
					break;
				// D_SeuilTVA follows the Decimal pattern. A value of 0 is sent as 0, not NULL,
				// because only a null property is mapped to DBNull.
				case "D_SeuilTVA":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_SeuilTVA == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_SeuilTVA;
					break;
				case "D_NotSaisieSommeil":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_NotSaisieSommeil == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_NotSaisieSommeil;
					break;
				case "D_NormeDGI":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_NormeDGI == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_NormeDGI;
					break;
				case "D_ArchivePeriod":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_ArchivePeriod == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ArchivePeriod;
					break;
				// The five D_ECNoCloture cases use Int, matching the Int32? casts in
				// GetObjectFromDataRow. A value written here therefore reads back through the same
				// cast.
				case "D_ECNoCloture01":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture01 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ECNoCloture01;
					break;
				case "D_ECNoCloture02":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture02 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ECNoCloture02;
					break;
				case "D_ECNoCloture03":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture03 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ECNoCloture03;
					break;
				case "D_ECNoCloture04":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture04 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ECNoCloture04;
					break;
				case "D_ECNoCloture05":
					parameter.SqlDbType = SqlDbType.Int;
					if (item.D_ECNoCloture05 == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ECNoCloture05;
					break;
				// D_CloturePeriod and D_ArchivePeriod also go through SmallDateTime rounding. A
				// value read back can differ from the one written by up to 30 seconds.
				case "D_CloturePeriod":
					parameter.SqlDbType = SqlDbType.SmallDateTime;
					if (item.D_CloturePeriod == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_CloturePeriod;
					break;
				case "D_MaterialPiece":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_MaterialPiece == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_MaterialPiece;
					break;
				case "D_BudgetAn":
					parameter.SqlDbType = SqlDbType.SmallInt;
					if (item.D_BudgetAn == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_BudgetAn;
					break;
				// D_Capital follows the Decimal pattern, with precision and scale inferred from
				// the value, as in the other Decimal cases.
				case "D_Capital":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_Capital == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_Capital;
					break;
				case "D_FormeJuridique":
					parameter.SqlDbType = SqlDbType.VarChar;
					if (item.D_FormeJuridique == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_FormeJuridique;
					break;
				// This is the last known column. A column that is read above but has no case here
				// can never be turned into a parameter by this method.
				case "D_ForfaitImpayes":
					parameter.SqlDbType = SqlDbType.Decimal;
					if (item.D_ForfaitImpayes == null) parameter.Value = DBNull.Value;
					else
						parameter.Value = item.D_ForfaitImpayes;
					break;
				// Unmatched names return null rather than throw. A caller that loops over column
				// names must check for null before adding the result to a command's parameter
				// collection.
				default:
					return null;
			}

			// This line is reached only through the known cases, and each of them sets both
			// SqlDbType and Value before breaking, so a returned parameter always has its name,
			// type and value set.
			return parameter;
		}

	}
}
