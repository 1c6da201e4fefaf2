/*
 * Maps the P_PREFERENCES table to its DTO in both directions for the shared SageRepositoryV1 base.
 * GetTableName names the table to query. GetObjectFromDataRow turns one fetched DataRow into a
 * Dto.P_PREFERENCES, and GetSqlParameter turns one property of a DTO back into a typed
 * SqlParameter. The column names read from the row and the field names matched in the switch are
 * the same strings, so a value read by one method can be written back through the other under the
 * same name. Database NULL becomes null on the DTO when reading, and null becomes DBNull.Value
 * when writing; cbMarq alone has no null path in either direction.
 */
using Veldevo.SageFramework.Dal._100C_V9.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;

using System;
using System.Data;
using System.Data.SqlClient;



namespace Veldevo.SageFramework.Dal._100C_V9.Repository
{
	/// <summary>
	/// Strings map to VarChar, short? to SmallInt, int? to Int and decimal? to Decimal. Adding or
	/// changing a column means editing both GetObjectFromDataRow and GetSqlParameter with the same
	/// name and matching types.
	/// </summary>
	internal class P_PREFERENCESRepository : Veldevo.SageFramework.Dal.Common.SageRepositoryV1<Dto.P_PREFERENCES>
	{
		/// <summary>
		/// Hands the context straight to SageRepositoryV1; the class declares no fields, so nothing
		/// else is initialised here.
		/// </summary>
		public P_PREFERENCESRepository(ISageContext context) : base(context)
		{
		}

		
		#region GetTableName
		/// <summary>
		/// Retourne le nom de la table de la base de données correspondant à la DTO
		/// </summary>
		/// <returns></returns>
		public override string GetTableName() => "P_PREFERENCES"; 
		#endregion


