/*
 * Posts the stock effect of one document line into the depot stock rows of the article, its
 * variant rows, the per-location rows and the lot/serial rows. GestionStock and
 * GestionStockSurSuppression read the document and article from the cache. They stop when the
 * document does not manage stock or the article has no stock tracking. Otherwise they update the
 * article level, then the variant level for Gamme articles, then lots or serials. Each stock row
 * is loaded by key or built blank, adjusted by a switch on document type and provenance, then
 * inserted when cbMarq is 0 and updated otherwise. Lot rows pair an entry row (DL_NoIn set,
 * DL_NoOut 0) with exit rows that copy its lot and carry DL_NoOut.
 */
#region Using

using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
	/// <summary>
	/// Keeps no state of its own besides the cache helper. Every repository it opens is built on
	/// the inherited Context, so all reads and writes in one call share it.
	/// </summary>
	internal class DocumentLigneStockHelper : AbstractSageManagerable
	{
		#region Constructor

		/// <summary>
		/// The manager goes to the base class, which supplies Context and Manager. The cache helper
		/// supplies documents, articles, depots, locations, rounding settings and internal-document
		/// settings.
		/// </summary>
		public DocumentLigneStockHelper(ISageManager manager, ICacheHelper cacheHelper)
			: base(manager)
		{
			CacheHelper = cacheHelper;
		}

		#endregion

		#region Proprietes

		/// <summary>
		/// Used for every lookup and for the rounding precision, so each method assumes it was set
		/// by the constructor.
		/// </summary>
		private ICacheHelper CacheHelper { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Applies the line to the depot-level article row, then to its location row when location
		/// stock applies. A missing row is built blank with the depot's default location as its
		/// principal location. The location type defaults to Standard when the location is not
		/// found in the cache, so control-zone counters move only for a known control location.
		/// </summary>
		private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			// A line without a depot falls back to depot 0, and that value is used both for the
			// lookup and for a newly built row.
			int idDepot = fDocLigne.DE_No.GetValueOrDefault();

			F_ARTSTOCK fartStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
			if (fartStock == null)
			{
				fartStock = GetNewF_ARTSTOCK();
				fartStock.AR_Ref = fDocLigne.AR_Ref;
				fartStock.DE_No = idDepot;
				Depot depot = CacheHelper.GetDepot(idDepot);
				fartStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
			}

			// Looked up with the passed idEmplacement even when it is 0. The fallback to the
			// principal location further down changes only which location row is written, not this
			// type.
			Emplacement emplacement = CacheHelper.GetEmplacement(fartStock.DE_No, idEmplacement);

			// Marks the row as moved on every pass, including for a row that has just been built
			// with 0.
			fartStock.AS_Mouvemente = 1;
			TypeEmplacement typeEmplacement = TypeEmplacement.Standard;
			if (emplacement != null)
				typeEmplacement = emplacement.TypeEmplacement;

			// Amounts use the line's average cost (DL_CMUP) and HT amount, each read as 0 when
			// null. A zero quantite makes this call throw before anything is saved.
			SetQuantiteEtMontantStock(fartStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
			// Saving happens before the location step, so the depot row is written even if the
			// location step later throws.
			CreateOrUpdate(fartStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

			// Location rows are kept only when the document type and the article's tracking mode
			// call for it, as decided by the static helper.
			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				// Location 0 means "not given". The row's principal location is used instead, so a
				// line without a location lands on the depot default.
				if (idEmplacement == 0)
				{
					idEmplacement = fartStock.DP_NoPrincipal.HasValue ? fartStock.DP_NoPrincipal.Value : 0;
				}

				F_ARTSTOCKEMPL fartStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);
				if (fartStockEmpl == null)
				{
					fartStockEmpl = GetNewF_ARTSTOCKEMPL();
					fartStockEmpl.AR_Ref = fartStock.AR_Ref;
					fartStockEmpl.DE_No = fartStock.DE_No;
					fartStockEmpl.DP_No = idEmplacement;
				}

				// Location rows hold quantities only, with no amount. Document types missing from
				// SetQuantite leave the row unchanged, but it is still inserted or updated just
				// below.
				SetQuantite(fartStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fartStockEmpl);
			}
		}

		/// <summary>
		/// Same flow as the article-level method, applied to the variant rows keyed by the two AG
		/// numbers. DE_No, AG_No1 and AG_No2 are read with .Value, so the line must have all three
		/// set or an InvalidOperationException is thrown. Unlike the article path, this one does
		/// not set a moved flag.
		/// </summary>
		private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			F_GAMSTOCK fgamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
			if (fgamStock == null)
			{
				fgamStock = GetNewF_GAMSTOCK();
				fgamStock.AR_Ref = fDocLigne.AR_Ref;
				fgamStock.AG_No1 = fDocLigne.AG_No1;
				fgamStock.AG_No2 = fDocLigne.AG_No2;
				fgamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();
				Depot depot = CacheHelper.GetDepot(fgamStock.DE_No);
				fgamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
			}

			Emplacement emplacement = CacheHelper.GetEmplacement(fgamStock.DE_No, idEmplacement);

			TypeEmplacement typeEmplacement = TypeEmplacement.Standard;
			if (emplacement != null)
				typeEmplacement = emplacement.TypeEmplacement;

			SetQuantiteEtMontantStock(fgamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
			CreateOrUpdate(fgamStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);

			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				if (idEmplacement == 0)
				{
					// As in the article-level path, an empty principal location gives location 0.
					idEmplacement = fgamStock.DP_NoPrincipal.HasValue ? fgamStock.DP_NoPrincipal.Value : 0;
				}

				F_GAMSTOCKEMPL fgamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
				if (fgamStockEmpl == null)
				{
					fgamStockEmpl = GetNewF_GAMSTOCKEMPL();
					fgamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
					fgamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
					fgamStockEmpl.AG_No1 = fDocLigne.AG_No1;
					fgamStockEmpl.AG_No2 = fDocLigne.AG_No2;
					fgamStockEmpl.DP_No = idEmplacement;
				}

				SetQuantite(fgamStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fgamStockEmpl);
			}
		}

		/// <summary>
		/// Records the lot or serial movement of an inserted line. It does nothing for articles not
		/// tracked by lot or serial. It also does nothing when the document type does not manage
		/// lot numbers itself and either no lot number is given or the document type forbids one.
		/// The direction comes from the sign of the line quantity: negative lines follow a fixed
		/// mapping by provenance and type, and other lines follow DL_MvtStock.
		/// </summary>
		private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
		{
			//.............. .. Recup description article .............. .....................
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			//.............. .. verif si descript article en LOT ou serie .............. ...
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				return;
			}

			// The document is fetched again here from the line's own type and piece, rather than
			// passed in by GestionStock.
			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie)) { return; }

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
				{
					return;
				}
			}

			F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

			// The sign test below uses the stored line quantity DL_Qte. The non-negative branch
			// uses the dlQte argument instead.
			decimal qteLigne = fDocLigne.DL_Qte.GetValueOrDefault();
			int idDepot = fDocLigne.DE_No.GetValueOrDefault();
			short mvtStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
			// .Value throws if the line has no number. Every lot row written here is keyed by it.
			int dlNo = fDocLigne.DL_No.Value;
			// Only Serialise and ParLot are handled; any other tracking mode leaves the lot tables
			// untouched.
			switch (article.TypeSuiviStock)
			{
				case TypeSuiviStock.Serialise:
				case TypeSuiviStock.ParLot:
					if (qteLigne < decimal.Zero)
					{
						// A negative line quantity reverses the usual direction. For FactureDeRetour
						// documents, a negative purchase invoice takes lots out and a negative sales invoice
						// puts them back. For other sources, the mapping below is used instead.
						// Math.Abs is applied because lot rows always hold positive quantities.
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							if (document.TypeDocument == TypeDocument.FactureAchat)
							{
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, mvtStock, dlNo, Math.Abs(qteLigne), fLotSerieRepository, guidCreateur);
							}

							// A negative-quantity sales invoice from a FactureDeRetour source brings the lot
							// back into stock as a new entry row, mirroring the purchase invoice case
							// just above.
							if (document.TypeDocument == TypeDocument.FactureVente)
							{
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(qteLigne), fLotSerieRepository, guidCreateur);
							}
						}
						else
						{
							// Negative sales delivery notes and normal sales invoices put the
							// quantity back as a new lot entry. For example, a line of -3 enters a
							// lot row with LS_Qte 3 and LS_QteRestant 3.
							if (document.TypeDocument == TypeDocument.BonDeLivraisonVente
								|| (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale))
							{
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(qteLigne), fLotSerieRepository, guidCreateur);
							}

							// Negative purchase delivery notes and normal purchase invoices take
							// the quantity out of an existing lot. Other document types with a
							// negative quantity write no lot row.
							if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat
								|| (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale))
							{
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, mvtStock, dlNo, Math.Abs(qteLigne), fLotSerieRepository, guidCreateur);
							}
						}
					}
					else
					{
						// With a zero or positive quantity, a FactureDeRetour document is not accepted
						// here and always throws.
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							throw new ApplicationException();
						}

						// DL_MvtStock 1 creates an entry row, while 0 and 3 consume an existing
						// one. Any other value, or null, writes nothing.
						switch (fDocLigne.DL_MvtStock)
						{
							case 1:
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), fLotSerieRepository, guidCreateur);
								break;
							case 0:
							case 3:
								// Unlike the entry case, dlQte is passed without Math.Abs. DE_No,
								// DL_MvtStock and DL_No must be set, because .Value is read.
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, fLotSerieRepository, guidCreateur);
								break;
						}
					}
					break;
			}

		}
		/// <summary>
		/// Undoes the lot movement of a deleted line, behind the same gates as the insert method.
		/// The quantity comes from the stored DL_Qte as an absolute value, not from the caller, and
		/// DL_MvtStock and DL_Qte must both be set.
		/// </summary>
		private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
		{
			//.............. .. Recup description article .............. .....................
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			//.............. .. verif si descript article en LOT ou serie .............. ...
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				return;
			}

			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie)) { return; }

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
				{
					return;
				}
			}

			F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

			switch (article.TypeSuiviStock)
			{
				case TypeSuiviStock.Serialise:
				case TypeSuiviStock.ParLot:
					DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), fLotSerieRepository);
					break;
			}
		}

		#region ARTSTOCK

		/// <summary>
		/// Returns the depot-level row for one article in one depot, or null when none exists. If
		/// several match, only the first returned is used.
		/// </summary>
		private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
		{
			F_ARTSTOCKRepository fartStockRepository = GetNewF_ARTSTOCKRepository();

			string complement = "AR_Ref = @ArRef AND DE_No = @DeNo";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot)
			};

			return fartStockRepository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// Rounds the stock value to the amount decimals before saving, so sums built unrounded by
		/// the switch are stored rounded. cbMarq 0 marks a row that has not been saved yet; any
		/// other value is updated in place. A null row is ignored.
		/// </summary>
		private void CreateOrUpdate(F_ARTSTOCK fArtStock)
		{
			if (fArtStock == null) { return; }

			fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

			F_ARTSTOCKRepository fArtStockRepository = GetNewF_ARTSTOCKRepository();

			if (fArtStock.cbMarq == 0)
			{
				fArtStockRepository.Insert(fArtStock);
			}
			else
			{
				fArtStockRepository.Update(fArtStock);
			}
		}

		/// <summary>
		/// Moves the depot-level counters for one document type. Stock-out documents subtract,
		/// stock-in documents add, orders touch the reserved, ordered or prepared quantities, and
		/// types not listed change nothing. The quantity is added as given, so a negative quantite
		/// reverses the movement. AS_QteAControler moves only for a control location.
		/// </summary>
		private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			// Gives -1 for a negative quantity and 1 for a positive one, for example 2.5 / -2.5 =
			// -1. A zero quantity throws DivideByZeroException here, so every caller must pass a
			// non-zero quantity.
			int QteSign = (int)(Math.Abs(quantite) / quantite);

			// The value at average cost, rounded to the amount decimals with decimal.Round's
			// default to-even rule. For example, 3 × 1.111 = 3.333 gives 3.33 with 2 decimals.
			decimal totalmontantHT = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);
			switch (document.TypeDocument)
			{
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
                        case ProvenanceDocument.Normale:
                            fartStock.AS_QteSto -= quantite;
                            fartStock.AS_MontSto -= totalmontantHT;
                            break;
                        case ProvenanceDocument.FactureDeRetour:
							fartStock.AS_QteSto -= quantite;
							fartStock.AS_MontSto -= totalmontantHT;
							// For a FactureDeRetour sales invoice, the to-control quantity is decreased only
							// when the location is a control zone.
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						// A FactureAvoir-origin purchase invoice changes only the stock value, by the line's
						// HT amount. The quantity is left unchanged.
						case ProvenanceDocument.FactureAvoir:
							fartStock.AS_MontSto += montantHT;
							break;
						case ProvenanceDocument.Normale:
							// Here the value uses cmup × quantite, so it keeps the quantity's sign.
							// For example, qte -2 at cmup 5 gives 5 × -2 = -10, taken off the stock
							// value as the quantity drops by 2.
							totalmontantHT = cmup * quantite;
							fartStock.AS_QteSto += quantite;
							fartStock.AS_MontSto += totalmontantHT;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fartStock.AS_QteSto += quantite;
							fartStock.AS_MontSto += totalmontantHT;
							break;
					}
					break;
				case TypeDocument.BonDeCommandeVente:
					fartStock.AS_QteRes += quantite;
					break;
				case TypeDocument.PreparationDeLivraisonVente:
					fartStock.AS_QtePrepa += quantite;
					break;
				case TypeDocument.BonAvoirAchat:
					// BonAvoirAchat and MouvementEntreeStock move the value by the line's HT amount multiplied by
					// the sign of the quantity, not by the average cost.
					fartStock.AS_MontSto -= QteSign * montantHT;
					break;
				case TypeDocument.BonDeRetourAchat:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= totalmontantHT;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= totalmontantHT;
					break;
				case TypeDocument.BonDeRetourVente:
					fartStock.AS_QteSto += quantite;
					fartStock.AS_MontSto += totalmontantHT;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fartStock.AS_QteSto += quantite;
					fartStock.AS_MontSto += totalmontantHT;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.PreparationDeCommandeAchat:
					fartStock.AS_QteCom += quantite;
					break;
				case TypeDocument.BonDeCommandeAchat:
					fartStock.AS_QteCom += quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					fartStock.AS_MontSto += QteSign * montantHT;
					fartStock.AS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				// At article level, a stock-out movement is valued at average cost. The variant
				// version values it at the sign-adjusted HT amount instead.
				case TypeDocument.MouvementDeSortieStock:
					fartStock.AS_MontSto -= totalmontantHT;
					fartStock.AS_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal document types take their direction from the cached
					// internal-document settings. An EntreeStock movement adds, a SortieStock removes, and any
					// other type changes nothing.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fartStock.AS_MontSto += totalmontantHT;
							fartStock.AS_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fartStock.AS_MontSto -= totalmontantHT;
							fartStock.AS_QteSto -= quantite;
							break;
						default:
							break;
					}

					break;
			}
		}

		#endregion

		#region ARTSTOCK

		/// <summary>
		/// Builds an unsaved depot row with every counter at zero. The caller must still set
		/// AR_Ref, DE_No and the principal location; cbMarq stays at its default, so CreateOrUpdate
		/// inserts it.
		/// </summary>
		private F_ARTSTOCK GetNewF_ARTSTOCK()
		{
			return new F_ARTSTOCK
			{
				AR_Ref = null,
				AS_MontSto = decimal.Zero,
				AS_Principal = 0,
				AS_QteAControler = decimal.Zero,
				AS_QteCom = decimal.Zero,
				AS_QteComCM = decimal.Zero,
				AS_QteMaxi = decimal.Zero,
				AS_QteMini = decimal.Zero,
				AS_QtePrepa = decimal.Zero,
				AS_QteRes = decimal.Zero,
				AS_QteResCM = decimal.Zero,
				AS_QteSto = decimal.Zero,
				DE_No = 0,
				DP_NoControle = 0,
				DP_NoPrincipal = 0,
				cbCreateur = "W100",
				AS_Mouvemente = 0
			};
		}

		#endregion

		#region GAMSTOCK

		/// <summary>
		/// Returns the variant row for an article, depot and pair of AG numbers, or null when none
		/// exists.
		/// </summary>
		private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
		{
			F_GAMSTOCKRepository fgamStockRepository = GetNewF_GAMSTOCKRepository();

			string complement = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@AgNo1", idGammeArticle1),
				new SqlParameter("@AgNo2", idGammeArticle2)
			};

			return fgamStockRepository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// Same save rule as the article-level version: GS_MontSto is rounded to the amount
		/// decimals, then the row is inserted when cbMarq is 0 and updated otherwise.
		/// </summary>
		private void CreateOrUpdate(F_GAMSTOCK fgamStock)
		{
			if (fgamStock == null) { return; }

			fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), CacheHelper.Arrondis.NombreDecimalesMontant);

			F_GAMSTOCKRepository fgamStockRepository = GetNewF_GAMSTOCKRepository();

			if (fgamStock.cbMarq == 0)
			{
				fgamStockRepository.Insert(fgamStock);
			}
			else
			{
				fgamStockRepository.Update(fgamStock);
			}
		}

		/// <summary>
		/// The variant-level counterpart of the article switch, with the same zero-quantity
		/// precondition and the same counters. It differs in two places: a normal purchase invoice
		/// is valued from the line's HT amount rather than average cost, and a stock-out movement
		/// uses the sign-adjusted HT amount.
		/// </summary>
		private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			int QteSign = (int)(Math.Abs(quantite) / quantite);

			decimal totalmontantHT = decimal.Round(quantite * cmup, CacheHelper.Arrondis.NombreDecimalesMontant);

			switch (document.TypeDocument)
			{
				case TypeDocument.BonDeCommandeVente:
					fGamStock.GS_QteRes += quantite;
					break;
				case TypeDocument.PreparationDeLivraisonVente:
					fGamStock.GS_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeRetourAchat:
					fGamStock.GS_QteSto -= quantite;
					fGamStock.GS_MontSto -= totalmontantHT;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStock.GS_QteSto -= quantite;
					fGamStock.GS_MontSto -= totalmontantHT;
					break;
				case TypeDocument.BonDeRetourVente:
					fGamStock.GS_QteSto += quantite;
					fGamStock.GS_MontSto += totalmontantHT;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fGamStock.GS_QteSto += quantite;
					fGamStock.GS_MontSto += totalmontantHT;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= totalmontantHT;
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= totalmontantHT;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.FactureAvoir:
							fGamStock.GS_MontSto += montantHT;
							break;
						case ProvenanceDocument.Normale:
							// The variant purchase invoice first works out a unit price rounded to the
							// price decimals, then multiplies it back. For example, 100 / 3 with 2
							// decimals gives 33.33, and × 3 gives 99.99 rather than 100. The sign
							// factor again makes the added value positive for negative quantities,
							// and a zero quantity throws here.
							decimal unformatedMontantHT = decimal.Round((montantHT / quantite), CacheHelper.Arrondis.NombreDecimalesPrix);
							totalmontantHT = unformatedMontantHT * quantite * QteSign;
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += totalmontantHT;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += totalmontantHT;
							break;
					}
					break;
				case TypeDocument.PreparationDeCommandeAchat:
					fGamStock.GS_QteCom += quantite;
					break;
				case TypeDocument.BonDeCommandeAchat:
					fGamStock.GS_QteCom += quantite;
					break;
				case TypeDocument.BonAvoirAchat:
					fGamStock.GS_MontSto -= QteSign * montantHT;
					break;
				case TypeDocument.MouvementEntreeStock:
					fGamStock.GS_MontSto += QteSign * montantHT;
					fGamStock.GS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					fGamStock.GS_MontSto -= QteSign * montantHT;
					fGamStock.GS_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fGamStock.GS_MontSto += totalmontantHT;
							fGamStock.GS_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fGamStock.GS_MontSto -= totalmontantHT;
							fGamStock.GS_QteSto -= quantite;
							break;
						default:
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Builds an unsaved variant row with zero counters. AG_No1 starts null and AG_No2 starts
		/// 0, and both are overwritten by the caller before saving.
		/// </summary>
		private F_GAMSTOCK GetNewF_GAMSTOCK()
		{
			return new F_GAMSTOCK
			{
				AG_No1 = null,
				AG_No2 = 0,
				AR_Ref = null,
				DE_No = 0,
				DP_NoControle = 0,
				DP_NoPrincipal = 0,
				GS_MontSto = decimal.Zero,
				GS_QteAControler = decimal.Zero,
				GS_QteCom = decimal.Zero,
				GS_QteComCM = decimal.Zero,
				GS_QteMaxi = decimal.Zero,
				GS_QteMini = decimal.Zero,
				GS_QtePrepa = decimal.Zero,
				GS_QteRes = decimal.Zero,
				GS_QteResCM = decimal.Zero,
				GS_QteSto = decimal.Zero,
				cbCreateur = "W100"
			};
		}

		#endregion

		#region ARTSTOCKEMPL

		/// <summary>
		/// Returns the location row for an article, depot and location, or null when none exists.
		/// The caller passes the principal location when none was given.
		/// </summary>
		private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
		{
			F_ARTSTOCKEMPLRepository fartStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();

			string complement = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@arRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@DpNo", idEmplacement)
			};

			return fartStockEmplRepository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// No rounding here, since location rows carry quantities only. The row is inserted when
		/// cbMarq is 0 and updated otherwise.
		/// </summary>
		private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
		{
			if (fartStockEmpl == null) { return; }

			F_ARTSTOCKEMPLRepository fartStockEmplRepository = GetNewF_ARTSTOCKEMPLRepository();

			if (fartStockEmpl.cbMarq == 0)
			{
				fartStockEmplRepository.Insert(fartStockEmpl);
			}
			else
			{
				fartStockEmplRepository.Update(fartStockEmpl);
			}
		}

		/// <summary>
		/// Mirrors the quantity part of the depot-level switch for one location. It has no cases
		/// for orders, purchase order preparation, credit notes or FactureAvoir invoices, so those
		/// leave the location row unchanged.
		/// </summary>
		private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fArtStockEmpl.AE_QtePrepa += quantite;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fArtStockEmpl.AE_QteSto += quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fArtStockEmpl.AE_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fArtStockEmpl.AE_QteSto += quantite;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.BonDeRetourVente:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fArtStockEmpl.AE_QteSto -= quantite;
							break;
						case ProvenanceDocument.FactureDeRetour:
							fArtStockEmpl.AE_QteSto -= quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fArtStockEmpl.AE_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					fArtStockEmpl.AE_QteSto -= quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fArtStockEmpl.AE_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fArtStockEmpl.AE_QteSto -= quantite;
							break;
						default:
							break;
					}

					break;
			}
		}

		/// <summary>
		/// Builds an unsaved location row with zero quantities. The caller sets the article, depot
		/// and location number.
		/// </summary>
		private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
		{
			return new F_ARTSTOCKEMPL
			{
				AE_QteAControler = decimal.Zero,
				AE_QtePrepa = decimal.Zero,
				AE_QteSto = decimal.Zero,
				AR_Ref = null,
				DE_No = 0,
				DP_No = 0,
				cbCreateur = "W100"
			};
		}

		#endregion

		#region GAMSTOCKEMPL

		/// <summary>
		/// Returns the variant location row for article, depot, both AG numbers and location, or
		/// null when none exists.
		/// </summary>
		private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
		{
			F_GAMSTOCKEMPLRepository fgamStockEmplRepository = GetNewF_GAMSTOCKEMPLRepository();

			string complement = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@AgNo1", idGammeArticle1),
				new SqlParameter("@AgNo2", idGammeArticle2),
				new SqlParameter("@DpNo", idEmplacement)
			};

			return fgamStockEmplRepository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// The row is inserted when cbMarq is 0 and updated otherwise, like the other location
		/// save.
		/// </summary>
		private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
		{
			if (fgamStockEmpl == null) { return; }

			F_GAMSTOCKEMPLRepository fgamStockEmplRepository = new F_GAMSTOCKEMPLRepository(Context);

			if (fgamStockEmpl.cbMarq == 0)
			{
				fgamStockEmplRepository.Insert(fgamStockEmpl);
			}
			else
			{
				fgamStockEmplRepository.Update(fgamStockEmpl);
			}
		}

		/// <summary>
		/// Same case set and quantity rules as the article-level SetQuantite, applied to the GE_
		/// counters.
		/// </summary>
		private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fGamStockEmpl.GE_QtePrepa += quantite;
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fGamStockEmpl.GE_QteSto += quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStockEmpl.GE_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStockEmpl.GE_QteSto += quantite;
							break;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.BonDeRetourVente:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fGamStockEmpl.GE_QteSto -= quantite;
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStockEmpl.GE_QteSto -= quantite;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStockEmpl.GE_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					fGamStockEmpl.GE_QteSto -= quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
					{
						case TypeMouvementStockDocInterne.EntreeStock:
							fGamStockEmpl.GE_QteSto += quantite;
							break;
						case TypeMouvementStockDocInterne.SortieStock:
							fGamStockEmpl.GE_QteSto -= quantite;
							break;
						default:
							break;
					}
					break;
            }
		}

		/// <summary>
		/// Builds an unsaved variant location row with zero quantities. All key fields are
		/// overwritten by the caller.
		/// </summary>
		private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
		{
			return new F_GAMSTOCKEMPL
			{
				AG_No1 = null,
				AG_No2 = 0,
				AR_Ref = null,
				DE_No = 0,
				DP_No = 0,
				GE_QteAControler = decimal.Zero,
				GE_QtePrepa = decimal.Zero,
				GE_QteSto = decimal.Zero,
				cbCreateur = "W100"
			};
		}

		#endregion

		#region LOTSERIE

		/// <summary>
		/// Reverses what EntrerLotSerieStock or SortirLotSerieStock wrote for line dlNo. Values of
		/// dlMvtStock other than 0, 1 and 3 do nothing.
		/// </summary>
		private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
		{
			F_LOTSERIE fLotSerie = null;
			F_LOTSERIE fLotSerieParent = null;

			switch (dlMvtStock)
			{
				case 1: //entree de stock
					fLotSerie = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
					// Deletes only the entry row. Exit rows pointing at it through DL_NoIn are not
					// touched, which is why CheckLotInNonSortie exists.
					fLotSerieRepository.Delete(fLotSerie);
					break;
				case 0: //sortie de stock
				case 3: // de reservation
					// Finds the exit row written for this line, then the entry row it was taken
					// from. Either lookup returning null makes the following lines throw
					// NullReferenceException.
					fLotSerieParent = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
					fLotSerie = GetF_LOTSERIE_ByDlNoIn(fLotSerieParent.DL_NoIn.Value, fLotSerieRepository);

					// Undoes exactly what SortirLotSerieStock did for this movement type. For
					// example, with an entry of LS_QteRestant 10 and a type-3 exit of 4,
					// LS_QteRestant went to 6 and returns to 10 here. A type-0 exit of 4 had
					// raised LS_QteRes by 4, and it drops back.
					if (fLotSerieParent.LS_MvtStock == 0)
					{
						fLotSerie.LS_QteRes -= quantite;
					}
					if (fLotSerieParent.LS_MvtStock.GetValueOrDefault() == 3)
					{
						fLotSerie.LS_QteRestant += quantite;
					}

					// The exhausted flag is recomputed from LS_QteRestant alone, so a restored lot
					// becomes available again.
					fLotSerie.LS_LotEpuise = (fLotSerie.LS_QteRestant == decimal.Zero) ? (short)1 : (short)0;
					fLotSerieRepository.Update(fLotSerie);
					// The entry row is updated before the exit row is removed.
					fLotSerieRepository.Delete(fLotSerieParent);
					break;
			}
		}

		/// <summary>
		/// Inserts a new entry row for line dlNo holding the whole quantity as remaining and
		/// nothing reserved. This is the row later found by lot number in GetLotSerieDisponible and
		/// by DL_NoIn in the lookups below.
		/// </summary>
		private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
		{
			F_LOTSERIE lotSerie = GetDefaultF_LOTSERIE();

			lotSerie.AR_Ref = refArticle;
			lotSerie.DE_No = idDepot;
			lotSerie.DL_NoIn = dlNo;
			// DL_NoOut 0 is what marks an entry row for GetF_LOTSERIE_ByDlNoIn and for
			// CheckLotInNonSortie.
			lotSerie.DL_NoOut = 0;
			// Without a complement, the empty string from the default row is kept.
			if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
			{
				lotSerie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
			}
			lotSerie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
			lotSerie.LS_LotEpuise = 0;
			lotSerie.LS_MvtStock = (short)TypeMouvement.EntreeQuantite;
			lotSerie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
			lotSerie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
			lotSerie.LS_Qte = quantite;
			lotSerie.LS_QteRes = 0;
			lotSerie.LS_QteRestant = quantite;

			repository.Insert(lotSerie);
		}

		/// <summary>
		/// Takes quantite out of one available entry row of the given lot in the given depot. It
		/// also inserts an exit row that records the movement and points back to that entry through
		/// DL_NoIn. The whole quantity must fit in a single entry row; it is never split across
		/// rows. ArgumentException is thrown when no row is available or none has enough free
		/// quantity.
		/// </summary>
		private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
		{
			// Opens its own repository on the same Context rather than using the one passed in.
			// Free quantity means LS_QteRestant minus LS_QteRes.
			IEnumerable<F_LOTSERIE> fLotSeries = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);

			if (!fLotSeries.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
			}

			// For example, with free quantities of 5 and 8 and a request of 6, only the row with 8
			// remains.
			fLotSeries = fLotSeries.Where(
				o =>
				((o.LS_QteRestant - o.LS_QteRes) >= quantite));

			if (!fLotSeries.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
			}

			// Among the rows left, the earliest expiry wins, then the lowest cbMarq. This
			// in-memory order, not the SQL order, decides the choice.
			F_LOTSERIE source = fLotSeries.OrderBy(o => o.LS_Peremption).ThenBy(o => o.cbMarq).FirstOrDefault();

			// The exit row copies the lot identity of its source and holds the moved quantity. It
			// is marked exhausted with nothing remaining, so GetLotSerieDisponible never offers
			// it.
			F_LOTSERIE destination = GetDefaultF_LOTSERIE();

			destination.AR_Ref = source.AR_Ref;
			destination.DE_No = source.DE_No;
			destination.DL_NoIn = source.DL_NoIn;
			destination.DL_NoOut = dlNo;
			destination.LS_Complement = source.LS_Complement;
			destination.LS_Fabrication = source.LS_Fabrication;
			destination.LS_LotEpuise = 1;
			destination.LS_MvtStock = typeMouvementStock;
			destination.LS_NoSerie = source.LS_NoSerie;
			destination.LS_Peremption = source.LS_Peremption; ;
			destination.LS_Qte = quantite;
			destination.LS_QteRes = 0;
			destination.LS_QteRestant = 0;

			if (typeMouvementStock == 3) //reservation de stock
			{
				source.LS_QteRestant -= quantite; //on enleve de la quantité restante pour la réserver
			}
			if (typeMouvementStock == 0) //sortie de stock
			{
				source.LS_QteRes += quantite;
			}
			// The exhausted flag follows LS_QteRestant only. A type-0 exit raises LS_QteRes but
			// leaves LS_QteRestant as it is, so it never marks the lot exhausted; the
			// free-quantity test still keeps a fully reserved row out.
			source.LS_LotEpuise = (source.LS_QteRestant == 0) ? (short)1 : (short)0;

			// The source is updated before the exit row is inserted.
			repository.Update(source);
			repository.Insert(destination);
		}

		/// <summary>
		/// Returns entry rows of one article, depot and lot or serial number that are not exhausted
		/// and still have free quantity. The result is ordered by expiry then by number; an empty
		/// list means nothing is available.
		/// </summary>
		private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
		{
			F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

			string complement = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@LsNoSerie", numSerie)
			};

			List<Order> order = new List<Order>
			{
				new Order("LS_Peremption", OrderType.Asc),
				new Order("ls_noserie", OrderType.Asc)
			};

			return fLotSerieRepository.GetByWhere(complement, parameters, order, 0, 0, null);
		}

		/// <summary>
		/// Returns the first row whose DL_NoOut matches, meaning the exit row written for that
		/// line, or null.
		/// </summary>
		private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
		{
			string complement = "dl_noOut = @dlNoOut";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@dlNoOut", dlNoOut)
			};

			return repository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// Returns the entry row for that line, recognized by DL_NoOut 0, or null when there is
		/// none.
		/// </summary>
		private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
		{
			string complement = "dl_noin = @dlNoIn AND dl_noOut = 0";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@dlNoIn", dlNoIn)
			};

			return repository.GetByWhere(complement, parameters, null, 0, 0, null).FirstOrDefault();
		}

		/// <summary>
		/// Gives a blank lot row: zero numbers and quantities, empty strings, and both dates set to
		/// the manager's minimum date value. Callers overwrite the fields they need.
		/// </summary>
		private F_LOTSERIE GetDefaultF_LOTSERIE()
		{
			DateTime defaultDateTimeValue = Manager.CommonManager.DateManager.MinDateValue;

			return new F_LOTSERIE
			{
				DL_NoIn = 0,
				DL_NoOut = 0,
				AR_Ref = string.Empty,
				LS_Complement = string.Empty,
				LS_Fabrication = defaultDateTimeValue,
				LS_LotEpuise = 0,
				LS_MvtStock = 0,
				LS_NoSerie = string.Empty,
				LS_Peremption = defaultDateTimeValue,
				LS_Qte = 0,
				LS_QteRes = 0,
				LS_QteRestant = 0,
				cbCreateur = "W100"
			};
		}

		#endregion

		#endregion

		#region Methods Publiques

		/// <summary>
		/// Entry point for applying a line's stock effect. Untracked articles and documents outside
		/// stock management are skipped. Depot-level stock is always updated, variant stock only
		/// for Gamme articles, and lots last. A failure in a later step leaves the earlier rows
		/// already saved through the shared Context.
		/// </summary>
		internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			//On vérifie si le document est à gérer en stock
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

				if (article.TypeArticle == TypeArticle.Gamme)
				{
					GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
				}

				GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
			}
		}

		/// <summary>
		/// Runs the same counter updates as GestionStock with the quantite given. The stock
		/// arithmetic has no delete mode, so the reversal depends on the sign of that quantity. The
		/// lot step differs: it deletes or restores lot rows from the stored line instead of
		/// writing new ones.
		/// </summary>
		internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			//On vérifie si le document est à gérer en stock
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

				if (article.TypeArticle == TypeArticle.Gamme)
				{
					GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
				}

				GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
			}
		}

		/// <summary>
		/// Throws ArgumentException when at least one exit row points back to entry line id through
		/// DL_NoIn. It returns normally when none does, so an entry line can be removed without
		/// leaving exit rows referring to it.
		/// </summary>
		internal void CheckLotInNonSortie(int id)
		{
			F_LOTSERIE fLotSerie = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0",
			new List<SqlParameter> { new SqlParameter("@dlNoIn", id) }, null, 0, 0, null).FirstOrDefault();

			if (fLotSerie != null)
			{
				throw new ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerie.AR_Ref + " numéro de lot/série " + fLotSerie.LS_NoSerie + " !");
			}
		}

		/// <summary>
		/// Returns the DL_NoIn of the most recent entry row (highest cbMarq) for this article and
		/// serial number in any depot, or 0 when there is none.
		/// </summary>
		internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
		{
			F_LOTSERIERepository fLotSerieRepository = GetNewF_LOTSERIERepository();

			string complement = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
			List<SqlParameter> parameters = new List<SqlParameter>
			{
				new SqlParameter("@arRef", refArticle),
				new SqlParameter("@lsNoSerie", numeroSerie)
			};
			List<Order> orders = new List<Order>()
			{
				new Order("cbMarq", OrderType.Desc)
			};

			F_LOTSERIE fLotSerie = fLotSerieRepository.GetByWhere(complement, parameters, orders, 1, 1, null).FirstOrDefault();
			return fLotSerie?.DL_NoIn ?? 0;
		}

		#endregion

		#region Repository

		/// <summary>
		/// Each factory returns a fresh repository on the shared Context, so repositories from
		/// different calls work against the same context.
		/// </summary>
		private F_LOTSERIERepository GetNewF_LOTSERIERepository()
		{
			return new F_LOTSERIERepository(Context);
		}

		private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
		{
			return new F_GAMSTOCKEMPLRepository(Context);
		}

		private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
		{
			return new F_ARTSTOCKRepository(Context);
		}

		private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
		{
			return new F_ARTSTOCKEMPLRepository(Context);
		}

		private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
		{
			return new F_GAMSTOCKRepository(Context);
		}

		#endregion
	}
}
