/*
 * Applies the stock side of a document line to the stock tables: depot stock per article
 * (F_ARTSTOCK), depot stock per variant (F_GAMSTOCK), the per-location rows of each, and
 * lot/serial movement rows (F_LOTSERIE). GestionStock and GestionStockSurSuppression are the entry
 * points. Each resolves the document and article through the shared ICacheHelper and skips
 * documents without stock management and articles whose TypeSuiviStock is Aucun. It then runs the
 * article update, the variant update for Gamme articles, and the lot/serial step. Each stock
 * update reads or creates a row, changes its counters in a switch on document type and provenance,
 * then inserts or updates it by cbMarq; every repository is built on the inherited Context.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dal100CV5 = Veldevo.SageFramework.Dal._100C_V5;
using Bll100CV5 = Veldevo.SageFramework.Bll._100C_V5;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Bll._100C_V5.Helper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{

	/// <summary>
	/// Holds no stock rows between calls: every method re-reads what it needs through a repository,
	/// and its only state is CacheHelper plus the inherited Manager and Context.
	/// </summary>
	internal class DocumentLigneStockHelper : AbstractSageManagerable
	{
		#region Constructor

		/// <summary>
		/// cacheHelper supplies documents, articles, depots, locations, rounding settings and
		/// internal-document settings to every method here. It is stored without a null check, so a
		/// null value only fails at the first lookup.
		/// </summary>
		public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper) : base(manager)
		{
			CacheHelper = cacheHelper;
		}

		#endregion


		#region Properties
		/// <summary>
		/// Read by every stock method and assigned only in the constructor.
		/// </summary>
		private ICacheHelper CacheHelper { get; set; }
		#endregion


		#region Private Methods

		/// <summary>
		/// Updates the depot-level F_ARTSTOCK row for the line's article and depot. When location
		/// stock is kept for this document type and article, it also updates the matching
		/// F_ARTSTOCKEMPL row. A line with no DE_No is treated as depot 0. quantite is applied as
		/// given, so its sign decides whether a receipt-type document adds or removes stock.
		/// </summary>
		private void GestionStockArticleStandard(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{

			// Article standard
			int idDepot = fDocLigne.DE_No.GetValueOrDefault();
			// Returns null when the article has no row in this depot yet. In that case a new row
			// is built with zero counters, so the first movement in a depot creates the row.
			Dal100CV5.Dto.F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
			if (fArtStock == null)
			{
				fArtStock = GetNewF_ARTSTOCK();
				fArtStock.AR_Ref = fDocLigne.AR_Ref;
				fArtStock.DE_No = idDepot;
				// The depot's IdEmplacementDefaut becomes the main location of a new row. It is
				// used again below as the fallback location when the line has none.
				Depot depot = CacheHelper.GetDepot(idDepot);
				fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
				fArtStock.cbCreationUser = guidCreateur;
			}
			// Looks up the line's location only to learn its type. If no location is found,
			// typeEmplacement keeps its zero value, and the branches that test for Contrôle
			// compare against that.
			Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);
			// Marks the row as having had movements. This is set on every call, even for document
			// types whose switch branch changes nothing.
			fArtStock.AS_Mouvemente = 1;
			TypeEmplacement typeEmplacement = 0;
			if (emplacement != null)
			{
				typeEmplacement = emplacement.TypeEmplacement;
			}
			// Quantity and value are first changed in memory; CreateOrUpdate then rounds the value
			// and saves it. A null CMUP or net amount on the line counts as 0, which gives a zero
			// value change in the branches that use it.
			SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
			CreateOrUpdate(fArtStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			// Location rows are only kept when the helper allows it for this document type and the
			// article's tracking mode. Otherwise only the depot row changes.
			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				// Retrieve the idEmplacement if not filled => Default location
				if (idEmplacement == 0)
				{
					// typeEmplacement was resolved from the caller's idEmplacement before this
					// fallback. So when the line had no location, the location row still gets the
					// type found for location 0.
					idEmplacement = fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0;
				}

				// The key is article, depot and the resolved location; a new row starts with zero
				// quantities.
				Dal100CV5.Dto.F_ARTSTOCKEMPL fArtStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);
				if (fArtStockEmpl == null)
				{
					fArtStockEmpl = GetNewF_ARTSTOCKEMPL();
					fArtStockEmpl.AR_Ref = fArtStock.AR_Ref;
					fArtStockEmpl.DE_No = fArtStock.DE_No;
					fArtStockEmpl.DP_No = idEmplacement;
					fArtStockEmpl.cbCreationUser = guidCreateur;
				}
				// Follows the same document-type rules as the depot row, but changes quantities
				// only, because the location row holds no value.
				SetQuantite(fArtStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fArtStockEmpl);
			}
		}

		/// <summary>
		/// Variant counterpart of GestionStockArticleStandard. It updates F_GAMSTOCK keyed on
		/// article, depot, AG_No1 and AG_No2, then F_GAMSTOCKEMPL when location stock is kept.
		/// DE_No, AG_No1 and AG_No2 must have values: .Value on a null one throws
		/// InvalidOperationException before anything is written. Unlike the article version, this
		/// method sets no counterpart of AS_Mouvemente.
		/// </summary>
		private void GestionStockArticleGamme(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Dal100CV5.Dto.F_GAMSTOCK fGammeStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
			if (fGammeStock == null)
			{
				fGammeStock = GetNewF_GAMSTOCK();
				fGammeStock.AR_Ref = fDocLigne.AR_Ref;
				fGammeStock.AG_No1 = fDocLigne.AG_No1;
				fGammeStock.AG_No2 = fDocLigne.AG_No2;
				fGammeStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();
				// A new row takes the depot's default location as its main location; the fallback
				// below uses it when the line has no location.
				Depot depot = CacheHelper.GetDepot(fGammeStock.DE_No);
				fGammeStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
				fGammeStock.cbCreationUser = guidCreateur;
			}
			// The type lookup uses the caller's idEmplacement, before any fallback to the main
			// location.
			Emplacement emplacement = CacheHelper.GetEmplacement(fGammeStock.DE_No, idEmplacement);
			TypeEmplacement typeEmplacement = 0;
			if (emplacement != null)
			{
				typeEmplacement = emplacement.TypeEmplacement;
			}
			// The F_GAMSTOCK overload computes the value differently from the article overload for
			// FactureAchat of normal origin and for MouvementDeSortieStock.
			SetQuantiteEtMontantStock(fGammeStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
			CreateOrUpdate(fGammeStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				// Retrieve the idEmplacement if not filled => Default location
				if (idEmplacement == 0)
				{
					// As in the article version, a null main location gives location 0.
					idEmplacement = fGammeStock.DP_NoPrincipal.HasValue ? fGammeStock.DP_NoPrincipal.Value : 0;
				}

				// The lookup uses the line's own depot and variant numbers, which must be
				// non-null, plus the resolved location.
				Dal100CV5.Dto.F_GAMSTOCKEMPL fGammeStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
				if (fGammeStockEmpl == null)
				{
					fGammeStockEmpl = GetNewF_GAMSTOCKEMPL();
					fGammeStockEmpl.AR_Ref = fDocLigne.AR_Ref;
					fGammeStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
					fGammeStockEmpl.AG_No1 = fDocLigne.AG_No1;
					fGammeStockEmpl.AG_No2 = fDocLigne.AG_No2;
					fGammeStockEmpl.DP_No = idEmplacement;
					fGammeStockEmpl.cbCreationUser = guidCreateur;
				}
				// Applies the location quantity rules, then inserts or updates the row by cbMarq.
				SetQuantite(fGammeStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fGammeStockEmpl);
			}
		}

		/// <summary>
		/// Records lot/serial movements for a written line when the article is tracked by lot or by
		/// serial. A negative DL_Qte undoes the opposite movement, chosen by document type and
		/// provenance. A non-negative DL_Qte follows DL_MvtStock: 1 creates an entry lot row, and 0
		/// or 3 take from an existing entry. The sign test reads DL_Qte, but the non-negative
		/// branches move the dlQte argument.
		/// </summary>
		private void GestionLotSerieInsert(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
		{
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				// L'article n'es pas en suivi de stock par lot/série : on quitte
				return;
			}

			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			// When the document is not set up for lot/serial stock, the step runs only if a lot
			// number was typed and the document type does not forbid one. Documents that are set
			// up for it always continue.
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
				{
					// Le document oblige le numéro de lot/série => pas de document interne
					return;
				}

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
				{
					// Le numéro de lot/série est rempli mais le document interdit la saisie dans certain cas (code spécifique = COL)
					// Pour la raison de vouloir gérer les réapprovisionnement (gestion des sorties)
					return;
				}
			}

			Dal100CV5.Repository.F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			// A null DL_Qte counts as 0 and takes the non-negative path. DL_No must be set, or
			// .Value throws.
			decimal qte = fDocLigne.DL_Qte.GetValueOrDefault();
			int idDepot = fDocLigne.DE_No.GetValueOrDefault();
			short typeMouvementStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
			int dlNo = fDocLigne.DL_No.Value;
			switch (article.TypeSuiviStock)
			{
				case TypeSuiviStock.Serialise:
				case TypeSuiviStock.ParLot:
					// Example: a sales delivery line with DL_Qte -2 re-enters 2 units under the
					// line's lot number. A purchase receipt line with DL_Qte -2 takes 2 units out
					// of an available lot.
					if (qte < 0)
					{
						// Dans le cas d'une quantité négative, on regarde si le mouvement est cohérent
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							// With return-invoice origin, purchase invoices take lots out and
							// sales invoices put them back. Any other document type with this
							// provenance writes no lot row.
							if (document.TypeDocument == TypeDocument.FactureAchat)
							{
								// Pour les factures d'achat de retour, on fait une sortie de stock (annulation de l'entrée)
								this.SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(qte), repository, guidCreateur);
							}
							else if (document.TypeDocument == TypeDocument.FactureVente)
							{
								// Pour les factures de vente de retour, on refait un entrée de stock (annulation de la sortie).
								this.EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(qte), repository, guidCreateur);
							}
						}
						else
						{
							// These are two separate checks, but their document types differ, so
							// at most one applies. Types outside both checks leave lots untouched.
							if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale))
							{
								// Pour les livraisons et les factures de vente, on refait un entrée de stock (annulation de la sortie).
								this.EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(qte), repository, guidCreateur);
							}
							if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale))
							{
								// Pour les réceptions et les factures d'achat, on fait une sortie de stock (annulation de l'entrée).
								this.SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(qte), repository, guidCreateur);
							}
						}
					}
					else
					{
						// A positive quantity on a FactureDeRetour-origin document is rejected outright.
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							// Thrown without a message, so callers see only the exception type.
							throw new ApplicationException();
						}

						// A null DL_MvtStock, or any value other than 0, 1 or 3, writes no lot
						// row.
						if (fDocLigne.DL_MvtStock.HasValue)
						{
							switch (fDocLigne.DL_MvtStock.Value)
							{
								// The entry uses the absolute value of dlQte, so the new lot row
								// never holds a negative quantity.
								case 1:
									// Reception => entrée de lot / série
									this.EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), repository, guidCreateur);
									break;
								// The exit passes dlQte unchanged, with no Math.Abs, together with
								// the movement code. In SortirLotSerieStock, code 0 reserves and
								// code 3 consumes.
								case 0:
								case 3:
									// Sinon sortie de lot / série
									this.SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, repository, guidCreateur);
									break;
							}
						}
					}
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Reverses lot/serial rows when a line is deleted, using the same article and document
		/// gates as GestionLotSerieInsert. DL_No, DL_MvtStock and DL_Qte must be non-null here. The
		/// absolute quantity is passed, so the sign of the deleted line does not matter to
		/// DeleteLotSerie.
		/// </summary>
		private void GestionLotSerieSurSuppression(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
		{
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				// L'article n'es pas en suivi de stock par lot/série : on quitte
				return;
			}

			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			// This gate matches the insert gate. A line whose insert wrote no lot row is therefore
			// also skipped here, as long as the document and article settings are unchanged since
			// then.
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
				{
					// Le document oblige le numéro de lot/série => pas de document interne
					return;
				}

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
				{
					// Le numéro de lot/série est rempli mais le document interdit la saisie dans certain cas (code spécifique = COL)
					// Pour la raison de vouloir gérer les réapprovisionnement (gestion des sorties)
					return;
				}
			}

			Dal100CV5.Repository.F_LOTSERIERepository repository = this.GetNewF_LOTSERIERepository();
			switch (article.TypeSuiviStock)
			{
				case TypeSuiviStock.Serialise:
				case TypeSuiviStock.ParLot:
					// The line's own DL_MvtStock picks the reversal: 1 removes the entry row,
					// while 0 and 3 restore the source entry and remove the exit row.
					this.DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), repository);
					break;

				default:
					return;
			}
		}

		/// <summary>
		/// Returns the first stock row for the article and depot, or null. The article reference
		/// travels as a SqlParameter, not as part of the SQL text.
		/// </summary>
		private Dal100CV5.Dto.F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
		{
			Dal100CV5.Repository.F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();
			string whereCondition = "AR_Ref = @ArRef AND DE_No = @DeNo";
			List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@ArRef", refArticle), new SqlParameter("@DeNo", idDepot) };
			return repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();
		}

		/// <summary>
		/// Saves a depot stock row. A null row is ignored, and the value is rounded to the
		/// configured amount decimals before Insert or Update. Example: with 2 amount decimals, an
		/// AS_MontSto of 12.3456 is stored as 12.35.
		/// </summary>
		private void CreateOrUpdate(Dal100CV5.Dto.F_ARTSTOCK fArtStock)
		{
			if (fArtStock == null)
			{
				return;
			}

			// GetValueOrDefault turns a null value into 0 before rounding, so a null stock value
			// is saved as 0.
			fArtStock.AS_MontSto = Math.Round(fArtStock.AS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);

			Dal100CV5.Repository.F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();
			// A cbMarq of 0 sends the row to Insert and any other value to Update;
			// GetNewF_ARTSTOCK does not assign cbMarq.
			if (fArtStock.cbMarq == 0)
			{
				repository.Insert(fArtStock);
			}
			else
			{
				repository.Update(fArtStock);
			}
		}

		/// <summary>
		/// Applies one line's effect to a depot stock row, by document type and, for invoices, by
		/// provenance. Quantities go to AS_QteSto, AS_QteRes, AS_QtePrepa, AS_QteCom or
		/// AS_QteAControler depending on the document. AS_MontSto mostly moves by quantite × CMUP,
		/// rounded. Document types with no case leave the row unchanged.
		/// </summary>
		private void SetQuantiteEtMontantStock(Dal100CV5.Dto.F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			// quantite must not be zero: with 0 this division throws DivideByZeroException.
			// Otherwise sign is 1 or -1; for example, quantite -4 gives 4 / -4 = -1.
			int sign = (int)(Math.Abs(quantite) / quantite);  // permet de determiner le signe de la quantite
			// Rounded to the amount decimals. Example: quantite 3 and CMUP 2.345 with 2 decimals
			// give 7.035, which Math.Round's default banker's rounding turns into 7.04.
			decimal montant = Math.Round((quantite * cmup), (int)CacheHelper.Arrondis.NombreDecimalesMontant);

			switch (document.TypeDocument)
			{
				// A sales delivery removes both quantity and value, so a negative quantite adds
				// them back.
				case TypeDocument.BonDeLivraisonVente:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= montant;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						// A purchase invoice of normal origin replaces montant with the unrounded
						// quantite × CMUP. The total is only rounded when CreateOrUpdate saves it.
						case ProvenanceDocument.Normale:
							// RCC
							montant = cmup * quantite;
							fartStock.AS_QteSto += quantite;
							fartStock.AS_MontSto += montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler += quantite;
							}
							break;
						// Purchase invoices of return origin add quantity and the rounded value,
						// but never change AS_QteAControler.
						case ProvenanceDocument.FactureDeRetour:
							// RLC
							fartStock.AS_QteSto += quantite;
							fartStock.AS_MontSto += montant;
							break;
						// Credit-note origin changes only the value, by the line's net amount with
						// no sign applied. The quantity stays as it is.
						case ProvenanceDocument.FactureAvoir:
							// RPC
							fartStock.AS_MontSto += montantHT;
							break;
					}
					break;
				// Orders and preparations move only their own counters and never the stock value.
				case TypeDocument.BonDeCommandeVente:
					fartStock.AS_QteRes += quantite;
					break;
				case TypeDocument.PreparationDeLivraisonVente:
					fartStock.AS_QtePrepa += quantite;
					break;
				case TypeDocument.BonAvoirAchat:
					// Supplier credit notes touch only the stock value, using the line's net amount with the
					// quantity's sign. The quantity is not updated in this branch.
					decimal montantAvecSign = (decimal)sign * montantHT;
					// Example: quantite -2 and montantHT 50 give a signed amount of -50, so
					// AS_MontSto rises by 50.
					fartStock.AS_MontSto -= montantAvecSign;
					break;
				case TypeDocument.BonDeRetourAchat:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= montant;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// AFC
							fartStock.AS_QteSto -= quantite;
							fartStock.AS_MontSto -= montant;
							break;
						// Sales invoices of return origin also lower AS_QteAControler when the
						// location is a control location, the reverse of the receipt branch.
						case ProvenanceDocument.FactureDeRetour:
							// AFT
							fartStock.AS_QteSto -= quantite;
							fartStock.AS_MontSto -= montant;
							if(typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler -= quantite;
							}
							break;
					}
					break;
				// Sales returns and purchase receipts add stock and rounded value; a control
				// location also raises AS_QteAControler.
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
					fartStock.AS_QteSto += quantite;
					fartStock.AS_MontSto += montant;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					fartStock.AS_QteCom += quantite;
					break;
				case TypeDocument.DemandeAchat:
					// NOTHING
					break;
				// An entry movement values stock by the line's net amount with the quantity's
				// sign, not by CMUP. Example: quantite 5 and montantHT 40 add 40; quantite -5
				// removes 40.
				case TypeDocument.MouvementEntreeStock:
					fartStock.AS_MontSto += (decimal)sign * montantHT;
					fartStock.AS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					// Unlike the variant version, the value here is the rounded CMUP amount, which
					// already carries the quantity's sign.
					fartStock.AS_MontSto -= montant;
					fartStock.AS_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents take their direction from the cached settings for that
					// document type. Any other setting leaves the row unchanged.
					switch (this.CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fartStock.AS_MontSto += montant;
							fartStock.AS_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fartStock.AS_MontSto -= montant;
							fartStock.AS_QteSto -= quantite;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Blank depot stock row with every counter at 0, so the += steps in
		/// SetQuantiteEtMontantStock start from zero. The caller fills AR_Ref, DE_No,
		/// DP_NoPrincipal and cbCreationUser. AS_Mouvemente starts at 0, and
		/// GestionStockArticleStandard sets it to 1.
		/// </summary>
		private Dal100CV5.Dto.F_ARTSTOCK GetNewF_ARTSTOCK()
		{
			return new Dal100CV5.Dto.F_ARTSTOCK()
			{
				AR_Ref = null,
				AS_MontSto = 0,
				AS_Principal = 0,
				AS_QteAControler = 0,
				AS_QteCom = 0,
				AS_QteComCM = 0,
				AS_QteMaxi = 0,
				AS_QteMini = 0,
				AS_QtePrepa = 0,
				AS_QteRes = 0,
				AS_QteResCM = 0,
				AS_QteSto = 0,
				DE_No = 0,
				DP_NoControle = 0,
				DP_NoPrincipal = 0,
				cbCreateur = "W100",
				AS_Mouvemente = 0

			};
		}

		/// <summary>
		/// Same lookup as GetF_ARTSTOCK with both variant numbers added to the key; returns the
		/// first match or null.
		/// </summary>
		private Dal100CV5.Dto.F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
		{
			Dal100CV5.Repository.F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();
			string whereCondition = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
			List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@ArRef", refArticle), new SqlParameter("@DeNo", idDepot), new SqlParameter("@AgNo1", idGammeArticle1), new SqlParameter("@AgNo2", idGammeArticle2) };
			return repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();
		}

		/// <summary>
		/// Saves a variant stock row with the same rules as the F_ARTSTOCK overload: null rows are
		/// ignored, GS_MontSto is rounded (a null becomes 0), and cbMarq 0 means Insert.
		/// </summary>
		private void CreateOrUpdate(Dal100CV5.Dto.F_GAMSTOCK fgamStock)
		{
			if (fgamStock == null)
			{
				return;
			}
			fgamStock.GS_MontSto = Math.Round(fgamStock.GS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);
			Dal100CV5.Repository.F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();
			if (fgamStock.cbMarq == 0)
			{
				repository.Insert(fgamStock);
			}
			else
			{
				repository.Update(fgamStock);
			}
		}

		/// <summary>
		/// Variant counterpart of the F_ARTSTOCK overload with the same branch layout. The value
		/// rules differ for FactureAchat of normal origin and for MouvementDeSortieStock.
		/// DemandeAchat has no case here, which leaves the row unchanged just as the article
		/// overload's empty case does.
		/// </summary>
		private void SetQuantiteEtMontantStock(Dal100CV5.Dto.F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			// Same sign rule as the article overload: a zero quantite throws on this division.
			int sign = (int)(Math.Abs(quantite) / quantite);  // permet de determiner le signe de la quantite
			decimal montant = Math.Round((quantite * cmup), (int)this.CacheHelper.Arrondis.NombreDecimalesMontant);

			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
					fGamStock.GS_QteRes += quantite;
					break;
				case TypeDocument.PreparationDeLivraisonVente:
					fGamStock.GS_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStock.GS_QteSto -= quantite;
					fGamStock.GS_MontSto -= montant;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						// The value comes from the net unit price rounded to the price decimals,
						// multiplied by quantite and sign. Example: montantHT 100 and quantite 3
						// with 2 price decimals: 100 / 3 rounds to 33.33, and 33.33 × 3 × 1 gives
						// 99.99.
						case ProvenanceDocument.Normale:
							// RCC
							montant = decimal.Round((montantHT / quantite), (int)this.CacheHelper.Arrondis.NombreDecimalesPrix) * quantite * (decimal)sign;
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							// RLC
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += montant;
							break;
						case ProvenanceDocument.FactureAvoir:
							// RPC
							fGamStock.GS_MontSto += montantHT;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fGamStock.GS_QteSto -= quantite;
					fGamStock.GS_MontSto -= montant;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// AFC
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= montant;
							break;
						case ProvenanceDocument.FactureDeRetour:
							// AFT
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
					fGamStock.GS_QteSto += quantite;
					fGamStock.GS_MontSto += montant;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					fGamStock.GS_QteCom += quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					fGamStock.GS_MontSto += (decimal)sign * montantHT;
					fGamStock.GS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				// The exit movement value here uses the signed net amount, where the article
				// overload uses the rounded CMUP amount.
				case TypeDocument.MouvementDeSortieStock:
					fGamStock.GS_MontSto -= (decimal)sign * montantHT;
					fGamStock.GS_QteSto -= quantite;
					break;
				case TypeDocument.BonAvoirAchat:
					decimal montantAvecSign = (decimal)sign * montantHT;
					fGamStock.GS_MontSto -= montantAvecSign;
					break;
				// As in the article overload, the direction comes from the internal-document
				// settings, and an unmatched setting changes nothing.
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					switch (this.CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fGamStock.GS_MontSto += montant;
							fGamStock.GS_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fGamStock.GS_MontSto -= montant;
							fGamStock.GS_QteSto -= quantite;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Blank variant stock row with zero counters. AG_No1 starts as null and AG_No2 as 0;
		/// GestionStockArticleGamme copies both from the line before the row is used.
		/// </summary>
		private Dal100CV5.Dto.F_GAMSTOCK GetNewF_GAMSTOCK()
		{
			return new Dal100CV5.Dto.F_GAMSTOCK()
			{
				AG_No1 = null,
				AG_No2 = 0,
				AR_Ref = null,
				DE_No = 0,
				DP_NoControle = 0,
				DP_NoPrincipal = 0,
				GS_MontSto = 0,
				GS_QteAControler = 0,
				GS_QteCom = 0,
				GS_QteComCM = 0,
				GS_QteMaxi = 0,
				GS_QteMini = 0,
				GS_QtePrepa = 0,
				GS_QteRes = 0,
				GS_QteResCM = 0,
				GS_QteSto = 0,
				cbCreateur = "W100"

			};
		}

		/// <summary>
		/// Returns the location stock row for the article, depot and location, or null.
		/// </summary>
		private Dal100CV5.Dto.F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
		{
			Dal100CV5.Repository.F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();
			string whereCondition = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
			List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@arRef", refArticle), new SqlParameter("@DeNo", idDepot), new SqlParameter("@DpNo", idEmplacement) };
			return repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();
		}

		/// <summary>
		/// Saves a location stock row without rounding, because the row holds quantities only. A
		/// null row is ignored, cbMarq 0 means Insert, and anything else means Update.
		/// </summary>
		private void CreateOrUpdate(Dal100CV5.Dto.F_ARTSTOCKEMPL fartStockEmpl)
		{
			if (fartStockEmpl == null)
			{
				return;
			}
			Dal100CV5.Repository.F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();
			if (fartStockEmpl.cbMarq == 0)
			{
				repository.Insert(fartStockEmpl);
			}
			else
			{
				repository.Update(fartStockEmpl);
			}
		}

		/// <summary>
		/// Location-level quantity rules. They track only the stock, preparation and control
		/// quantities, with no reserved or ordered counters. Orders, purchase credit notes and
		/// FactureAchat of credit-note origin leave the row unchanged, yet CreateOrUpdate still
		/// writes it, so a new row is inserted with zero quantities.
		/// </summary>
		private void SetQuantite(Dal100CV5.Dto.F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fArtStockEmpl.AE_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// RCC
							fArtStockEmpl.AE_QteSto += quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fArtStockEmpl.AE_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							// RLC
							fArtStockEmpl.AE_QteSto += quantite;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// AFC
							fArtStockEmpl.AE_QteSto -= quantite;
							break;
						case ProvenanceDocument.FactureDeRetour:
							// AFT
							fArtStockEmpl.AE_QteSto -= quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fArtStockEmpl.AE_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				// Unlike the article level, MouvementEntreeStock is handled the same way as a receipt.
				case TypeDocument.MouvementEntreeStock:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					switch (this.CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fArtStockEmpl.AE_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fArtStockEmpl.AE_QteSto -= quantite;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Blank location row with zero quantities; the caller sets article, depot, location and
		/// creator.
		/// </summary>
		private Dal100CV5.Dto.F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
		{
			return new Dal100CV5.Dto.F_ARTSTOCKEMPL()
			{
				AE_QteAControler = 0,
				AE_QtePrepa = 0,
				AE_QteSto = 0,
				AR_Ref = null,
				DE_No = 0,
				DP_No = 0,
				cbCreateur = "W100"


			};
		}

		/// <summary>
		/// Variant location row keyed on article, depot, both variant numbers and location; returns
		/// the first match or null.
		/// </summary>
		private Dal100CV5.Dto.F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
		{
			Dal100CV5.Repository.F_GAMSTOCKEMPLRepository repository = GetNewF_GAMSTOCKEMPLRepository();
			string whereCondition = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
			List<SqlParameter> sqlParameters = new List<SqlParameter>() { new SqlParameter("@ArRef", refArticle), new SqlParameter("@DeNo", idDepot), new SqlParameter("@AgNo1", idGammeArticle1), new SqlParameter("@AgNo2", idGammeArticle2), new SqlParameter("@DpNo", idEmplacement) };
			return repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();
		}

		/// <summary>
		/// Same insert-or-update rule as the other overloads, with no rounding. The repository is
		/// built directly on Context, which gives the same repository type that
		/// GetNewF_GAMSTOCKEMPLRepository returns.
		/// </summary>
		private void CreateOrUpdate(Dal100CV5.Dto.F_GAMSTOCKEMPL fgamStockEmpl)
		{
			if (fgamStockEmpl == null)
			{
				return;
			}
			Dal100CV5.Repository.F_GAMSTOCKEMPLRepository repository = new Dal100CV5.Repository.F_GAMSTOCKEMPLRepository(this.Context);
			if (fgamStockEmpl.cbMarq == 0)
			{
				repository.Insert(fgamStockEmpl);
			}
			else
			{
				repository.Update(fgamStockEmpl);
			}
		}

		/// <summary>
		/// Same rules as the F_ARTSTOCKEMPL overload, applied to the GE_ columns.
		/// </summary>
		private void SetQuantite(Dal100CV5.Dto.F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fGamStockEmpl.GE_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// RCC
							fGamStockEmpl.GE_QteSto += quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStockEmpl.GE_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							// RLC
							fGamStockEmpl.GE_QteSto += quantite;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// AFC
							fGamStockEmpl.GE_QteSto -= quantite;
							break;
						case ProvenanceDocument.FactureDeRetour:
							// AFT
							fGamStockEmpl.GE_QteSto -= quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStockEmpl.GE_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.BonDeRetourVente:
				case TypeDocument.BonDeLivraisonAchat:
				case TypeDocument.MouvementEntreeStock:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// The internal-document direction is read once from the cache. Values other
					// than EntreeStock and SortieStock change nothing.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = this.CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fGamStockEmpl.GE_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fGamStockEmpl.GE_QteSto -= quantite;
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Blank variant location row; the caller copies the variant numbers, depot and location
		/// from the line.
		/// </summary>
		private Dal100CV5.Dto.F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
		{
			return new Dal100CV5.Dto.F_GAMSTOCKEMPL()
			{
				AG_No1 = null,
				AG_No2 = 0,
				AR_Ref = null,
				DE_No = 0,
				DP_No = 0,
				GE_QteAControler = 0,
				GE_QtePrepa = 0,
				GE_QteSto = 0,
				cbCreateur = "W100"

			};
		}

		/// <summary>
		/// Undoes the lot rows of a deleted line. For an entry (1), the entry row whose DL_NoIn is
		/// the line is deleted. For exits (0 and 3), it finds the exit row whose DL_NoOut is the
		/// line and loads its source entry through DL_NoIn. It then restores the entry's reserved
		/// or remaining quantity, recomputes the exhausted flag, updates the entry and deletes the
		/// exit. Any other code does nothing.
		/// </summary>
		private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, Dal100CV5.Repository.F_LOTSERIERepository fLotSerieRepository)
		{
			Dal100CV5.Dto.F_LOTSERIE f_LOTSERIE_IN = null;
			Dal100CV5.Dto.F_LOTSERIE f_LOTSERIE_OUT = null;
			switch (dlMvtStock)
			{
				case 1:
					// Cas Reception
					f_LOTSERIE_IN = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
					fLotSerieRepository.Delete(f_LOTSERIE_IN);
					break;
				case 0:
					// Cas Sortie
					f_LOTSERIE_OUT = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
					// The exit row must exist and carry a DL_NoIn; otherwise .Value or the member
					// access throws before anything is written.
					f_LOTSERIE_IN = GetF_LOTSERIE_ByDlNoIn(f_LOTSERIE_OUT.DL_NoIn.Value, fLotSerieRepository);
					// Example: an entry with LS_QteRestant 0 and a type 3 exit of 6 units goes
					// back to 6 remaining, so LS_LotEpuise returns to 0. A type 0 exit of 6
					// instead lowers LS_QteRes by 6 and leaves the remaining quantity as it is.
					if (f_LOTSERIE_OUT.LS_MvtStock == 0)
					{
						f_LOTSERIE_IN.LS_QteRes -= quantite;
					}
					if (f_LOTSERIE_OUT.LS_MvtStock.GetValueOrDefault() == 3)
					{
						f_LOTSERIE_IN.LS_QteRestant += quantite;
					}
					f_LOTSERIE_IN.LS_LotEpuise = (f_LOTSERIE_IN.LS_QteRestant == 0M ? (short)1 : (short)0);
					fLotSerieRepository.Update(f_LOTSERIE_IN);
					// The entry is saved before the exit row is removed.
					fLotSerieRepository.Delete(f_LOTSERIE_OUT);
					break;
				// Same steps as the exit case. The adjustment is chosen by the stored exit row's
				// LS_MvtStock, not by dlMvtStock.
				case 3:
					// Cas Transfert SUP
					f_LOTSERIE_OUT = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
					f_LOTSERIE_IN = GetF_LOTSERIE_ByDlNoIn(f_LOTSERIE_OUT.DL_NoIn.Value, fLotSerieRepository);
					if (f_LOTSERIE_OUT.LS_MvtStock == 0)
					{
						f_LOTSERIE_IN.LS_QteRes -= quantite;
					}
					if (f_LOTSERIE_OUT.LS_MvtStock.GetValueOrDefault() == 3)
					{
						f_LOTSERIE_IN.LS_QteRestant += quantite;
					}
					f_LOTSERIE_IN.LS_LotEpuise = (f_LOTSERIE_IN.LS_QteRestant == 0M ? (short)1 : (short)0);
					fLotSerieRepository.Update(f_LOTSERIE_IN);
					fLotSerieRepository.Delete(f_LOTSERIE_OUT);
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// Writes a new entry lot row (LS_MvtStock 1, DL_NoOut 0) for the line. The full quantity
		/// goes into both LS_Qte and LS_QteRestant, nothing is reserved, and the row is not
		/// exhausted. Lot number, complement and dates come from the line's additional data; an
		/// empty complement keeps the template's empty string.
		/// </summary>
		private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, Dal100CV5.Repository.F_LOTSERIERepository repository, Guid? guidCreateur)
		{
			Dal100CV5.Dto.F_LOTSERIE fLotSerie = GetDefaultF_LOTSERIE();
			fLotSerie.AR_Ref = refArticle;
			fLotSerie.DE_No = idDepot;
			fLotSerie.DL_NoIn = dlNo;
			fLotSerie.DL_NoOut = 0;
			if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
			{
				fLotSerie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
			}
			fLotSerie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
			fLotSerie.LS_LotEpuise = 0;
			fLotSerie.LS_MvtStock = 1;
			fLotSerie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
			fLotSerie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
			fLotSerie.LS_Qte = quantite;
			fLotSerie.LS_QteRes = 0M;
			fLotSerie.LS_QteRestant = quantite;
			fLotSerie.cbCreationUser = guidCreateur;
			repository.Insert(fLotSerie);
		}

		/// <summary>
		/// Takes from an available entry row with this lot number and records an exit row that
		/// copies its identity and points back to it through DL_NoIn. Throws ArgumentException when
		/// no entry is available or none has enough free quantity. Code 3 lowers the entry's
		/// remaining quantity, while code 0 only raises its reserved quantity.
		/// </summary>
		private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, Dal100CV5.Repository.F_LOTSERIERepository repository, Guid? guidCreateur)
		{
			IEnumerable<Dal100CV5.Dto.F_LOTSERIE> lotSerieDispo = this.GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);
			if (!lotSerieDispo.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
			}

			// Free quantity is remaining minus reserved. Example: remaining 10 and reserved 4
			// leave 6, which is enough for 5 but not for 7.
			IEnumerable<Dal100CV5.Dto.F_LOTSERIE> selection = from o in lotSerieDispo
															  where (o.LS_QteRestant - o.LS_QteRes >= quantite)
															  select o;
			if (!selection.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
			}

			// The last OrderBy sets the primary key, so the candidate with the lowest cbMarq is
			// taken. Because LINQ's sort is stable, LS_Peremption order applies only among equal
			// cbMarq values.
			Dal100CV5.Dto.F_LOTSERIE fLotSerieIn = selection.OrderBy(o => o.LS_Peremption).OrderBy(o => o.cbMarq).FirstOrDefault();
			Dal100CV5.Dto.F_LOTSERIE fLotSerieOut = GetDefaultF_LOTSERIE();
			fLotSerieOut.AR_Ref = fLotSerieIn.AR_Ref;
			fLotSerieOut.DE_No = fLotSerieIn.DE_No;
			fLotSerieOut.DL_NoIn = fLotSerieIn.DL_NoIn;
			fLotSerieOut.DL_NoOut = dlNo;
			fLotSerieOut.LS_Complement = fLotSerieIn.LS_Complement;
			fLotSerieOut.LS_Fabrication = fLotSerieIn.LS_Fabrication;
			// The exit row is stored as exhausted with nothing remaining; only its LS_Qte carries
			// the moved quantity.
			fLotSerieOut.LS_LotEpuise = 1;
			fLotSerieOut.LS_MvtStock = typeMouvementStock;
			fLotSerieOut.LS_NoSerie = fLotSerieIn.LS_NoSerie;
			fLotSerieOut.LS_Peremption = fLotSerieIn.LS_Peremption;
			fLotSerieOut.LS_Qte = quantite;
			fLotSerieOut.LS_QteRes = 0M;
			fLotSerieOut.LS_QteRestant = 0M;
			fLotSerieOut.cbCreationUser = guidCreateur;
			if (typeMouvementStock == 3)
			{
				// Sortie par transfert => quantité résérvée != 0 ou Sortie "non commandée" => quantité résérvée == 0
				fLotSerieIn.LS_QteRestant -= quantite;
			}
			if (typeMouvementStock == 0)
			{
				// Réservation
				fLotSerieIn.LS_QteRes += quantite;
			}
			// The exhausted flag depends only on the remaining quantity, which must be non-null. A
			// type 0 reservation leaves the remaining quantity unchanged, so it never marks the
			// entry exhausted.
			fLotSerieIn.LS_LotEpuise = (fLotSerieIn.LS_QteRestant.Value == 0M ? (short)1 : (short)0);
			// The entry update is written before the exit row is inserted.
			repository.Update(fLotSerieIn);
			repository.Insert(fLotSerieOut);
		}

		/// <summary>
		/// Lists entry rows (LS_MvtStock 1, not exhausted, free quantity above 0) for an article,
		/// depot and lot number, ordered by expiry date and then lot number. An empty result makes
		/// SortirLotSerieStock throw its first exception.
		/// </summary>
		private List<Dal100CV5.Dto.F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
		{
			Dal100CV5.Repository.F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			string whereCondition = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
			List<SqlParameter> whereConditionParameters = new List<SqlParameter>() { new SqlParameter("@ArRef", refArticle), new SqlParameter("@DeNo", idDepot), new SqlParameter("@LsNoSerie", numSerie) };
			List<Order> orders = new List<Order>() { new Order("LS_Peremption", OrderType.Asc), new Order("ls_noserie", OrderType.Asc) };
			return repository.GetByWhere(whereCondition, whereConditionParameters, orders);
		}

		/// <summary>
		/// Finds the exit row created for a line; returns the first match or null.
		/// </summary>
		private Dal100CV5.Dto.F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, Dal100CV5.Repository.F_LOTSERIERepository repository)
		{
			string whereCondition = "dl_noOut = @dlNoOut";
			List<SqlParameter> whereConditionParameters = new List<SqlParameter>() { new SqlParameter("@dlNoOut", dlNoOut) };
			return repository.GetByWhere(whereCondition, whereConditionParameters).FirstOrDefault();
		}

		/// <summary>
		/// Finds the entry row of a line. The dl_noOut = 0 filter excludes exit rows, which carry
		/// the same DL_NoIn.
		/// </summary>
		private Dal100CV5.Dto.F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, Dal100CV5.Repository.F_LOTSERIERepository repository)
		{
			string whereCondition = "dl_noin = @dlNoIn AND dl_noOut = 0";
			List<SqlParameter> whereConditionParameters = new List<SqlParameter>() { new SqlParameter("@dlNoIn", dlNoIn) };
			return repository.GetByWhere(whereCondition, whereConditionParameters).FirstOrDefault();
		}

		/// <summary>
		/// Template for lot rows: empty strings, zero quantities, movement code 0, and the date
		/// manager's minimum date for both manufacture and expiry. Callers overwrite the fields
		/// they need.
		/// </summary>
		private Dal100CV5.Dto.F_LOTSERIE GetDefaultF_LOTSERIE()
		{
			DateTime minDate = this.Manager.CommonManager.DateManager.MinDateValue;
			return new Dal100CV5.Dto.F_LOTSERIE()
			{
				DL_NoIn = 0,
				DL_NoOut = 0,
				AR_Ref = string.Empty,
				LS_Complement = string.Empty,
				LS_Fabrication = minDate,
				LS_LotEpuise = 0,
				LS_MvtStock = 0,
				LS_NoSerie = string.Empty,
				LS_Peremption = minDate,
				LS_Qte = 0,
				LS_QteRes = 0M,
				LS_QteRestant = 0M,
				cbCreateur = "W100"
			};
		}
		#endregion

		/// <summary>
		/// Entry point when a line is written. It skips documents without stock management and
		/// articles whose TypeSuiviStock is Aucun. Otherwise it updates depot and location stock,
		/// then variant stock for Gamme articles, then lot/serial rows, applying quantite with its
		/// sign.
		/// </summary>
		internal void GestionStock(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			// An article with no stock tracking touches no table at all, not even the lot rows.
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				// Article standard
				this.GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);
				if (article.TypeArticle == TypeArticle.Gamme)
				{
					this.GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
				}

				// Gestion des lots/séries/peremption
				this.GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
			}
		}

		/// <summary>
		/// Entry point when a line is deleted. It uses the same gates and the same add/subtract
		/// stock rules as GestionStock, so the stock moves in whichever direction the sign of
		/// quantite gives. The lot step differs: it removes or restores the line's existing lot
		/// rows and does not use quantite.
		/// </summary>
		internal void GestionStockSurSuppression(Dal100CV5.Dto.F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				// Article standard
				this.GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

				// Article  à gamme
				if (article.TypeArticle == TypeArticle.Gamme)
				{
					this.GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
				}

				// Gestion des lots/séries/péremption
				this.GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
			}
		}

		/// <summary>
		/// Throws ArgumentException if any exit row points back to the entry line id, meaning units
		/// of that entry have already gone out; returns without effect otherwise.
		/// </summary>
		internal void CheckLotInNonSortie(int id)
		{
			Dal100CV5.Dto.F_LOTSERIE fLotSerie = new Dal100CV5.Repository.F_LOTSERIERepository(Context).GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0", new List<SqlParameter> { new SqlParameter("@dlNoIn", id) }).FirstOrDefault();
			if (fLotSerie != null)
			{
				throw new ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerie.AR_Ref + " numéro de lot/série " + fLotSerie.LS_NoSerie + " !");
			}
		}

		/// <summary>
		/// Returns the DL_NoIn of the entry row with the highest cbMarq for this article and lot
		/// number, in any depot, or 0 when there is none.
		/// </summary>
		internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
		{
			Dal100CV5.Repository.F_LOTSERIERepository repository = this.GetNewF_LOTSERIERepository();
			string whereCondition = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
			List<SqlParameter> whereConditionParameters = new List<SqlParameter>() { new SqlParameter("@arRef", refArticle), new SqlParameter("@lsNoSerie", numeroSerie) };
			List<Order> orderBy = new List<Order>() { new Order("cbMarq", OrderType.Desc) };
			return repository.GetByWhere(whereCondition, whereConditionParameters, orderBy, 1, 1).FirstOrDefault()?.DL_NoIn ?? 0;
		}

		#region Private repository methods
		/// <summary>
		/// Each call builds a new repository on the inherited Context; no repository is cached
		/// between calls.
		/// </summary>
		private Dal100CV5.Repository.F_LOTSERIERepository GetNewF_LOTSERIERepository()
		{
			return new Dal100CV5.Repository.F_LOTSERIERepository(this.Context);
		}

		private Dal100CV5.Repository.F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
		{
			return new Dal100CV5.Repository.F_GAMSTOCKEMPLRepository(this.Context);
		}

		private Dal100CV5.Repository.F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
		{
			return new Dal100CV5.Repository.F_ARTSTOCKRepository(this.Context);
		}

		private Dal100CV5.Repository.F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
		{
			return new Dal100CV5.Repository.F_ARTSTOCKEMPLRepository(this.Context);
		}

		private Dal100CV5.Repository.F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
		{
			return new Dal100CV5.Repository.F_GAMSTOCKRepository(this.Context);
		}
		#endregion


	}
}
