/*
 * Applies a document line's stock effects to four kinds of stock rows: per-depot article stock,
 * per-variant stock, and the per-location rows of each, plus lot/serial records. GestionStock and
 * GestionStockSurSuppression fetch the document and article through CacheHelper and stop early
 * when the document does not manage stock or the article's TypeSuiviStock is Aucun. Otherwise they
 * update article stock, then variant stock when the article type is Gamme, then lot/serial rows.
 * Each stock row is read by its key, or built with zeroed defaults when missing. It is then
 * adjusted by document type and origin, and inserted when cbMarq is 0 or updated otherwise.
 * Lot/serial data pairs an entry row (DL_NoOut = 0) with exit rows that point back to it through
 * DL_NoIn.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Holds no state of its own besides the cache helper. Every read and write goes through
    /// repositories built on the base class's Context.
    /// </summary>
    internal class DocumentLigneStockHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The manager goes to the base class, which supplies the Context used by every repository
        /// and the Manager read in GetDefaultF_LOTSERIE.
        /// </summary>
        public DocumentLigneStockHelper (ISageManager manager, ICacheHelper cacheHelper) : base(manager)
        {
            CacheHelper = cacheHelper;
        }

		/// <summary>
		/// Source of documents, articles, depots, locations, rounding settings and
		/// internal-document settings for every method here.
		/// </summary>
		private ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// Updates the article's depot stock row, then, when DoitGererStockEmplacement allows it,
        /// the matching location row. quantite is applied with the sign conventions of
        /// SetQuantiteEtMontantStock and SetQuantite.
        /// </summary>
        private void GestionStockArticleStandard(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
            // A line with no depot is treated as depot 0 for both the lookup and a new row.
            int idDepot = fDocLigne.DE_No.GetValueOrDefault();
            F_ARTSTOCK fArtStock = GetF_ARTSTOCK(fDocLigne.AR_Ref, idDepot);
            // A missing row is created in memory only. cbMarq stays 0, so CreateOrUpdate below
            // inserts it instead of updating.
            if (fArtStock is null)
            {
                fArtStock = GetNewF_ARTSTOCK();
                fArtStock.AR_Ref = fDocLigne.AR_Ref;
                fArtStock.DE_No = idDepot;
                Depot depot = CacheHelper.GetDepot(idDepot);
                // The new row's main location comes from the depot's default location, which is
                // later used when the line gives no location.
                fArtStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
            }

            // The location type is read for the location number passed in, before any fallback to
            // the main location. When no location matches, typeEmplacement keeps the enum's
            // default value.
            Emplacement emplacement = CacheHelper.GetEmplacement(fArtStock.DE_No, idEmplacement);
            TypeEmplacement typeEmplacement = default;
            if (emplacement is object)
            {
                typeEmplacement = emplacement.TypeEmplacement;
            }
            // Line values with null cost or null net amount count as 0.
            SetQuantiteEtMontantStock(fArtStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
            // Saving happens before the location step, so the depot row is written even if the
            // location step later throws.
            CreateOrUpdate(fArtStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			// Location-level stock depends on the document type and the article's tracking kind,
			// as decided by the static helper.
			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				// Location 0 means the line names none. For example, with DP_NoPrincipal 5 the
				// location row for location 5 is updated, and a null main location falls back to
				// 0.
				if (idEmplacement == 0)
				{
					idEmplacement = (fArtStock.DP_NoPrincipal.HasValue ? fArtStock.DP_NoPrincipal.Value : 0);
				}

				F_ARTSTOCKEMPL fArtStockEmpl = GetF_ARTSTOCKEMPL(fDocLigne.AR_Ref, idDepot, idEmplacement);
				if (fArtStockEmpl is null)
				{
					fArtStockEmpl = GetNewF_ARTSTOCKEMPL();
					fArtStockEmpl.AR_Ref = fArtStock.AR_Ref;
					fArtStockEmpl.DE_No = fArtStock.DE_No;
					fArtStockEmpl.DP_No = idEmplacement;
				}
				// Location rows hold only quantities. The cost and net amount used for the depot
				// row's value are not passed here.
				SetQuantite(fArtStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fArtStockEmpl);
			}
		}

		/// <summary>
		/// The variant counterpart of GestionStockArticleStandard, keyed additionally by the two
		/// variant numbers AG_No1 and AG_No2. DE_No, AG_No1 and AG_No2 are read with .Value here,
		/// so a null in any of them throws InvalidOperationException.
		/// </summary>
		private void GestionStockArticleGamme(F_DOCLIGNE fDocLigne, Document document, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			F_GAMSTOCK fGamStock = GetF_GAMSTOCK(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value);
			if (fGamStock is null)
			{
				fGamStock = GetNewF_GAMSTOCK();
				fGamStock.AR_Ref = fDocLigne.AR_Ref;
				fGamStock.AG_No1 = fDocLigne.AG_No1;
				fGamStock.AG_No2 = fDocLigne.AG_No2;
				fGamStock.DE_No = fDocLigne.DE_No.GetValueOrDefault();
				// The depot is read from the new row's DE_No, which is the line's depot or 0.
				Depot depot = CacheHelper.GetDepot(fGamStock.DE_No);
				fGamStock.DP_NoPrincipal = depot.IdEmplacementDefaut;
			}

			// As in the article path, the location type comes from the location number as passed,
			// before the fallback below.
			Emplacement emplacement = CacheHelper.GetEmplacement(fGamStock.DE_No, idEmplacement);
			TypeEmplacement typeEmplacement = default;
			if (emplacement is object)
            {
				typeEmplacement = emplacement.TypeEmplacement;
            }
			SetQuantiteEtMontantStock(fGamStock, document, quantite, fDocLigne.DL_CMUP.GetValueOrDefault(), fDocLigne.DL_MontantHT.GetValueOrDefault(), typeEmplacement);
			CreateOrUpdate(fGamStock);

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (DocumentLigneStaticFunctionHelper.DoitGererStockEmplacement(document.TypeDocument, article.TypeSuiviStock, CacheHelper))
			{
				if (idEmplacement == 0)
				{
					// As in the article path, a null main location gives location 0.
					idEmplacement = (fGamStock.DP_NoPrincipal.HasValue ? fGamStock.DP_NoPrincipal.Value : 0);
				}

				// The lookup uses the possibly defaulted idEmplacement, so a new row is created at
				// the main location when the line names none.
				F_GAMSTOCKEMPL fGamStockEmpl = GetF_GAMSTOCKEMPL(fDocLigne.AR_Ref, fDocLigne.DE_No.Value, fDocLigne.AG_No1.Value, fDocLigne.AG_No2.Value, idEmplacement);
				if (fGamStockEmpl is null)
				{
					fGamStockEmpl = GetNewF_GAMSTOCKEMPL();
					fGamStockEmpl.AR_Ref = fDocLigne.AR_Ref;
					fGamStockEmpl.DE_No = fDocLigne.DE_No.GetValueOrDefault();
					fGamStockEmpl.AG_No1 = fDocLigne.AG_No1;
					fGamStockEmpl.AG_No2 = fDocLigne.AG_No2;
					fGamStockEmpl.DP_No = idEmplacement;
				}
				SetQuantite(fGamStockEmpl, document, quantite, typeEmplacement);
				CreateOrUpdate(fGamStockEmpl);
			}
		}

		/// <summary>
		/// Creates lot/serial movement rows for a newly written line. dlQte is used only when
		/// DL_Qte is not negative. The negative branch uses the absolute value of DL_Qte instead.
		/// </summary>
		private void GestionLotSerieInsert(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal dlQte, Guid? guidCreateur)
        {
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			// Only articles that the static helper reports as lot/serial tracked go further.
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
            {
				return;
            }

			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			// When the document itself does not manage lot/serial stock, rows are still written if
			// the line carries a number and the document type does not forbid one.
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
            {
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
                {
					return;
				}

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
                {
					return;
                }
			}

			// One repository is shared by every insert and update made for this line.
			F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			decimal dlQuantite = fDocLigne.DL_Qte.GetValueOrDefault();
			int idDepot = fDocLigne.DE_No.GetValueOrDefault();
			short typeMouvementStock = fDocLigne.DL_MvtStock.GetValueOrDefault();
			// DL_No must be set. A null throws InvalidOperationException.
			int dlNo = fDocLigne.DL_No.Value;

			// Only the ParLot and Serialise kinds are handled. Any other tracking kind writes
			// nothing.
			switch (article.TypeSuiviStock)
			{
				case TypeSuiviStock.ParLot:
				case TypeSuiviStock.Serialise:
					// A negative line quantity reverses the usual direction. For example, a sales
					// delivery line of -3 enters 3 units as a new lot entry, and a purchase
					// delivery line of -3 takes 3 units out.
					if (dlQuantite < decimal.Zero)
					{
						// For return invoices the direction depends only on the side: a purchase
						// return takes stock out, and a sales return brings it back in.
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							if (document.TypeDocument == TypeDocument.FactureAchat)
							{
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(dlQuantite), repository, guidCreateur);
							}
							if (document.TypeDocument == TypeDocument.FactureVente)
							{
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(dlQuantite), repository, guidCreateur);
							}
						}
						else
						{
							// A sales delivery, or a sales invoice of the Normale origin, with a
							// negative quantity puts stock back, so a fresh entry row is created.
							if (document.TypeDocument == TypeDocument.BonDeLivraisonVente || (document.TypeDocument == TypeDocument.FactureVente && document.Provenance == ProvenanceDocument.Normale))
							{
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, idDepot, dlNo, Math.Abs(dlQuantite), repository, guidCreateur);
							}
							// A purchase delivery, or a purchase invoice of the Normale origin,
							// with a negative quantity removes stock, taking from an available lot
							// of that number.
							if (document.TypeDocument == TypeDocument.BonDeLivraisonAchat || (document.TypeDocument == TypeDocument.FactureAchat && document.Provenance == ProvenanceDocument.Normale))
							{
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, idDepot, typeMouvementStock, dlNo, Math.Abs(dlQuantite), repository, guidCreateur);
							}
						}
					}
					else
					{
						// A zero or positive quantity on a document of the FactureDeRetour origin
						// stops processing with an ApplicationException.
						if (document.Provenance == ProvenanceDocument.FactureDeRetour)
						{
							throw new ApplicationException();
						}

						// The line's movement type picks the action. Any value other than the
						// three listed writes nothing.
						switch (fDocLigne.DL_MvtStock)
						{
							case (short)TypeMouvement.EntreeQuantite:
								// An entry always records the absolute quantity as a new lot entry
								// row.
								EntrerLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData, fDocLigne.DE_No.Value, fDocLigne.DL_No.Value, Math.Abs(dlQte), repository, guidCreateur);
								break;
							case (short)TypeMouvement.Aucun:
							case (short)TypeMouvement.SortieQuantite:
								// For Aucun the quantity is reserved on the chosen lot, and for
								// SortieQuantite it is consumed, as SortirLotSerieStock decides
								// from the movement type.
								SortirLotSerieStock(fDocLigne.AR_Ref, fDocLigneAdditionalData.NumLotSerie, fDocLigne.DE_No.Value, fDocLigne.DL_MvtStock.Value, fDocLigne.DL_No.Value, dlQte, repository, guidCreateur);
								break;
						}
					}
					break;
			}
		}

		/// <summary>
		/// Undoes the lot/serial rows of a line being deleted, after the same article and document
		/// checks as GestionLotSerieInsert.
		/// </summary>
		private void GestionLotSerieSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, Guid? guidCreateur)
        {
			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (!DocumentLigneStaticFunctionHelper.EstArticleEnSuiviStockLotSerie(article))
			{
				return;
			}

			Document document = CacheHelper.GetDocument((TypeDocument)fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionStockNumeroLotSerie(document, CacheHelper))
			{
				if (string.IsNullOrWhiteSpace(fDocLigneAdditionalData.NumLotSerie))
				{
					return;
				}

				if (DocumentLigneStaticFunctionHelper.EstTypeDocumentInterdisantNumLotSerie(document, CacheHelper))
				{
					return;
				}
			}

			F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			switch (article.TypeSuiviStock)
            {
				case TypeSuiviStock.ParLot:
				case TypeSuiviStock.Serialise:
                    // DL_No, DL_MvtStock and DL_Qte must all be set. The quantity handed back is
                    // always the absolute line quantity.
                    DeleteLotSerie(fDocLigne.DL_No.Value, fDocLigne.DL_MvtStock.Value, Math.Abs(fDocLigne.DL_Qte.Value), repository);
                    break;
            }
		}

		/// <summary>
		/// Returns the first article stock row for the article and depot, or null when there is
		/// none. Values go through SQL parameters.
		/// </summary>
		private F_ARTSTOCK GetF_ARTSTOCK(string refArticle, int idDepot)
		{
			F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();
			string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo";
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot)
			};
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		/// <summary>
		/// Rounds the stored value to the amount precision and then writes the row. A null row is
		/// ignored.
		/// </summary>
		private void CreateOrUpdate(F_ARTSTOCK fArtStock)
		{
			if (fArtStock is null)
			{
				return;
			}

			// A null AS_MontSto is stored as 0. decimal.Round uses banker's rounding, so 12.345 at
			// 2 decimals becomes 12.34.
			fArtStock.AS_MontSto = decimal.Round(fArtStock.AS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);
			F_ARTSTOCKRepository repository = GetNewF_ARTSTOCKRepository();
			// cbMarq 0 marks a row built in memory, which has never been read from the database.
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
		/// Adds a line's effect to an article stock row, depending on the document type and, for
		/// invoices, on the origin. Quantities are added for incoming documents and subtracted for
		/// outgoing ones. Value changes mostly use quantite × cmup. Document types not listed leave
		/// the row unchanged.
		/// </summary>
		private void SetQuantiteEtMontantStock(F_ARTSTOCK fartStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			// Gives +1 or -1 from the sign of quantite. For example, -4 gives 4 / -4 = -1. A
			// quantite of 0 throws DivideByZeroException, so callers must pass a non-zero
			// quantity.
			int coefficient = (int)(Math.Abs(quantite) / quantite);
			// Rounded to the configured amount precision, for example 3 × 2.555 = 7.665 becomes
			// 7.66 under banker's rounding.
			decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);

			switch (document.TypeDocument)
			{
				// Order, preparation and reservation documents change only their pending counters.
				// The stored quantity and value are left alone.
				case TypeDocument.BonDeCommandeVente:
					fartStock.AS_QteRes += quantite;
					break;
				case TypeDocument.PreparationDeLivraisonVente:
					fartStock.AS_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeRetourAchat:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= montant;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fartStock.AS_QteSto -= quantite;
					fartStock.AS_MontSto -= montant;
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fartStock.AS_QteSto += quantite;
					fartStock.AS_MontSto += montant;
					// Stock received into a location of the Contrôle type is also counted as
					// waiting for inspection.
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourVente:
					fartStock.AS_QteSto += quantite;
					fartStock.AS_MontSto += montant;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				// Purchase invoices act by origin. Origins not listed change nothing.
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// This branch recomputes the value without rounding. For -2 at 10.00 it
							// gives -20.00, so the value follows the sign of the quantity.
							montant = (cmup * quantite);
							fartStock.AS_QteSto += quantite;
							fartStock.AS_MontSto += montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fartStock.AS_QteSto += quantite;
							// Unlike the Normale origin, this branch keeps the rounded cost-based
							// value.
							fartStock.AS_MontSto += montant;
							break;
						case ProvenanceDocument.FactureAvoir:
							// An invoice of the FactureAvoir origin changes only the stock value, using the
							// line's net amount; the quantity is left as is.
							fartStock.AS_MontSto += montantHT;
							break;
					}
					break;
				// Sales invoices of the FactureAvoir origin are not listed, so they change
				// nothing.
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fartStock.AS_QteSto -= quantite;
							fartStock.AS_MontSto -= montant;
							break;
						case ProvenanceDocument.FactureDeRetour:
							fartStock.AS_QteSto -= quantite;
							fartStock.AS_MontSto -= montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fartStock.AS_QteAControler -= quantite;
							}
							break;
					}
					break;
				// Credit notes change only the value, by the net amount signed like the quantity.
				// For quantite -2 and montantHT 50, coefficient is -1, so AS_MontSto rises by 50.
				case TypeDocument.BonAvoirAchat:
					fartStock.AS_MontSto -= (coefficient * montantHT);
					break;
				case TypeDocument.PreparationDeCommandeAchat:
					fartStock.AS_QteCom += quantite;
					break;
				case TypeDocument.BonDeCommandeAchat:
					fartStock.AS_QteCom += quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					// Stock entries are valued from the line's net amount rather than from the
					// cost price.
					fartStock.AS_MontSto += (coefficient * montantHT);
					fartStock.AS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fartStock.AS_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					// Stock exits, by contrast, are valued at the cost price.
					fartStock.AS_MontSto -= montant;
					fartStock.AS_QteSto -= quantite;
					break;
				case TypeDocument.DocumentInterne1:
				case TypeDocument.DocumentInterne2:
				case TypeDocument.DocumentInterne3:
				case TypeDocument.DocumentInterne4:
				case TypeDocument.DocumentInterne5:
				case TypeDocument.DocumentInterne6:
					// Internal documents take their direction from the settings for that document
					// type. A setting other than the two listed changes nothing.
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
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
		/// All counters start at zero rather than null. AS_MontSto is nullable, and lifted decimal
		/// arithmetic on null gives null, so the += and -= above would not produce numbers. AR_Ref
		/// and DE_No are set by the caller.
		/// </summary>
		private F_ARTSTOCK GetNewF_ARTSTOCK()
		{
			return new F_ARTSTOCK()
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
				cbCreateur = "W100"
			};
		}

		/// <summary>
		/// Returns the first variant stock row for the article, depot and the two variant numbers,
		/// or null when there is none.
		/// </summary>
		private F_GAMSTOCK GetF_GAMSTOCK(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2)
		{
			F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();
			string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2";
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@AgNo1", idGammeArticle1),
				new SqlParameter("@AgNo2", idGammeArticle2)
			};
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		/// <summary>
		/// Same rounding and insert-or-update rule as the article stock version, applied to
		/// GS_MontSto.
		/// </summary>
		private void CreateOrUpdate(F_GAMSTOCK fgamStock)
		{
			if (fgamStock is null)
			{
				return;
			}

			fgamStock.GS_MontSto = decimal.Round(fgamStock.GS_MontSto.GetValueOrDefault(), (int)CacheHelper.Arrondis.NombreDecimalesMontant);
			F_GAMSTOCKRepository repository = GetNewF_GAMSTOCKRepository();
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
		/// Variant counterpart of the article stock update, with the same sign conventions. It
		/// differs for purchase invoices of the Normale origin and for stock exits, which are both
		/// valued from the net amount.
		/// </summary>
		private void SetQuantiteEtMontantStock(F_GAMSTOCK fGamStock, Document document, decimal quantite, decimal cmup, decimal montantHT, TypeEmplacement typeEmplacement)
		{
			// quantite must be non-zero, as in the article version, or the division throws.
			int coefficient = (int)(Math.Abs(quantite) / quantite);
			decimal montant = decimal.Round(quantite * cmup, (int)CacheHelper.Arrondis.NombreDecimalesMontant);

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
					fGamStock.GS_MontSto -= montant;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStock.GS_QteSto -= quantite;
					fGamStock.GS_MontSto -= montant;
					break;
				case TypeDocument.BonDeLivraisonAchat:
					fGamStock.GS_QteSto += quantite;
					fGamStock.GS_MontSto += montant;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourVente:
					fGamStock.GS_QteSto += quantite;
					fGamStock.GS_MontSto += montant;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.FactureAchat:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							// For variants, an invoice of the Normale origin derives the unit price from the
							// net amount, rounded to price precision, and then signs it. For
							// example, 100.00 / 3 at 2 decimals gives 33.33, then × 3 × 1 gives
							// 99.99.
							montant = decimal.Round(montantHT / quantite, (int)CacheHelper.Arrondis.NombreDecimalesPrix) * quantite * coefficient;
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler += quantite;
							}
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStock.GS_QteSto += quantite;
							fGamStock.GS_MontSto += montant;
							break;
						case ProvenanceDocument.FactureAvoir:
							fGamStock.GS_MontSto += montantHT;
							break;
					}
					break;
				case TypeDocument.FactureVente:
					switch (document.Provenance)
					{
						case ProvenanceDocument.Normale:
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= montant;
							break;
						case ProvenanceDocument.FactureDeRetour:
							fGamStock.GS_QteSto -= quantite;
							fGamStock.GS_MontSto -= montant;
							if (typeEmplacement == TypeEmplacement.Contrôle)
							{
								fGamStock.GS_QteAControler -= quantite;
							}
							break;
					}
					break;
				case TypeDocument.BonAvoirAchat:
					fGamStock.GS_MontSto -= (coefficient * montantHT);
					break;
				case TypeDocument.PreparationDeCommandeAchat:
					fGamStock.GS_QteCom += quantite;
					break;
				case TypeDocument.BonDeCommandeAchat:
					fGamStock.GS_QteCom += quantite;
					break;
				case TypeDocument.MouvementEntreeStock:
					fGamStock.GS_MontSto += (coefficient * montantHT);
					fGamStock.GS_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStock.GS_QteAControler += quantite;
					}
					break;
				case TypeDocument.MouvementDeSortieStock:
					// Unlike the article version, a variant stock exit is valued from the signed
					// net amount. For quantite 2 and montantHT 30 the value falls by 30.
					fGamStock.GS_MontSto -= (coefficient * montantHT);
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
		/// Zeroed counters for a new variant row, for the same reason as GetNewF_ARTSTOCK. The key
		/// fields are filled by the caller.
		/// </summary>
		private F_GAMSTOCK GetNewF_GAMSTOCK()
		{
			return new F_GAMSTOCK()
			{
				AG_No1 = default,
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

		/// <summary>
		/// Returns the first article location row for the article, depot and location, or null when
		/// there is none.
		/// </summary>
		private F_ARTSTOCKEMPL GetF_ARTSTOCKEMPL(string refArticle, int idDepot, int idEmplacement)
		{
			F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();
			string whereClause = "AR_Ref = @ArRef AND DE_NO = @DeNo AND DP_NO = @DpNo";
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@arRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@DpNo", idEmplacement)
			};
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		/// <summary>
		/// Location rows carry no value field, so nothing is rounded before saving.
		/// </summary>
		private void CreateOrUpdate(F_ARTSTOCKEMPL fartStockEmpl)
		{
			if (fartStockEmpl is null)
			{
				return;
			}

			F_ARTSTOCKEMPLRepository repository = GetNewF_ARTSTOCKEMPLRepository();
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
		/// Applies only the quantity side of a line to an article location row. It uses the same
		/// signs as the depot row but has no value, reserved or ordered counters. Sales orders are
		/// not listed, so they leave the location row unchanged.
		/// </summary>
		private void SetQuantite(F_ARTSTOCKEMPL fArtStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fArtStockEmpl.AE_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fArtStockEmpl.AE_QteSto -= quantite;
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
				case TypeDocument.BonDeLivraisonAchat:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourVente:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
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
				// Credit notes and purchase orders change nothing at location level.
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					break;
				case TypeDocument.MouvementEntreeStock:
					fArtStockEmpl.AE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fArtStockEmpl.AE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fArtStockEmpl.AE_QteSto -= quantite;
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
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
					switch (typeMouvementStockDocInterne)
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
		/// A new location row with zero quantities. The caller sets the article, depot and
		/// location.
		/// </summary>
		private F_ARTSTOCKEMPL GetNewF_ARTSTOCKEMPL()
		{
			return new F_ARTSTOCKEMPL()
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

		/// <summary>
		/// Returns the first variant location row matching all five key fields, or null when there
		/// is none.
		/// </summary>
		private F_GAMSTOCKEMPL GetF_GAMSTOCKEMPL(string refArticle, int idDepot, int idGammeArticle1, int idGammeArticle2, int idEmplacement)
		{
			F_GAMSTOCKEMPLRepository repository = GetNewF_GAMSTOCKEMPLRepository();
			string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND AG_No1 = @AgNo1 AND AG_No2 = @AgNo2 AND DP_No = @DpNo";
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@AgNo1", idGammeArticle1),
				new SqlParameter("@AgNo2", idGammeArticle2),
				new SqlParameter("@DpNo", idEmplacement)
			};
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		private void CreateOrUpdate(F_GAMSTOCKEMPL fgamStockEmpl)
		{
			if (fgamStockEmpl is null)
			{
				return;
			}

			// Built directly on base.Context, the same way GetNewF_GAMSTOCKEMPLRepository builds
			// it.
			F_GAMSTOCKEMPLRepository repository = new F_GAMSTOCKEMPLRepository(base.Context);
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
		/// Variant counterpart of the article location quantity update, with the same cases and
		/// signs.
		/// </summary>
		private void SetQuantite(F_GAMSTOCKEMPL fGamStockEmpl, Document document, decimal quantite, TypeEmplacement typeEmplacement)
		{
			switch (document.TypeDocument)
			{
				case TypeDocument.PreparationDeLivraisonVente:
					fGamStockEmpl.GE_QtePrepa += quantite;
					break;
				case TypeDocument.BonDeLivraisonVente:
					fGamStockEmpl.GE_QteSto -= quantite;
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
				case TypeDocument.BonDeLivraisonAchat:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourVente:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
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
				case TypeDocument.BonAvoirAchat:
				case TypeDocument.PreparationDeCommandeAchat:
				case TypeDocument.BonDeCommandeAchat:
					break;
				case TypeDocument.MouvementEntreeStock:
					fGamStockEmpl.GE_QteSto += quantite;
					if (typeEmplacement == TypeEmplacement.Contrôle)
					{
						fGamStockEmpl.GE_QteAControler += quantite;
					}
					break;
				case TypeDocument.BonDeRetourAchat:
					fGamStockEmpl.GE_QteSto -= quantite;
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
					TypeMouvementStockDocInterne typeMouvementStockDocInterne = CacheHelper.GetDocumentInterneInfo(document.TypeDocument).TypeMouvementStockDocInterne;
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
		/// A new variant location row with zero quantities. The caller sets every key field.
		/// </summary>
		private F_GAMSTOCKEMPL GetNewF_GAMSTOCKEMPL()
		{
			return new F_GAMSTOCKEMPL()
			{
				AG_No1 = default,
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

		/// <summary>
		/// Reverses the lot/serial rows of a deleted line. For an entry it deletes the open entry
		/// row. For a reservation or exit it gives the quantity back to the entry row, updates the
		/// lot-exhausted flag and deletes the exit row. For example, if an entry has LS_QteRestant
		/// 7 and an exit of 3 is deleted, it goes back to 10 and is no longer exhausted. Other
		/// movement types do nothing.
		/// </summary>
		private void DeleteLotSerie(int dlNo, short dlMvtStock, decimal quantite, F_LOTSERIERepository fLotSerieRepository)
        {
			F_LOTSERIE fLotSerieToDelete = null;
			F_LOTSERIE fLotSerieToDeleteTmp = null;

			switch (dlMvtStock)
			{
				case (short)TypeMouvement.EntreeQuantite:
					// Finds the entry row by line number and DL_NoOut 0.
					fLotSerieToDelete = GetF_LOTSERIE_ByDlNoIn(dlNo, fLotSerieRepository);
					fLotSerieRepository.Delete(fLotSerieToDelete);
					break;
				case (short)TypeMouvement.Aucun:
				case (short)TypeMouvement.SortieQuantite:
					// Assumes an exit row exists for this line and that its DL_NoIn is set. A
					// missing row or null value throws.
					fLotSerieToDeleteTmp = GetF_LOTSERIE_ByDlNoOut(dlNo, fLotSerieRepository);
					fLotSerieToDelete = GetF_LOTSERIE_ByDlNoIn(fLotSerieToDeleteTmp.DL_NoIn.Value, fLotSerieRepository);
					// The exit row's own movement type decides the counter to restore: a
					// reservation lowers LS_QteRes, and an exit raises LS_QteRestant.
					if (fLotSerieToDeleteTmp.LS_MvtStock == (short)TypeMouvement.Aucun)
                    {
						fLotSerieToDelete.LS_QteRes = fLotSerieToDelete.LS_QteRes - quantite;
                    }
					if (fLotSerieToDeleteTmp.LS_MvtStock == (short)TypeMouvement.SortieQuantite)
                    {
						fLotSerieToDelete.LS_QteRestant = fLotSerieToDelete.LS_QteRestant + quantite;
					}
					// The lot counts as exhausted only when nothing remains, so a lot with stock
					// returned to it becomes available again.
					fLotSerieToDelete.LS_LotEpuise = (short)((fLotSerieToDelete.LS_QteRestant == decimal.Zero) ? 1 : 0);
					fLotSerieRepository.Update(fLotSerieToDelete);
					// The entry row is saved before the exit row is removed.
					fLotSerieRepository.Delete(fLotSerieToDeleteTmp);
					break;
			}
		}

		/// <summary>
		/// Inserts an entry row holding the whole quantity as remaining and none reserved. DL_NoIn
		/// is the line number and DL_NoOut 0 marks the row as an entry. guidCreateur is not used.
		/// </summary>
		private void EntrerLotSerieStock(string refArticle, FDocLigneAdditionalData fDocLigneAdditionalData, int idDepot, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
        {
			F_LOTSERIE fLotSerie = GetDefaultF_LOTSERIE();
			fLotSerie.AR_Ref = refArticle;
			fLotSerie.DE_No = idDepot;
			fLotSerie.DL_NoIn = dlNo;
			fLotSerie.DL_NoOut = 0;
			// Without a complement the default empty string stays.
			if (!string.IsNullOrEmpty(fDocLigneAdditionalData.ComplementLotSerie))
            {
				fLotSerie.LS_Complement = fDocLigneAdditionalData.ComplementLotSerie;
            }
			// The manufacturing and expiry dates are copied as given, replacing the minimum date
			// from the defaults.
			fLotSerie.LS_Fabrication = fDocLigneAdditionalData.DateFabrication;
			fLotSerie.LS_LotEpuise = 0;
			fLotSerie.LS_MvtStock = (short)TypeMouvement.EntreeQuantite;
			fLotSerie.LS_NoSerie = fDocLigneAdditionalData.NumLotSerie;
			fLotSerie.LS_Peremption = fDocLigneAdditionalData.DatePeremption;
			fLotSerie.LS_Qte = quantite;
			fLotSerie.LS_QteRes = decimal.Zero;
			fLotSerie.LS_QteRestant = quantite;
			repository.Insert(fLotSerie);
		}

		/// <summary>
		/// Takes quantite from one available lot with the given number and records it as an exit
		/// row linked to that lot's entry. It throws ArgumentException when no lot is available, or
		/// when none has enough free quantity. The quantity is never split across lots.
		/// </summary>
		private void SortirLotSerieStock(string referenceArticle, string numeroLotSerie, int idDepot, short typeMouvementStock, int dlNo, decimal quantite, F_LOTSERIERepository repository, Guid? guidCreateur)
		{
			IEnumerable<F_LOTSERIE> lotSeries = GetLotSerieDisponible(referenceArticle, idDepot, numeroLotSerie);
			if (!lotSeries.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' disponible !");
			}

			// Free quantity is remaining minus reserved. With LS_QteRestant 10 and LS_QteRes 4 the
			// free quantity is 6, so a request for 5 fits and a request for 7 does not.
			IEnumerable<F_LOTSERIE> tmpLotSeries = lotSeries.Where(o => (o.LS_QteRestant - o.LS_QteRes) >= quantite);
			if (!tmpLotSeries.Any())
			{
				throw new ArgumentException("Il n'existe pas du numéro de lot '" + numeroLotSerie + "' pour l'article '" + referenceArticle + "' ayant une quantité suffisante !");
			}

			// The second OrderBy makes cbMarq the primary sort key. Because LINQ ordering is
			// stable, expiry order only separates rows with equal cbMarq.
			F_LOTSERIE fLotSerieToUpdate = tmpLotSeries.OrderBy(o => o.LS_Peremption).OrderBy(o => o.cbMarq).FirstOrDefault();

			// The exit row copies the lot's identity and dates and points to its entry through
			// DL_NoIn, with DL_NoOut set to this line. It holds the moved quantity with nothing
			// remaining and is always marked exhausted.
			F_LOTSERIE fLotSerieToCreate = GetDefaultF_LOTSERIE();
			fLotSerieToCreate.AR_Ref = fLotSerieToUpdate.AR_Ref;
			fLotSerieToCreate.DE_No = fLotSerieToUpdate.DE_No;
			fLotSerieToCreate.DL_NoIn = fLotSerieToUpdate.DL_NoIn;
			fLotSerieToCreate.DL_NoOut = dlNo;
			fLotSerieToCreate.LS_Complement = fLotSerieToUpdate.LS_Complement;
			fLotSerieToCreate.LS_Fabrication = fLotSerieToUpdate.LS_Fabrication;
			fLotSerieToCreate.LS_LotEpuise = (short)LotEpuiseType.Oui;
			fLotSerieToCreate.LS_MvtStock = typeMouvementStock;
			fLotSerieToCreate.LS_NoSerie = fLotSerieToUpdate.LS_NoSerie;
			fLotSerieToCreate.LS_Peremption = fLotSerieToUpdate.LS_Peremption;
			fLotSerieToCreate.LS_Qte = quantite;
			fLotSerieToCreate.LS_QteRes = decimal.Zero;
			fLotSerieToCreate.LS_QteRestant = decimal.Zero;
			// An exit consumes the remaining quantity, while Aucun only reserves it. Any other
			// movement type leaves both counters as they are.
			if (typeMouvementStock == (short)TypeMouvement.SortieQuantite)
			{
				fLotSerieToUpdate.LS_QteRestant -= quantite;
			}
			if (typeMouvementStock == (short)TypeMouvement.Aucun)
			{
				fLotSerieToUpdate.LS_QteRes += quantite;
			}
			// Exhaustion depends on the remaining quantity alone, so a fully reserved lot is not
			// marked exhausted.
			fLotSerieToUpdate.LS_LotEpuise = (short)((fLotSerieToUpdate.LS_QteRestant.Value == decimal.Zero) ? LotEpuiseType.Oui : LotEpuiseType.Non);
			// The entry row is updated before the exit row is inserted.
			repository.Update(fLotSerieToUpdate);
			repository.Insert(fLotSerieToCreate);
		}

		/// <summary>
		/// Lists the lots of the article, depot and number that can still be taken from. These are
		/// rows with LS_MvtStock = 1 that are not exhausted and have free quantity above zero,
		/// sorted by expiry date and then by number.
		/// </summary>
		private List<F_LOTSERIE> GetLotSerieDisponible(string refArticle, int idDepot, string numSerie)
		{
			F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			string whereClause = "AR_Ref = @ArRef AND DE_No = @DeNo AND LS_NoSerie = @LsNoSerie AND LS_MvtStock = 1 AND LS_LotEpuise = 0 AND ((LS_QteRestant-LS_Qteres)>0)";
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@ArRef", refArticle),
				new SqlParameter("@DeNo", idDepot),
				new SqlParameter("@LsNoSerie", numSerie)
			};

			List<Order> orders = new List<Order> { new Order("LS_Peremption", OrderType.Asc), new Order("ls_noserie", OrderType.Asc) };
			IEnumerable<F_LOTSERIE> result = repository.GetByWhere(whereClause, parameters, orders);
			return result.ToList();
		}

		/// <summary>
		/// The first lot/serial row created by the given exit line, or null.
		/// </summary>
		private F_LOTSERIE GetF_LOTSERIE_ByDlNoOut(int dlNoOut, F_LOTSERIERepository repository)
		{
			string whereClause = "dl_noOut = @dlNoOut";
			List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("@dlNoOut", dlNoOut) };
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault(); 
		}

		/// <summary>
		/// The open entry row created by the given line. DL_NoOut = 0 excludes the exit rows that
		/// share the same DL_NoIn.
		/// </summary>
		private F_LOTSERIE GetF_LOTSERIE_ByDlNoIn(int dlNoIn, F_LOTSERIERepository repository)
		{
			string whereClause = "dl_noin = @dlNoIn AND dl_noOut = 0";
			List<SqlParameter> parameters = new List<SqlParameter>() { new SqlParameter("@dlNoIn", dlNoIn) };
			return repository.GetByWhere(whereClause, parameters).FirstOrDefault();
		}

		/// <summary>
		/// A template row with empty strings, zero quantities, the not-exhausted flag, movement
		/// type Aucun and both dates set to the framework's minimum date. Callers overwrite the
		/// fields they need.
		/// </summary>
		private F_LOTSERIE GetDefaultF_LOTSERIE()
		{
			DateTime defaultDate = Manager.CommonManager.DateManager.MinDateValue;

			return new F_LOTSERIE() {
				DL_NoIn = 0,
				DL_NoOut = 0,
				AR_Ref = string.Empty,
				LS_Complement = string.Empty,
				LS_Fabrication = defaultDate,
				LS_LotEpuise = (short)LotEpuiseType.Non,
				LS_MvtStock = (short)TypeMouvement.Aucun,
				LS_NoSerie = string.Empty,
				LS_Peremption = defaultDate,
				LS_Qte = decimal.Zero,
				LS_QteRes = decimal.Zero,
				LS_QteRestant = decimal.Zero,
				cbCreateur = "W100"
			};
		}

		/// <summary>
		/// Entry point for a written line. It updates article stock, then variant stock for Gamme
		/// articles, then lot/serial rows, in that order. Nothing happens when the document does
		/// not manage stock or the article has no stock tracking.
		/// </summary>
		internal void GestionStock(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
		{
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
            // Articles whose tracking is Aucun skip every update, lot/serial included. The
            // lot/serial step applies its own tracking check.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
				GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

				switch (article.TypeArticle)
                {
					case TypeArticle.Gamme:
						GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
						break;
                }

				GestionLotSerieInsert(fDocLigne, fDocLigneAdditionalData, quantite, guidCreateur);
			}
		}

		/// <summary>
		/// Entry point for a deleted line. It applies the same depot, variant and location updates
		/// with the quantity the caller passes, then reverses the lot/serial rows instead of
		/// creating new ones.
		/// </summary>
		internal void GestionStockSurSuppression(F_DOCLIGNE fDocLigne, FDocLigneAdditionalData fDocLigneAdditionalData, decimal quantite, int idEmplacement, Guid? guidCreateur)
        {
			Document document = CacheHelper.GetDocument(fDocLigne.DO_Type, fDocLigne.DO_Piece);
			if (!DocumentLigneStaticFunctionHelper.EstDocumentAGestionDeStock(document, CacheHelper))
			{
				return;
			}

			Article article = CacheHelper.GetArticle(fDocLigne.AR_Ref);
			if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
			{
				GestionStockArticleStandard(fDocLigne, document, quantite, idEmplacement, guidCreateur);

				switch (article.TypeArticle)
				{
					case TypeArticle.Gamme:
						GestionStockArticleGamme(fDocLigne, document, quantite, idEmplacement, guidCreateur);
						break;
				}

				// The lot/serial reversal uses DL_Qte from the line, not the quantite passed in.
				GestionLotSerieSurSuppression(fDocLigne, fDocLigneAdditionalData, guidCreateur);
			}
		}

		/// <summary>
		/// Throws ArgumentException when any exit or reservation row points to the entry line id,
		/// naming the article and lot number of the first such row. An entry that has already been
		/// drawn on is therefore refused.
		/// </summary>
		internal void CheckLotInNonSortie(int id)
		{
			List<F_LOTSERIE> tmpTableEntNoSortie = GetNewF_LOTSERIERepository().GetByWhere("dl_noin = @dlNoIn and dl_noout <> 0", new List<SqlParameter>() { new SqlParameter("@dlNoIn", id) });
			F_LOTSERIE fLotSerieNonSortie = tmpTableEntNoSortie.FirstOrDefault();
			if (fLotSerieNonSortie != null)
            {
				throw new ArgumentException("Il existe des mouvements de sortie de l'article " + fLotSerieNonSortie.AR_Ref + " numéro de lot/série " + fLotSerieNonSortie.LS_NoSerie + " !");
			}
		}

		/// <summary>
		/// Returns the DL_NoIn of the most recent row, by highest cbMarq, with LS_MvtStock = 1 for
		/// the article and lot number. The depot is not filtered.
		/// </summary>
		internal int GetIdLigneEntreeArticleLotSerie(string refArticle, string numeroSerie)
        {
			F_LOTSERIERepository repository = GetNewF_LOTSERIERepository();
			string whereClause = "AR_ref = @arRef AND ls_mvtstock = 1 AND LS_NoSerie = @lsNoSerie";
			Order order = new Order("cbMarq", OrderType.Desc);
			List<SqlParameter> parameters = new List<SqlParameter>()
			{
				new SqlParameter("@arRef", refArticle),
				new SqlParameter("@lsNoSerie", numeroSerie)
			};
			F_LOTSERIE fLotSerie = repository.GetByWhere(whereClause, parameters, new List<Order>() { order }, 1, 1).FirstOrDefault();
			// When no row matches, the null-conditional read gives null, which becomes 0.
			return (int)(fLotSerie?.DL_NoIn).GetValueOrDefault();
		}

		/// <summary>
		/// Each call builds a new repository. All of them share the same base.Context.
		/// </summary>
		private F_LOTSERIERepository GetNewF_LOTSERIERepository()
		{
			return new F_LOTSERIERepository(base.Context);
		}

		private F_GAMSTOCKEMPLRepository GetNewF_GAMSTOCKEMPLRepository()
		{
			return new F_GAMSTOCKEMPLRepository(base.Context);
		}

		private F_ARTSTOCKRepository GetNewF_ARTSTOCKRepository()
		{
			return new F_ARTSTOCKRepository(base.Context);
		}

		private F_ARTSTOCKEMPLRepository GetNewF_ARTSTOCKEMPLRepository()
		{
			return new F_ARTSTOCKEMPLRepository(base.Context);
		}

		private F_GAMSTOCKRepository GetNewF_GAMSTOCKRepository()
		{
			return new F_GAMSTOCKRepository(base.Context);
		}
	}
}
