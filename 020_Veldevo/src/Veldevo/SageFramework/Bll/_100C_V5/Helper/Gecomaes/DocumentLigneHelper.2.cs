/*
 * Handles the detail lines of commercial documents. Supplementary data for a batch of lines (text,
 * storage location, lot/serial) is loaded with a few grouped queries and copied onto the line
 * objects. Lines are deleted inside one transaction: stock is reversed, then the location, info
 * and line rows are removed, and tracking entries may be recorded. Free info fields are updated. A
 * document header's totals are recomputed from its valued article lines and shipping fees. Line
 * deletion and fee changes both end by calling UpdateTotalDocument, so the header stays in step
 * with its lines.
 */
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using TrackingHelper = Veldevo.SageFramework.Bll._100C_V5.Helper.Common.TrackingHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
	internal partial class DocumentLigneHelper : AbstractSageManagerable
	{
		/// <summary>
		/// Builds three lookup tables keyed by line number (DL_No), each filled by batched queries,
		/// then copies matches onto lines whose Id equals that key; lines with no match keep their
		/// current values.
		/// </summary>
		public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
		{
			// With no target lines nothing is queried at all.
			if (lignes.Count == 0)
			{
				return;
			}
			string strWhere = string.Empty;
			Dictionary<int, string> tableTexte = new Dictionary<int, string>();
			Dictionary<int, int> tableEmplacement = new Dictionary<int, int>();
			Dictionary<int, F_LOTSERIE> tableLotSerie = new Dictionary<int, F_LOTSERIE>();

			// A line's text lives in a separate row referenced by DT_No; null DT_No fails the
			// lifted "> 0" comparison, so only lines with a text reference are queried.
			List<string> DTNoList = listDocligne.Where(o => o.DT_No > 0).Select(o => o.DT_No.Value.ToString()).ToList();
			if (DTNoList.Count > 0)
			{
				// Maps each text id back to its line number; if two lines share a DT_No, the first
				// one listed wins.
				Dictionary<int, int> tableDTNoDLNo = new Dictionary<int, int>();
				listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
				{
					if (!tableDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
					{
						tableDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
					}
				});
				strWhere = "DT_No IN (" + string.Join(",", DTNoList) + ")";
				GetNewF_DOCLIGNETEXTRepository().GetByWhere(strWhere, null, null).ForEach(o =>
				{
					// The indexer lookup relies on the IN clause restricting returned rows to
					// DT_No values present as keys in tableDTNoDLNo.
					if (!tableTexte.ContainsKey(tableDTNoDLNo[o.DT_No.GetValueOrDefault()]))
					{
						tableTexte.Add(tableDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
					}
				});
			}

			// Only article lines (non-empty AR_Ref) are looked up; if a line has several location
			// rows, only the first returned is kept.
			List<string> ArtNoList = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();
			if (ArtNoList.Count > 0)
			{
				strWhere = "DL_No IN (" + string.Join(",", ArtNoList) + ")";
				GetNewF_DOCLIGNEEMPLRepository().GetByWhere(strWhere, null, null).ForEach(o =>
				{
					if (!tableEmplacement.ContainsKey(o.DL_No))
					{
						tableEmplacement.Add(o.DL_No, o.DP_No);
					}
				});
			}

			F_LOTSERIERepository lsRep = GetNewF_LOTSERIERepository();
			var LsList = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { DLMvtStock = o.DL_MvtStock, DLNo = o.DL_No }).GroupBy(o => o.DLMvtStock, (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DLNo).ToList() });
			foreach (var ls in LsList)
			{
				string dlLSNoList = string.Join(",", ls.dlNoList);
				strWhere = $"LS_MvtStock = {ls.DLMvtStock} AND (DL_NoOut IN ({dlLSNoList}))";
				// Outgoing matches (DL_NoOut) are added first, so they take precedence over
				// incoming (DL_NoIn) matches for the same line.
				lsRep.GetByWhere(strWhere, null, null).ForEach(o =>
				{
					if (!tableLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
					{
						tableLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
					}
				});
				strWhere = $"LS_MvtStock = {ls.DLMvtStock} AND (DL_NoIn IN ({dlLSNoList}))";
				lsRep.GetByWhere(strWhere, null, null).ForEach(o =>
				{
					if (!tableLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
					{
						tableLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
					}
				});
			}

			foreach (LigneDocument ligne in lignes)
			{
				if (tableTexte.ContainsKey(ligne.Id))
				{
					ligne.TexteSupplementaire = tableTexte[ligne.Id];
				}

				if (ligne is LigneArticle article)
				{
					if (tableEmplacement.ContainsKey(ligne.Id))
					{
						article.IdEmplacement = tableEmplacement[ligne.Id];
					}

					if (tableLotSerie.ContainsKey(ligne.Id))
					{
						var lotSerie = tableLotSerie[ligne.Id];
						article.NumLotSerie = lotSerie.LS_NoSerie;
						article.ComplementLotSerie = lotSerie.LS_Complement;
						// Missing manufacturing or expiry dates are replaced by MinDateValue
						// rather than left null.
						article.DateFabrication = lotSerie.LS_Fabrication ?? MinDateValue;
						article.DatePeremption = lotSerie.LS_Peremption ?? MinDateValue;
					}
				}
			}
		}

		internal void CheckInfosDelete(LigneArticle ligneArticle)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
		}

		internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
		{
			GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
		}

		/// <summary>
		/// Distinct prevents the same line from being processed and deleted twice; all the work
		/// below runs in one transaction.
		/// </summary>
		internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
		{
			idLigneList = idLigneList.Distinct().ToList();

			ExecuteInTransaction(() =>
			{
				IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
				F_DOCLIGNERepository fDocLigneRepository = GetNewF_DOCLIGNERepository();
				F_DOCLIGNEEMPLRepository fDocLigneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();
				TrackingHelper trackingHelper = GetNewTrackingHelper();

				bool isTrackingOn = trackingHelper.IsTrackingOn();
				bool createurVerified = false;

				List<int> idInexistanceErrorList = new List<int>();
				List<LigneDocument> ligneDocumentList = new List<LigneDocument>();

				// Every id is resolved first so the exception can list all missing ids at once;
				// after the first miss, found lines are no longer collected since the call will
				// throw anyway.
				foreach (int idLigne in idLigneList)
				{
					LigneDocument ligneDocument = GetLigneDocument(idLigne);
					if (ligneDocument == null)
					{
						idInexistanceErrorList.Add(idLigne);
						continue;
					}
					if (idInexistanceErrorList.Count > 0) { continue; }

					ligneDocumentList.Add(ligneDocument);
				}

				if (idInexistanceErrorList.Count > 0)
				{
					throw new ArgumentException($"Les identifiants de ligne suivants n'existe pas dans Sage : {string.Join(", ", idInexistanceErrorList)}");
				}

				// Grouping by document means each document is fetched and checked (not null, not
				// in use) once, and its totals recomputed once.
				var ligneDocumentGroupByIndentifiantDoc = from o in ligneDocumentList
														  group o by new { o.TypeDocument, o.NumeroDocument } into g
														  select new { IndentifiantDocument = g.Key, LigneList = g.ToList() };
				foreach (var grouped in ligneDocumentGroupByIndentifiantDoc)
				{
					var interDoc = GetDocumentThrowExceptionIfNullOrInUse(grouped.IndentifiantDocument.TypeDocument, grouped.IndentifiantDocument.NumeroDocument);

					bool oneLigneArticleFound = false;
					foreach (var ligneDocument in grouped.LigneList)
					{
						if (ligneDocument is LigneArticle ligneToDelete)
						{
							CheckInfosDelete(ligneToDelete);

							// The raw line is read before deletion because stock reversal and
							// tracking both need it.
							F_DOCLIGNE fDocligne = fDocLigneRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() {
																			new SqlParameter("@DlNo", ligneDocument.Id)
																		}).FirstOrDefault();

							List<F_DOCLIGNEEMPL> emplacementList = fDocLigneEmplRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() {
																							new SqlParameter("@DlNo", ligneDocument.Id)
																						});

							FDocLigneAdditionalData additionalData = new FDocLigneAdditionalData() { ComplementLotSerie = ligneToDelete.ComplementLotSerie, DateFabrication = ligneToDelete.DateFabrication, DatePeremption = ligneToDelete.DatePeremption, NumLotSerie = ligneToDelete.NumLotSerie };

							// Without location rows the whole quantity is reversed at location 0;
							// otherwise each location's own quantity is reversed, e.g. 3 at
							// location 7 and 2 at location 9 give calls with -3/7 and -2/9.
							if (emplacementList.Count == 0)
							{
								GestionStockSurSuppression(fDocligne, additionalData, -ligneToDelete.Quantite, 0, null);
							}
							else
							{
								foreach (F_DOCLIGNEEMPL emplacement in emplacementList)
								{
									GestionStockSurSuppression(fDocligne, additionalData, -emplacement.DL_Qte.Value, emplacement.DP_No, null);
								}
							}

							// Location rows are deleted only after the stock reversal has used
							// their quantities.
							genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter>() {
																			new SqlParameter("@DlNo", ligneDocument.Id)
																		});

							// The creator guid is validated once per call, on the first tracked
							// line, and the checked value is reused for later lines.
							if (isTrackingOn && trackingHelper.EstTypeDocumentSousTracking(ligneDocument.TypeDocument))
							{
								if (!createurVerified)
								{
									guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
									createurVerified = true;
								}

								TrackingInfo trackingInfo = GetTrackingInfoDelete(fDocligne, interDoc, guidUtilisateur, trackingHelper);
								trackingHelper.AddTrackingInfo(trackingInfo);
							}

							oneLigneArticleFound = true;
						}
						else
						{
							// Non-article lines are only checked at document level; they carry no
							// stock to reverse.
							CheckInfosDocument(ligneDocument.TypeDocument, ligneDocument.NumeroDocument);
						}

						// Info rows are removed before the line row they belong to.
						genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>() {
																		new SqlParameter("@dlNo", ligneDocument.Id)
																	});

						genericRepository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>() {
																		new SqlParameter("@dlNo", ligneDocument.Id)
																	});
					}

					// Totals are recomputed only when an article line was removed, matching the
					// article-only filter in UpdateTotalDocument.
					if (oneLigneArticleFound)
					{
						UpdateTotalDocument(interDoc.TypeDocument, interDoc.NumeroDocument);
					}
				}

			});
		}

		/// <summary>
		/// Values are applied in list order, so a name repeated in infoLibreList ends with its last
		/// value; the line is saved once after all are set.
		/// </summary>
		internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
		{
			F_DOCLIGNERepository repository = GetNewF_DOCLIGNERepository();

			ExecuteInTransaction(() =>
			{
				F_DOCLIGNE line = CheckInfosLibresUpdate(idLigne, infoLibreList, repository);
				foreach (InfoLibre infoLibre in infoLibreList)
				{
					line.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
				}
				repository.Update(line);
			});
		}

		/// <summary>
		/// Loads the header, throwing if it is missing, then delegates to the overload below.
		/// </summary>
		public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
		{
			F_DOCENTETERepository fDocEnteteRepository = GetNewF_DOCENTETERepository();
			F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
			UpdateTotalDocument(docentete, fDocEnteteRepository);
		}

		/// <summary>
		/// Recomputes and saves the header's HT, net HT, TTC, net to pay and settled amounts; a
		/// null repository is replaced by a new one.
		/// </summary>
		internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
		{
			if (docentete == null)
			{
				throw new ArgumentNullException(nameof(docentete));
			}
			if (fDocEnteteRepository == null)
			{
				fDocEnteteRepository = GetNewF_DOCENTETERepository();
			}

			// Only valued lines with an article reference contribute to any total.
			var doLigneCollection = GetNewF_DOCLIGNERepository().GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1", new List<SqlParameter>() {
																		new SqlParameter("@doPiece", docentete.DO_Piece),
																		new SqlParameter("@doType", docentete.DO_Type)
																	});
			// DO_TotalHT is neither discounted, nor rounded, nor increased by shipping fees.
			decimal totalHT = doLigneCollection.Sum(o => o.DL_MontantHT.GetValueOrDefault());
			docentete.DO_TotalHT = totalHT;

			// An escompte rate of 2 gives a ratio of 0.98, so an HT amount of 100 counts as 98
			// net.
			decimal ratioEscompte = 1 - (docentete.DO_TxEscompte ?? 0) / 100;
			decimal totalHTNetAvantFdp = doLigneCollection.Sum(o => o.DL_MontantHT.GetValueOrDefault() * ratioEscompte);

			decimal totalTTCAvantFdp = default;
			foreach (F_DOCLIGNE ligne in doLigneCollection)
			{
				// Lines entered TTC add their stored TTC amount unchanged; other lines compute TTC
				// from the discounted HT, quantity, net weight and their taxes.
				if (ligne.DL_TTC == 1)
				{
					totalTTCAvantFdp += ligne.DL_MontantTTC.GetValueOrDefault();
					continue;
				}

				decimal montantHTNet = ligne.DL_MontantHT.GetValueOrDefault() * ratioEscompte;

				IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(ligne);

				totalTTCAvantFdp += MontantHelper.CalculPrixTTC(montantHTNet, ligne.DL_Qte.GetValueOrDefault(), ligne.DL_PoidsNet.GetValueOrDefault(), taxeDatas);
			}

			// Item1 is the HT shipping fee added to the net HT, Item2 the TTC fee added to the TTC
			// total; both sums are rounded to the configured number of amount decimals.
			var fraisPortData = GetFraisPortHT_TTC(docentete, totalHTNetAvantFdp, totalTTCAvantFdp, doLigneCollection);

			int decimalePrecision = GetNewArrondiHelper().Arrondis.NombreDecimalesMontant;
			docentete.DO_TotalHTNet = decimal.Round(totalHTNetAvantFdp + fraisPortData.Item1, decimalePrecision);

			totalTTCAvantFdp += fraisPortData.Item2;

			decimal totalTTC = decimal.Round(totalTTCAvantFdp, decimalePrecision);
			docentete.DO_TotalTTC = totalTTC;

			IEnumerable<F_DOCREGL> docReglCollectionOfDocument = GetDocReglCollectionOfDocument(docentete.DO_Type.Value, docentete.DO_Piece);

			// Settlement rows of type 0 are subtracted from TTC to give the net to pay, e.g. TTC
			// 120 with 20 of type 0 gives 100; other types only feed DO_MontantRegle.
			decimal montantRegle = docReglCollectionOfDocument.Where(o => o.DR_TypeRegl == 0).Sum(o => o.DR_Montant.GetValueOrDefault());
			decimal repartitionMontantReglement = docReglCollectionOfDocument.Where(o => o.DR_TypeRegl != 0).Sum(o => o.DR_Montant.GetValueOrDefault());

			docentete.DO_NetAPayer = (totalTTC - montantRegle);
			docentete.DO_MontantRegle = repartitionMontantReglement;

			fDocEnteteRepository.Update(docentete);
		}
		/// <summary>
		/// Loads the document, throwing if it is missing or in use, before applying the fee.
		/// </summary>
		internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
		{
			if (documentHelper == null)
			{
				throw new ArgumentNullException(nameof(documentHelper));
			}

			Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

			AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
		}

		internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
		{
			if (document == null)
			{
				throw new ArgumentNullException(nameof(document));
			}

			ThrowExceptionIFDomaineNotValideForExpedition(document);
			ThrowExceptionIfDocumentComptabilise(document);
			document.FraisExpedition = null; //on recalcule au cas où pour avoir la valeur originale droit sage si la mise à jour du cial se fait après
			document.TypeFraisExpedition = null;
			document.TypePrixFraisExpedition = null;
			// Franco (free shipping) settings are cleared as well, so after this call only the
			// given fee amount and optional price type remain.
			document.FrancoDePort = null;
			document.TypeFrancoPort = null;
			document.TypePrixFrancoPort = null;
			document.FraisExpedition = montantFraisPort;

			if (typePrixFraisPort != null)
			{
				document.TypePrixFraisExpedition = typePrixFraisPort;
			}

			// Checks run on the rewritten document before anything is written to the header.
			GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

			F_DOCENTETE fDocentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

			
			// Header fee and franco columns are zeroed so no old value survives where
			// MapInfoExpedition writes nothing.
			fDocentete.DO_TypeFrais = 0;
			fDocentete.DO_ValFrais = 0;
			fDocentete.DO_TypeLigneFrais = 0;
			fDocentete.DO_TypeFranco = 0;
			fDocentete.DO_ValFranco = 0;
			fDocentete.DO_TypeLigneFranco = 0;

			documentHelper.MapInfoExpedition(fDocentete, document, true);

			// Totals are recomputed and saved through a new header repository, since none is
			// passed.
			UpdateTotalDocument(fDocentete);
		}
	}
}
