/*
 * Builds a Sage document header (F_DOCENTETE) from a business Document and then normalizes it.
 * Get_F_DOCENTETE_Interne starts from fixed defaults and copies dates, reference and contact data.
 * It pulls account defaults through MapInfoFromF_COMPTET, lets explicit document values override
 * them, and resolves the status and default numbering series through SetStatutDocument.
 * PostTraitementF_DOCENTETE truncates text to column widths, clamps invalid numbers and stamps the
 * creation time. MapInfoExpedition fills shipping fees and the free-shipping threshold from the
 * document or the shipping mode. The account mapping runs before the overrides, so values given on
 * the document win over account defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Bll.Common;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {

		/// <summary>
		/// Returns an unsaved header; the useSageProcess flag only decides whether the document's
		/// language is copied.
		/// </summary>
		private Dal._100C_V10.Dto.F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
		{
			var entete = GetNewF_DOCENTETE();
			entete.DO_Domaine = (Int16)document.Domaine;
			entete.DO_Type = (Int16)document.TypeDocument;
			entete.DO_Provenance = (int)ProvenanceDocument.Normale;
			entete.DO_Cloture = (int)DocumentCloturer.Non;
			entete.DO_Colisage = 1;
			// Unrecognized characters in a custom format are copied literally, so the leading
			// zeros stay as text: 14:05:09 gives "000140509".
			entete.DO_Heure = DateTime.Now.ToString("000" + "HHmmss");
			entete.DO_Ecart = 0;

			//Indicateur Imprime des documents
			entete.DO_Imprim = (int)DocumentImprimable.Non;
			entete.DO_Ref = string.Empty;
			entete.DO_Reliquat = (int)DocumentImpactCommande.Non;
			entete.DO_Souche = (int)DocumentPremiereSouche.Non;
			entete.DO_Transfere = 0;
			entete.DO_TypeColis = 1;
			entete.DO_Ventile = (int)DocumentVentiler.Non;
			entete.CO_NoCaissier = 0;
			entete.DO_Attente = (int)DocVerrou.Non;
			entete.DO_NoWeb = string.Empty;

			// Default accounting category, replaced by the account's category in the mapping below
			// and again by a non-zero IdCategorieComptable.
			entete.N_CatCompta = 1;
			entete.DO_BLFact = 0;
			entete.DO_Regime = 0;

			entete.DO_Transaction = 0;

			//Limit Do_Date en DateTime <-
			entete.DO_Date = document.Date.GetStartOfDay();

			//Limit Do_Ref en string (17 caracteres)  <-
			entete.DO_Ref = document.Reference;

			//Limit Do_DateLivr en DateTime <-
			entete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();

			//Limit Do_Coord01 en string (25 caracteres) <-
			entete.DO_Coord01 = document.Donnee1;
			//Limit Do_Coord02 en string (25 caracteres) <-
			entete.DO_Coord02 = document.Donnee2;
			//Limit Do_Coord03 en string (25 caracteres) <-
			entete.DO_Coord03 = document.Donnee3;
			//Limit Do_Coord04 en string (25 caracteres) <-
			entete.DO_Coord04 = document.Donnee4;

			entete.DO_Imprim = (Int16)(document.EstImprime ? 1 : 0);

			//Limit Do_Contact en string (35 caracteres) <-
			entete.DO_Contact = document.Contact;


			// Reality entries have no third party, so the account lookup, which throws when the
			// account number is unknown, is skipped for them.
			if (document.TypeDocument != TypeDocument.SaisieDuRealise)
				MapInfoFromF_COMPTET(entete, document.NumeroTiers);

			if (document.IdCategorieTarifaire > 0)
				entete.DO_Tarif = document.IdCategorieTarifaire;

			if (document.IdCategorieComptable != 0)
				entete.N_CatCompta = document.IdCategorieComptable;

			if (document.NbFactures >= 1)
				entete.DO_NbFacture = document.NbFactures;

			// A zero delivery address means the account's main address; a positive one is applied
			// further down, and a negative one leaves the default.
			if (document.IdAdresseLivraison == 0)
				entete.LI_No = GetAdressePrincipale(document.NumeroTiers);

			// Runs after the account mapping and, with setSouche left true, overwrites DO_Souche
			// from the document-type settings, so the explicit series below must come after it.
			SetStatutDocument(entete, (int)document.Statut);

			// With the Sage process the language taken from the account is kept.
			if (!useSageProcess)
				entete.DO_Langue = (Int16)document.Langue;

			// IdSouche counts from 1 while DO_Souche counts from 0: IdSouche 1 gives series 0.
			if (document.IdSouche > 0)
				entete.DO_Souche = (Int16)(document.IdSouche - 1);

			if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
				entete.CA_Num = document.SectionAnalytique;

			if (document.IdCollaborateur > 0)
				entete.CO_No = document.IdCollaborateur;

			if (document.IdDepot > 0)
				entete.DE_No = document.IdDepot;

			if (document.IdModeExpedition > 0)
				entete.DO_Expedit = document.IdModeExpedition;

			if (document.IdConditionLivraison > 0)
				entete.DO_Condition = document.IdConditionLivraison;

			if (document.IdAdresseLivraison > 0)
				entete.LI_No = document.IdAdresseLivraison;

			// An explicit positive rate wins; otherwise the rate is looked up for the currency.
			if (document.IdDevise > 0)
			{
				entete.DO_Devise = document.IdDevise;
				if (document.CoursDevise > 0)
					entete.DO_Cours = document.CoursDevise;
				else
					entete.DO_Cours = GetCoursDevise(document.IdDevise);
			}

			// This replaces the payer copied from the account: an empty NumeroTiersPayeur makes
			// the ordering account its own payer.
			if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
				entete.CT_NumPayeur = document.NumeroTiers;
			else
				entete.CT_NumPayeur = document.NumeroTiersPayeur;

			entete.DO_Piece = document.NumeroDocument;
			// Placed after all overrides so that a reality entry ends up with no account, payer,
			// address, agent, analytic section or shipping data, whatever was set above.
			if (document.TypeDocument == TypeDocument.SaisieDuRealise)
			{
				entete.DO_NbFacture = 0;
				entete.CG_Num = null;
				entete.DO_Tiers = string.Empty;
				entete.CT_NumPayeur = null;
				entete.CO_No = 0;
				entete.LI_No = 0;
				entete.DO_NbFacture = 0;
				entete.CA_Num = string.Empty;
				entete.DO_Colisage = 1;
				entete.DO_Condition = 0;
				entete.DO_Expedit = 0;
				entete.DO_Tarif = 0;
				entete.CT_NumCentrale = null;
			}
			else
			{
				entete.DO_Colisage = 1;
				if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
					entete.CT_NumCentrale = document.NumeroCentraleAchat;
			}
			
			entete.DO_Escompte = 1;
			entete.cbCreationUser = guidCreateur;
			return entete;
		}

		/// <summary>
		/// Must run on a filled header: DO_Date and DO_Piece are dereferenced, so a null date or
		/// piece number throws here.
		/// </summary>
		private void PostTraitementF_DOCENTETE(Dal._100C_V10.Dto.F_DOCENTETE entete)
		{
			// Called before the piece number is upper-cased, so the upper-casing applies to the
			// number this call leaves.
			ManageDocCurrentPiece(entete);

			//Limit DO_Date en DateTime
			entete.DO_Date = entete.DO_Date.Value.GetStartOfDay();
			entete.DO_Piece = entete.DO_Piece.ToUpper();
			//Limit DO_REF en string
			entete.DO_Ref = TextHelper.LimitText(entete.DO_Ref, 17);
			//Limit DO_Coord01 en string
			entete.DO_Coord01 = TextHelper.LimitText(entete.DO_Coord01, 25);
			//Limit DO_Coord02 en string
			entete.DO_Coord02 = TextHelper.LimitText(entete.DO_Coord02, 25);
			//Limit DO_Coord03 en string
			entete.DO_Coord03 = TextHelper.LimitText(entete.DO_Coord03, 25);
			//Limit DO_Coord04 en string
			entete.DO_Coord04 = TextHelper.LimitText(entete.DO_Coord04, 25);
			//Limit CA_Num en string
			entete.CA_Num = TextHelper.LimitText(entete.CA_Num, 13);
			//Limit DO_Contact en string
			entete.DO_Contact = TextHelper.LimitText(entete.DO_Contact, 35);
			// Negative discount rate or currency rate is clamped to zero.
			if (entete.DO_TxEscompte < 0)
				entete.DO_TxEscompte = 0;
			if (entete.DO_Cours < 0)
				entete.DO_Cours = 0;
			// A zero packing count is raised to 1.
			if (entete.DO_Colisage == 0)
				entete.DO_Colisage = 1;
			// Sales, purchase and internal documents need at least one invoice copy, except
			// reality entries, which keep 0 from the builder; other domains are left as they are.
			if ((entete.DO_Domaine == (int)DomaineDocument.Vente || entete.DO_Domaine == (int)DomaineDocument.Achat || entete.DO_Domaine == (int)DomaineDocument.DocumentInterne) &&
				(entete.DO_NbFacture == 0 && entete.DO_Type != (int)TypeDocument.SaisieDuRealise))
				entete.DO_NbFacture = 1;
			// The document type is mirrored into DO_DocType.
			entete.DO_DocType = entete.DO_Type;
			entete.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
		}

		/// <summary>
		/// Copies account defaults into the header by domain. Only DO_Tiers is set for domains
		/// other than sales, purchase and internal.
		/// </summary>
		private void MapInfoFromF_COMPTET(Dal._100C_V10.Dto.F_DOCENTETE document, string numeroTiers)
		{
			var repositoryComptet = new Dal._100C_V10.Repository.F_COMPTETRepository(Context);
			// The account is loaded with its free information fields; a missing account raises an
			// exception naming the number.
			var listeInfolibreTiers = Manager.InfoLibreManager.GetInfosLibresTiers().ToList();
			var tiers = repositoryComptet.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numeroTiers), null, 0, 0, listeInfolibreTiers).FirstOrDefault();

			if (tiers == null)
				throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", numeroTiers));

			document.DO_Tiers = tiers.CT_Num;

			switch ((DomaineDocument)document.DO_Domaine.GetValueOrDefault())
			{
				case DomaineDocument.Vente:
					document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
					document.CG_Num = tiers.CG_NumPrinc;
					// For sales, the account's payer is only taken when it is not blank, while
					// purchase and internal copy it even when empty.
					if (!string.IsNullOrWhiteSpace(tiers.CT_NumPayeur))
						document.CT_NumPayeur = tiers.CT_NumPayeur;

					// A depot already on the header is kept; otherwise the account's depot, or the
					// main depot when the account has none.
					if (document.DE_No == 0)
						document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;

					document.DO_Condition = tiers.N_Condition;
					document.DO_Langue = tiers.CT_Langue;
					document.DO_NbFacture = tiers.CT_Facture;
					// The discount rate comes from the central purchasing account when it differs
					// from the account and exists. Example: account C1 with central C9 takes C9's
					// CT_Taux02; if C9 is not found, C1's own rate stays.
					string numCentrale = tiers.CT_NumCentrale;
					decimal tauxCentrale = tiers.CT_Taux02.GetValueOrDefault();
					if (!string.IsNullOrWhiteSpace(numCentrale) && numCentrale != tiers.CT_Num)
					{
						var tiersCentrale = repositoryComptet.GetByCriteria(new CriteriaComparison("CT_Num", ComparisonOperator.Equals, numCentrale), null, 0, 0, listeInfolibreTiers).FirstOrDefault();
						if (tiersCentrale != null)
							tauxCentrale = tiersCentrale.CT_Taux02.GetValueOrDefault();
					}
					document.DO_TxEscompte = tauxCentrale;

					document.N_CatCompta = tiers.N_CatCompta;
					document.CO_No = tiers.CO_No;
					document.DO_Devise = tiers.N_Devise;
					document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
					document.DO_BLFact = tiers.CT_BLFact;
					document.DO_Expedit = tiers.N_Expedition;
					document.DO_Period = tiers.N_Period;
					document.DO_Tarif = tiers.N_CatTarif;
					if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
						document.CT_NumCentrale = tiers.CT_NumCentrale;
					SetFirstRoutageActifClient(document, numeroTiers);

					break;
				case DomaineDocument.Achat:
					document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
					document.CG_Num = tiers.CG_NumPrinc;
					document.CT_NumPayeur = tiers.CT_NumPayeur;
					if (document.DE_No == 0)
						document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;

					document.DO_Condition = tiers.N_Condition;
					document.DO_Langue = tiers.CT_Langue;
					document.DO_NbFacture = tiers.CT_Facture;

					// Purchases use the account's own rate with no central lookup.
					document.DO_TxEscompte = tiers.CT_Taux02;

					document.N_CatCompta = tiers.N_CatCompta;
					document.CO_No = tiers.CO_No;
					document.DO_Devise = tiers.N_Devise;
					document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
					document.DO_Expedit = tiers.N_Expedition;
					break;
				// Internal documents take neither language nor discount rate from the account.
				case DomaineDocument.DocumentInterne:
					document.CA_Num = GetValidSectionAnalytiqueAffaire(tiers.CA_Num);
					document.CG_Num = tiers.CG_NumPrinc;
					document.CT_NumPayeur = tiers.CT_NumPayeur;
					if (document.DE_No == 0)
						document.DE_No = tiers.DE_No == 0 ? GetIdDepotPrincipal() : tiers.DE_No;

					document.DO_Condition = tiers.N_Condition;

					document.CO_No = tiers.CO_No;
					document.DO_Devise = tiers.N_Devise;
					document.DO_Cours = GetCoursDevise(tiers.N_Devise.GetValueOrDefault());
					document.DO_Expedit = tiers.N_Expedition;
					document.DO_Period = tiers.N_Period;
					document.DO_Tarif = tiers.N_CatTarif;
					document.N_CatCompta = tiers.N_CatCompta;
					document.DO_NbFacture = tiers.CT_Facture;

					if (!string.IsNullOrWhiteSpace(tiers.CT_NumCentrale))
						document.CT_NumCentrale = tiers.CT_NumCentrale;
					break;
			}
		}

		/// <summary>
		/// Chooses the stored status from the requested one and the document-type settings row
		/// matched on cbIndice, computed from type, domain and provenance.
		/// </summary>
		private void SetStatutDocument(Dal._100C_V10.Dto.F_DOCENTETE entete, Int32 statut, bool setSouche = true)
		{
			TypeDocument typeDocument = (TypeDocument)entete.DO_Type.GetValueOrDefault();
			ProvenanceDocument provenance = (ProvenanceDocument)entete.DO_Provenance.GetValueOrDefault();
			DomaineDocument domaine = (DomaineDocument)entete.DO_Domaine.GetValueOrDefault();

			int indice = GetIndiceOrga(typeDocument, domaine, provenance);

			var criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, indice);

			bool statutSaisie = false;
			bool statutConfirme = false;
			bool statutPerdu = false;
			bool statutArchive = false;

			if (domaine == DomaineDocument.Vente)
			{
				var repoP_ORGAVEN = new Dal._100C_V5.Repository.P_ORGAVENRepository(Context);
				var p_ORGAVEN = repoP_ORGAVEN.GetByCriteria(criteria, null, 0, 0).FirstOrDefault();

				// When no settings row exists for this indice, the status falls back to
				// Accepte and the rest is skipped.
				if (p_ORGAVEN != null)
				{
					// When setSouche is true, the default series of the document type replaces
					// DO_Souche.
					if (setSouche)
						entete.DO_Souche = p_ORGAVEN.D_Defaut.GetValueOrDefault();

					statutSaisie = p_ORGAVEN.D_Saisie == (int)Trilean.OUI;
					statutConfirme = p_ORGAVEN.D_Confirme == (int)Trilean.OUI;
					// Only sales settings carry the lost and archive flags; for purchase and
					// internal they stay false.
					statutPerdu = p_ORGAVEN.D_Perdu == (int)Trilean.OUI;
					statutArchive = p_ORGAVEN.D_Archive == (int)Trilean.OUI;
				}
				else
				{
					entete.DO_Statut = (int)StatutDocument.Accepte;
					return;
				}
			}
			else if (domaine == DomaineDocument.Achat)
			{
				var repoP_ORGAACH = new Dal._100C_V5.Repository.P_ORGAACHRepository(Context);
				var p_ORGAACH = repoP_ORGAACH.GetByCriteria(criteria, null, 0, 0).FirstOrDefault();
				if (p_ORGAACH != null)
				{
					if (setSouche)
						entete.DO_Souche = p_ORGAACH.D_Defaut.GetValueOrDefault();

					statutSaisie = p_ORGAACH.D_Saisie == (int)Trilean.OUI;
					statutConfirme = p_ORGAACH.D_Confirme == (int)Trilean.OUI;
				}
				else
				{
					entete.DO_Statut = (int)StatutDocument.Accepte;
					return;
				}

			}
			else if (domaine == DomaineDocument.DocumentInterne)
			{
				var repoP_INTERNE = new Dal._100C_V2.Repository.P_INTERNERepository(Context);
				var p_INTERNE = repoP_INTERNE.GetByCriteria(criteria, null, 0, 0).FirstOrDefault();
				if (p_INTERNE != null)
				{
					if (setSouche)
						entete.DO_Souche = p_INTERNE.D_Defaut.GetValueOrDefault();

					statutSaisie = p_INTERNE.D_Saisie == (int)Trilean.OUI;
					statutConfirme = p_INTERNE.D_Confirme == (int)Trilean.OUI;
				}
				else
				{
					entete.DO_Statut = (int)StatutDocument.Accepte;
					return;
				}
			}

			// Domains other than sales, purchase and internal reach here with no settings read and
			// keep their DO_Status untouched.
			switch (domaine)
			{
				case DomaineDocument.Vente:
					SetStatutDocumentVente(entete, statut, statutSaisie, statutConfirme, statutPerdu, statutArchive);
					break;
				case DomaineDocument.Achat:
				case DomaineDocument.DocumentInterne:
					SetStatutDocumentBasic(entete, statut, statutSaisie, statutConfirme);
					break;
			}
		}

		/// <summary>
		/// Purchase and internal rule: Saisie is granted only when entry is allowed, and
		/// Confirme only when confirmation is allowed. Any other status becomes
		/// Accepte.
		/// </summary>
		private void SetStatutDocumentBasic(Dal._100C_V10.Dto.F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme)
		{
			// A Saisie request falls back to Confirme when entry is not allowed but confirmation
			// is: D_Saisie not OUI, D_Confirme OUI gives Confirme.
			if ((StatutDocument)statut == StatutDocument.Saisie)
			{
				//En faites le statut saisie semble etre egale à validé
				// donc si le statut validé est a true on met statut Validé
				if (statutSaisie)
					entete.DO_Statut = (int)StatutDocument.Saisie;
				else if (statutConfirme)
					entete.DO_Statut = (int)StatutDocument.Confirme;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else if ((StatutDocument)statut == StatutDocument.Confirme)
			{
				if (statutConfirme)
					entete.DO_Statut = (int)StatutDocument.Confirme;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else
			{
				entete.DO_Statut = (int)StatutDocument.Accepte;
			}
		}

		/// <summary>
		/// Sales rule: each requested status needs its own flag (entry, confirmation, lost,
		/// archive). Otherwise the status falls back to Accepte.
		/// </summary>
		private void SetStatutDocumentVente(Dal._100C_V10.Dto.F_DOCENTETE entete, int statut, bool statutSaisie, bool statutConfirme, bool statutPerdu, bool statutArchive)
		{
			// Same fallback as the purchase rule: a refused Saisie becomes Confirme if
			// confirmation is allowed, else Accepte.
			if ((StatutDocument)statut == StatutDocument.Saisie)
			{
				if (statutSaisie)
					entete.DO_Statut = (int)StatutDocument.Saisie;
				else if (statutConfirme)
					entete.DO_Statut = (int)StatutDocument.Confirme;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else if ((StatutDocument)statut == StatutDocument.Confirme)
			{
				if (statutConfirme)
					entete.DO_Statut = (int)StatutDocument.Confirme;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else if ((StatutDocument)statut == StatutDocument.Perdu)
			{
				if (statutPerdu)
					entete.DO_Statut = (int)StatutDocument.Perdu;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else if ((StatutDocument)statut == StatutDocument.Archive)
			{
				if (statutArchive)
					entete.DO_Statut = (int)StatutDocument.Archive;
				else // garde fou tombe jamais dans ce cas
					entete.DO_Statut = (int)StatutDocument.Accepte;
			}
			else
			{
				entete.DO_Statut = (int)StatutDocument.Accepte;
			}
		}

		/// <summary>
		/// Internal and stock documents carry no shipping fees and leave the header unchanged.
		/// </summary>
		internal void MapInfoExpedition(Dal._100C_V10.Dto.F_DOCENTETE entete, Document document, bool useSageProcess)
		{
			if (document.Domaine == DomaineDocument.DocumentInterne || document.Domaine == DomaineDocument.Stock)
				return;

			// A header with no shipping mode is treated as mode 1; an unknown mode yields null and
			// the fallbacks below apply.
			var modeExpedition = Manager.Gecomaes.ModeExpeditionManager.GetByIndice(entete.DO_Expedit.GetValueOrDefault((Int16)1));

			// For documents whose fees can't come from the shipping mode, only a given fee value
			// is copied, and fee and franco types are reset to HT with zero franco.
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAFraisDePortDefinissableDepuisModeExpedition(document.TypeDocument, document.Provenance))
			{
				if (document.FraisExpedition != null)
					entete.DO_ValFrais = document.FraisExpedition;
				entete.DO_TypeLigneFrais = (int)TypePrix.HT;
				entete.DO_TypeFrais = 0;
				entete.DO_ValFranco = 0;
				entete.DO_TypeLigneFranco = (int)TypePrix.HT;
				entete.DO_TypeFranco = 0;
			}
			else
			{
				// Outside the Sage process the document alone decides: each missing value becomes
				// 0, including the price-type fields.
				if (!useSageProcess)
				{
					entete.DO_ValFrais = document.FraisExpedition.GetValueOrDefault();
					entete.DO_TypeLigneFrais = (Int16)document.TypePrixFraisExpedition.GetValueOrDefault();
					entete.DO_TypeFrais = (Int16)document.TypeFraisExpedition.GetValueOrDefault();
					entete.DO_ValFranco = document.FrancoDePort.GetValueOrDefault();
					entete.DO_TypeLigneFranco = (Int16)document.TypePrixFrancoPort.GetValueOrDefault();
					entete.DO_TypeFranco = (Int16)document.TypeFrancoPort.GetValueOrDefault();
				}
				else
				{
					// With the Sage process each field takes the document's value, else the
					// shipping mode's, else 0 or HT when no mode was found.
					entete.DO_TypeFrais = (Int16)(document.TypeFraisExpedition.HasValue ? (int)document.TypeFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.TypeFrais : 0);
					entete.DO_TypeLigneFrais = (Int16)(document.TypePrixFraisExpedition.HasValue ? (int)document.TypePrixFraisExpedition.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFrais : (int)TypePrix.HT);
					entete.DO_ValFrais = document.FraisExpedition.HasValue ? document.FraisExpedition.Value : modeExpedition != null ? modeExpedition.ValeurFrais : 0;
					entete.DO_TypeFranco = (Int16)(document.TypeFrancoPort.HasValue ? (int)document.TypeFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.TypeFranco : 0);
					entete.DO_TypeLigneFranco = (Int16)(document.TypePrixFrancoPort.HasValue ? (int)document.TypePrixFrancoPort.Value : modeExpedition != null ? (int)modeExpedition.EstTypeLigneFranco : (int)TypePrix.HT);
					entete.DO_ValFranco = document.FrancoDePort.HasValue ? document.FrancoDePort.Value : modeExpedition != null ? modeExpedition.ValeurFranco : 0;
				}
			}

			// The fee article of the shipping mode drives the tax mapping of the header, whichever
			// branch filled the fees.
			if (modeExpedition != null)
				MapTaxeArticle(entete, modeExpedition.ReferenceArticleFrais);
		}
	}
}