		#region GetObjectFromDataRow
		/// <summary>
		/// Every column listed below must exist in the row's table, because indexing a DataRow by
		/// an unknown column name throws. A row from a SELECT that omits any of these columns
		/// therefore fails here rather than yielding a partly filled object.
		/// </summary>
		public override Dto.P_PREFERENCES GetObjectFromDataRow(DataRow dataRow)
		{
			// Object initializer assignments run in the order written, so IsInitializing is true
			// before any column property is set and stays true through all of them. Each nullable
			// column maps DBNull.Value to null and otherwise unboxes the value. Unboxing needs the
			// exact CLR type, so a smallint column must arrive as short, not int, or the cast
			// throws InvalidCastException. For example, a PR_DelaiLivr of 15 arrives as a boxed
			// short and becomes (short?)15, while a NULL becomes null. cbMarq is read as a plain
			// int with no DBNull check, so a NULL there throws.
			var item = new Dto.P_PREFERENCES {
				
				IsInitializing = true
				
			, PR_RefEsc = dataRow["PR_RefEsc"] != DBNull.Value ? (string) dataRow["PR_RefEsc"] : null
			, PR_AlerteAg = dataRow["PR_AlerteAg"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_AlerteAg"]
			, PR_DelaiPreAlert = dataRow["PR_DelaiPreAlert"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_DelaiPreAlert"]
			, PR_Confirmation = dataRow["PR_Confirmation"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Confirmation"]
			, PR_ChoixRemise = dataRow["PR_ChoixRemise"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ChoixRemise"]
			, PR_UnitePoids = dataRow["PR_UnitePoids"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_UnitePoids"]
			, PR_Marge = dataRow["PR_Marge"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Marge"]
			, PR_CodeEAN = dataRow["PR_CodeEAN"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CodeEAN"]
			, PR_Prefixe20 = dataRow["PR_Prefixe20"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Prefixe20"]
			, PR_UnitePrix = dataRow["PR_UnitePrix"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_UnitePrix"]
			, PR_Poids = dataRow["PR_Poids"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Poids"]
			, PR_ModifImport = dataRow["PR_ModifImport"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ModifImport"]
			, PR_StockNeg = dataRow["PR_StockNeg"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_StockNeg"]
			, PR_DelaiLivr = dataRow["PR_DelaiLivr"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_DelaiLivr"]
			, PR_RefTaxeNP = dataRow["PR_RefTaxeNP"] != DBNull.Value ? (string) dataRow["PR_RefTaxeNP"] : null
			, CG_NumCli = dataRow["CG_NumCli"] != DBNull.Value ? (string) dataRow["CG_NumCli"] : null
			, CG_NumFrs = dataRow["CG_NumFrs"] != DBNull.Value ? (string) dataRow["CG_NumFrs"] : null
			, CT_Num = dataRow["CT_Num"] != DBNull.Value ? (string) dataRow["CT_Num"] : null
			, PR_LignesAfficheur = dataRow["PR_LignesAfficheur"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_LignesAfficheur"]
			, PR_ColonnesAfficheur = dataRow["PR_ColonnesAfficheur"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ColonnesAfficheur"]
			, PR_IdentifCaissier = dataRow["PR_IdentifCaissier"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_IdentifCaissier"]
			, PR_PrixTTC = dataRow["PR_PrixTTC"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_PrixTTC"]
			, CG_NumVirement = dataRow["CG_NumVirement"] != DBNull.Value ? (string) dataRow["CG_NumVirement"] : null
			, PR_Souche = dataRow["PR_Souche"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Souche"]
			, PR_RegroupTicket = dataRow["PR_RegroupTicket"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_RegroupTicket"]
			, PR_RegroupRglt = dataRow["PR_RegroupRglt"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_RegroupRglt"]
			, PR_EMail = dataRow["PR_EMail"] != DBNull.Value ? (string) dataRow["PR_EMail"] : null
			, DE_No = dataRow["DE_No"] == DBNull.Value ? (int?) null : (int?) dataRow["DE_No"]
			, PR_ArtNonLivre = dataRow["PR_ArtNonLivre"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ArtNonLivre"]
			, PR_RecalculModele = dataRow["PR_RecalculModele"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_RecalculModele"]
			, PR_MajPAFrs = dataRow["PR_MajPAFrs"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_MajPAFrs"]
			, PR_CreeFrs = dataRow["PR_CreeFrs"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CreeFrs"]
			, N_Reglement = dataRow["N_Reglement"] == DBNull.Value ? (short?) null : (short?) dataRow["N_Reglement"]
			, PR_DateFact = dataRow["PR_DateFact"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_DateFact"]
			, PR_CliCaisse = dataRow["PR_CliCaisse"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CliCaisse"]
			, CG_NumComptoirDebit = dataRow["CG_NumComptoirDebit"] != DBNull.Value ? (string) dataRow["CG_NumComptoirDebit"] : null
			, CG_NumComptoirCredit = dataRow["CG_NumComptoirCredit"] != DBNull.Value ? (string) dataRow["CG_NumComptoirCredit"] : null
			, PR_FondCaisse = dataRow["PR_FondCaisse"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_FondCaisse"]
			, PR_Integration = dataRow["PR_Integration"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_Integration"]
			, PR_ComptaBonAchat = dataRow["PR_ComptaBonAchat"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ComptaBonAchat"]
			, PR_MontantMaxTicket = dataRow["PR_MontantMaxTicket"] == DBNull.Value ? (decimal?) null : (decimal?) dataRow["PR_MontantMaxTicket"]
			, CD_No = dataRow["CD_No"] == DBNull.Value ? (int?) null : (int?) dataRow["CD_No"]
			, PR_FormatFacture = dataRow["PR_FormatFacture"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_FormatFacture"]
			, PR_Certificat = dataRow["PR_Certificat"] != DBNull.Value ? (string) dataRow["PR_Certificat"] : null
			, PR_CreeArticle = dataRow["PR_CreeArticle"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CreeArticle"]
			, PR_CreeTiers = dataRow["PR_CreeTiers"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CreeTiers"]
			, PR_CreeAffaire = dataRow["PR_CreeAffaire"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_CreeAffaire"]
			, PR_EFacture = dataRow["PR_EFacture"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_EFacture"]
			, PR_ClotureMajCpta = dataRow["PR_ClotureMajCpta"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ClotureMajCpta"]
			, PR_ExportStructCpta = dataRow["PR_ExportStructCpta"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_ExportStructCpta"]
			, cbMarq = (int) dataRow["cbMarq"]
			, PR_AppliquerFormes = dataRow["PR_AppliquerFormes"] == DBNull.Value ? (short?) null : (short?) dataRow["PR_AppliquerFormes"]
			};
			// Cleared only after every property has been assigned, so each item this method
			// returns has the flag false. If any cast above throws, no item is returned at all.
			item.IsInitializing = false;
			// A new instance is built for every row; nothing is cached or shared between calls.
			return item;
		}
		#endregion


		#region GetSqlParameter
		/// <summary>
		/// Builds one parameter for one named field, so a caller needing several columns calls it
		/// once per field name. The item is read only inside a matching case. A null item therefore
		/// throws NullReferenceException only for a known field name; for an unknown name the
		/// method returns null without touching item.
		/// </summary>
		public override SqlParameter GetSqlParameter(string fieldName, Dto.P_PREFERENCES item)
		{
			// Created before the switch, so an unknown field name still allocates a parameter that
			// the default branch then discards.
			var result = new SqlParameter();
			// The parameter name is "@" followed by whatever TextHelper.RemoveDiacritics returns
			// for fieldName, while the switch below matches on the unmodified fieldName. The SQL
			// text that uses this parameter must refer to that transformed name.
			result.ParameterName = $"@{TextHelper.RemoveDiacritics(fieldName)}";
			// A string switch compares ordinally and case-sensitively, so "pr_refesc" falls
			// through to default and returns null. Each case sets SqlDbType explicitly rather than
			// letting SqlClient infer it from the value.
			switch (fieldName)
			{
				
				
				#region PR_RefEsc
				case "PR_RefEsc" :
					// No Size is set for VarChar, so SqlClient derives the size from the string
					// value on each call.
					result.SqlDbType = SqlDbType.VarChar;
					// A null string becomes DBNull.Value because a SqlParameter whose Value is
					// null counts as having no value supplied, not as SQL NULL. An empty string is
					// not null, so it is sent as an empty VarChar, not as NULL.
					if(item.PR_RefEsc == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_RefEsc;
					break;
				#endregion
				
				
				
				#region PR_AlerteAg
				case "PR_AlerteAg" :
					// Nullable short fields test HasValue: an empty short? goes out as
					// DBNull.Value. Otherwise the value, for example PR_AlerteAg = 3, is assigned
					// and boxed as a short, which matches SmallInt.
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_AlerteAg.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_AlerteAg;
					break;
				#endregion
				
				
				
				#region PR_DelaiPreAlert
				case "PR_DelaiPreAlert" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_DelaiPreAlert.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_DelaiPreAlert;
					break;
				#endregion
				
				
				
				#region PR_Confirmation
				case "PR_Confirmation" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Confirmation.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Confirmation;
					break;
				#endregion
				
				
				
				#region PR_ChoixRemise
				case "PR_ChoixRemise" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ChoixRemise.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ChoixRemise;
					break;
				#endregion
				
				
				
				#region PR_UnitePoids
				case "PR_UnitePoids" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_UnitePoids.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_UnitePoids;
					break;
				#endregion
				
				
				
				#region PR_Marge
				case "PR_Marge" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Marge.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Marge;
					break;
				#endregion
				
				
				
				#region PR_CodeEAN
				case "PR_CodeEAN" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CodeEAN.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CodeEAN;
					break;
				#endregion
				
				
				
				#region PR_Prefixe20
				case "PR_Prefixe20" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Prefixe20.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Prefixe20;
					break;
				#endregion
				
				
				
				#region PR_UnitePrix
				case "PR_UnitePrix" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_UnitePrix.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_UnitePrix;
					break;
				#endregion
				
				
				
				#region PR_Poids
				case "PR_Poids" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Poids.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Poids;
					break;
				#endregion
				
				
				
				#region PR_ModifImport
				case "PR_ModifImport" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ModifImport.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ModifImport;
					break;
				#endregion
				
				
				
				#region PR_StockNeg
				case "PR_StockNeg" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_StockNeg.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_StockNeg;
					break;
				#endregion
				
				
				
				#region PR_DelaiLivr
				case "PR_DelaiLivr" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_DelaiLivr.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_DelaiLivr;
					break;
				#endregion
				
				
				
				#region PR_RefTaxeNP
				case "PR_RefTaxeNP" :
					// Follows the same string rule as PR_RefEsc: only null becomes DBNull.Value,
					// and every other string, including whitespace, is passed through unchanged.
					result.SqlDbType = SqlDbType.VarChar;
					if(item.PR_RefTaxeNP == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_RefTaxeNP;
					break;
				#endregion
				
				
				
				#region CG_NumCli
				case "CG_NumCli" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CG_NumCli == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CG_NumCli;
					break;
				#endregion
				
				
				
				#region CG_NumFrs
				case "CG_NumFrs" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CG_NumFrs == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CG_NumFrs;
					break;
				#endregion
				
				
				
				#region CT_Num
				case "CT_Num" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CT_Num == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CT_Num;
					break;
				#endregion
				
				
				
				#region PR_LignesAfficheur
				case "PR_LignesAfficheur" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_LignesAfficheur.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_LignesAfficheur;
					break;
				#endregion
				
				
				
				#region PR_ColonnesAfficheur
				case "PR_ColonnesAfficheur" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ColonnesAfficheur.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ColonnesAfficheur;
					break;
				#endregion
				
				
				
				#region PR_IdentifCaissier
				case "PR_IdentifCaissier" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_IdentifCaissier.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_IdentifCaissier;
					break;
				#endregion
				
				
				
				#region PR_PrixTTC
				case "PR_PrixTTC" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_PrixTTC.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_PrixTTC;
					break;
				#endregion
				
				
				
				#region CG_NumVirement
				case "CG_NumVirement" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CG_NumVirement == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CG_NumVirement;
					break;
				#endregion
				
				
				
				#region PR_Souche
				case "PR_Souche" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Souche.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Souche;
					break;
				#endregion
				
				
				
				#region PR_RegroupTicket
				case "PR_RegroupTicket" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_RegroupTicket.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_RegroupTicket;
					break;
				#endregion
				
				
				
				#region PR_RegroupRglt
				case "PR_RegroupRglt" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_RegroupRglt.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_RegroupRglt;
					break;
				#endregion
				
				
				
				#region PR_EMail
				case "PR_EMail" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.PR_EMail == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_EMail;
					break;
				#endregion
				
				
				
				#region DE_No
				case "DE_No" :
					// DE_No and CD_No are the two int? fields, sent as Int rather than SmallInt.
					// This matches the (int?) casts used when reading, so these values are not
					// limited to the short range.
					result.SqlDbType = SqlDbType.Int;
					if (!item.DE_No.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.DE_No;
					break;
				#endregion
				
				
				
				#region PR_ArtNonLivre
				case "PR_ArtNonLivre" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ArtNonLivre.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ArtNonLivre;
					break;
				#endregion
				
				
				
				#region PR_RecalculModele
				case "PR_RecalculModele" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_RecalculModele.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_RecalculModele;
					break;
				#endregion
				
				
				
				#region PR_MajPAFrs
				case "PR_MajPAFrs" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_MajPAFrs.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_MajPAFrs;
					break;
				#endregion
				
				
				
				#region PR_CreeFrs
				case "PR_CreeFrs" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CreeFrs.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CreeFrs;
					break;
				#endregion
				
				
				
				#region N_Reglement
				case "N_Reglement" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.N_Reglement.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.N_Reglement;
					break;
				#endregion
				
				
				
				#region PR_DateFact
				case "PR_DateFact" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_DateFact.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_DateFact;
					break;
				#endregion
				
				
				
				#region PR_CliCaisse
				case "PR_CliCaisse" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CliCaisse.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CliCaisse;
					break;
				#endregion
				
				
				
				#region CG_NumComptoirDebit
				case "CG_NumComptoirDebit" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CG_NumComptoirDebit == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CG_NumComptoirDebit;
					break;
				#endregion
				
				
				
				#region CG_NumComptoirCredit
				case "CG_NumComptoirCredit" :
					result.SqlDbType = SqlDbType.VarChar;
					if(item.CG_NumComptoirCredit == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.CG_NumComptoirCredit;
					break;
				#endregion
				
				
				
				#region PR_FondCaisse
				case "PR_FondCaisse" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_FondCaisse.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_FondCaisse;
					break;
				#endregion
				
				
				
				#region PR_Integration
				case "PR_Integration" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_Integration.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Integration;
					break;
				#endregion
				
				
				
				#region PR_ComptaBonAchat
				case "PR_ComptaBonAchat" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ComptaBonAchat.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ComptaBonAchat;
					break;
				#endregion
				
				
				
				#region PR_MontantMaxTicket
				case "PR_MontantMaxTicket" :
					// PR_MontantMaxTicket is the only decimal field, sent as SqlDbType.Decimal to
					// match the decimal? read in GetObjectFromDataRow. No Precision or Scale is
					// set on the parameter here.
					result.SqlDbType = SqlDbType.Decimal;
					if (!item.PR_MontantMaxTicket.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_MontantMaxTicket;
					break;
				#endregion
				
				
				
				#region CD_No
				case "CD_No" :
					result.SqlDbType = SqlDbType.Int;
					if (!item.CD_No.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.CD_No;
					break;
				#endregion
				
				
				
				#region PR_FormatFacture
				case "PR_FormatFacture" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_FormatFacture.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_FormatFacture;
					break;
				#endregion
				
				
				
				#region PR_Certificat
				case "PR_Certificat" :
					// Sent as VarChar like the other strings, with no length check in this method;
					// any limit on the column is left to the server.
					result.SqlDbType = SqlDbType.VarChar;
					if(item.PR_Certificat == null)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_Certificat;
					break;
				#endregion
				
				
				
				#region PR_CreeArticle
				case "PR_CreeArticle" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CreeArticle.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CreeArticle;
					break;
				#endregion
				
				
				
				#region PR_CreeTiers
				case "PR_CreeTiers" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CreeTiers.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CreeTiers;
					break;
				#endregion
				
				
				
				#region PR_CreeAffaire
				case "PR_CreeAffaire" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_CreeAffaire.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_CreeAffaire;
					break;
				#endregion
				
				
				
				#region PR_EFacture
				case "PR_EFacture" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_EFacture.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_EFacture;
					break;
				#endregion
				
				
				
				#region PR_ClotureMajCpta
				case "PR_ClotureMajCpta" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ClotureMajCpta.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ClotureMajCpta;
					break;
				#endregion
				
				
				
				#region PR_ExportStructCpta
				case "PR_ExportStructCpta" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_ExportStructCpta.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_ExportStructCpta;
					break;
				#endregion
				
				
				#region cbMarq
				// cbMarq is a non-nullable int on the DTO, so there is no DBNull branch, and a
				// parameter for it always carries a number.
				case "cbMarq" :
					result.SqlDbType = SqlDbType.Int;
					result.Value = item.cbMarq;
					break;
				#endregion
				
				
				
				#region PR_AppliquerFormes
				case "PR_AppliquerFormes" :
					result.SqlDbType = SqlDbType.SmallInt;
					if (!item.PR_AppliquerFormes.HasValue)
						result.Value = DBNull.Value;
					else
						result.Value = item.PR_AppliquerFormes;
					break;
				#endregion
				
				
				// Any field name not listed above, including spelling or case variants, gets null
				// instead of a parameter. A caller should test for null before adding the result
				// to a command.
				default:
					return null;
			}
			// Reached only through a matched case's break, so a non-null result always has
			// ParameterName, SqlDbType and Value set.
			return result;
		}
		#endregion


	} // class
} // namespace
