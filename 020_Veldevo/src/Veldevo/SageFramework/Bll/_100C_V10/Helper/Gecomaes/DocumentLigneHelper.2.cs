/*
 * Reads and writes Sage document lines and keeps their document header totals up to date.
 * MapLignesInfoSupp loads line texts, storage locations and lot/serial records for a batch of line
 * rows in grouped queries, then copies them onto the domain line objects by line number.
 * DeleteLigneDocumentList checks every requested id, groups the lines by document, reverses stock,
 * deletes location, free-info and line rows, and records tracking entries, then recomputes each
 * changed document's totals, all inside one ExecuteInTransaction call. UpdateTotalDocument
 * recomputes the header amounts from valued article lines, shipping costs and settlement rows, and
 * both AppliquerFraisPort overloads end by calling it. UpdateInfosLibres writes free-info values
 * onto a single line row.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V10.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Helpers;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Mapping des infos suppèlementaires directements visibles via le logiciel Sage
        /// </summary>
        /// <param name="listDocligne"></param>
        /// <param name="lignes"></param>
        public void MapLignesInfoSupp(List<Dal._100C_V10.Dto.F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            // With no domain lines there is nothing to fill, so no query is run.
            if (lignes.Count == 0)
            {
                return;
            }

            var doPiece = lignes.First().NumeroDocument;
            var doType = lignes.First().TypeDocument;

            string stwhere = string.Empty;


            //----------Textes des lignes de documents-----------

            var dicTextes = new Dictionary<int, string>();

            // A null DT_No compares false against 0, so only rows that have a text id reach
            // .Value; the ids become a comma list for an IN clause.
            var listDtNo = listDocligne.Where(o => o.DT_No > 0).Select(o => o.DT_No.Value.ToString()).ToList();

            if (listDtNo.Count > 0)
            {
                var dicDTNoDLNo = new Dictionary<int, int>();

                // Maps each text id to its line number so that text rows, which carry only DT_No,
                // can be keyed by DL_No; if several lines share a text id, the first line wins.
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()) )
                    {
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                    }
                });

                // For example, text ids 12 and 15 give "DT_No IN (12,15)".
                stwhere = "DT_No IN (" + string.Join(",", listDtNo) + ")";

                // The text dictionary ends up keyed by DL_No, the same value as LigneDocument.Id
                // used below; only the first text returned per line is kept.
                GetNewF_DOCLIGNETEXTRepository().GetByWhere(stwhere).ForEach(o =>
                {
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                    {
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                    }
                });
            }


            //----------Emplacements des lignes de documents-----------

            var dicEmplacement = new Dictionary<int, int>();

            // Locations are only looked up for lines with a non-empty article reference, with null
            // treated as empty.
            var listDlNoForEmpl = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();

            if (listDlNoForEmpl.Count > 0)
            {
                stwhere = "DL_No IN (" + string.Join(",", listDlNoForEmpl) + ")";

                // A line with several location rows keeps only the first DP_No returned.
                GetNewF_DOCLIGNEEMPLRepository().GetByWhere(stwhere).ForEach(o =>
                {
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                    {
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                    }
                });
            };


            var dicLotSerie = new Dictionary<int, Dal._100C_V5.Dto.F_LOTSERIE>();

            var fLotSerieRepository = GetNewF_LOTSERIERepository();

            var ouputINLotSerie = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { DLMvtStock = o.DL_MvtStock, o.DL_No }).GroupBy(o => o.DLMvtStock, (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DL_No).ToList() });

            foreach (var item in ouputINLotSerie)
            {
                var listDlNoOutPut = string.Join(",", item.dlNoList);

                stwhere = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))", item.DLMvtStock, listDlNoOutPut);
                // First matches lot/serial rows whose output line is in the group.
                fLotSerieRepository.GetByWhere(stwhere).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                    }
                });

                // Then matches rows whose input line is in the group; output matches were added
                // first, so a line found both ways keeps its output-side record.
                stwhere = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))", item.DLMvtStock, listDlNoOutPut);
                fLotSerieRepository.GetByWhere(stwhere).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                    }
                });
            }

            // Copies the loaded data onto the domain lines, matching on Id, which holds the line
            // number.
            foreach (var item in lignes)
            {
                //Texte
                if (dicTextes.ContainsKey(item.Id))
                {
                    item.TexteSupplementaire = dicTextes[item.Id];
                }

                //Ligne article
                var ligneArticle = item as LigneArticle;
                // Only article lines receive location and lot data; other line kinds only get
                // their text.
                if (ligneArticle != null)
                {
                    if (dicEmplacement.ContainsKey(item.Id))
                    {
                        ligneArticle.IdEmplacement = dicEmplacement[item.Id];
                    }

                    if (dicLotSerie.ContainsKey(item.Id))
                    {
                        var f_LOTSERIE = dicLotSerie[item.Id];
                        ligneArticle.NumLotSerie = f_LOTSERIE.LS_NoSerie;
                        ligneArticle.ComplementLotSerie = f_LOTSERIE.LS_Complement;
                        // Missing manufacturing and expiry dates fall back to MinDateValue rather
                        // than staying null.
                        ligneArticle.DateFabrication = f_LOTSERIE.LS_Fabrication ?? MinDateValue;
                        ligneArticle.DatePeremption = f_LOTSERIE.LS_Peremption ?? MinDateValue;
                    }
                }
            }
        }

        /// <summary>
        /// Méthode permettant de valider la suppression d'une ligne de document.
        /// </summary>
        /// <param name="ligneArticle"></param>
        internal void CheckInfosDelete(DataModel.LigneArticle ligneArticle)
        {
            // Delegates to the line checker helper, which validates an article line before it is
            // deleted.
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        /// <summary>
        /// Méthode permettant de valider les modifications d'une ligne de document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        internal void CheckInfosDocument(DataModel.TypeDocument typeDocument, string numeroDocument)
        {
            // Delegates to the line checker helper to validate the document that owns a
            // non-article line.
            GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
        }

        /// <summary>
        /// Méthode permettant de supprimer une manière complète une ligne de document avec toutes les informations supplémentaire de la ligne.
        /// </summary>
        /// <param name="idLigneList"></param>
        /// <param name="guidUtilisateur"></param>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Duplicates are removed so that each line is looked up, reversed and deleted once.
            idLigneList = idLigneList.Distinct().ToList();

            // Stock reversal, row deletions, tracking and total updates all run through one
            // ExecuteInTransaction call.
            ExecuteInTransaction(() =>
            {
                var repository = GetNewGenericRepository();

                var fDocligneRepository = GetNewF_DOCLIGNERepository();

                var fDocligneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();

                var serviceTracking = GetNewTrackingHelper();
                var isTrackingOn = serviceTracking.IsTrackingOn();

                bool isSessionCreated = false;

                var lstIdLigneUnknow = new List<int>();
                var lstLigne = new List<LigneDocument>();
                // Every id is looked up before anything is deleted; once an unknown id has been
                // seen, later known lines are no longer added to lstLigne.
                foreach (var idLigne in idLigneList)
                {
                    var ligne = GetLigneDocument(idLigne);

                    if (ligne == null)
                    {
                        lstIdLigneUnknow.Add(idLigne);
                    }
                    else if (lstIdLigneUnknow.Count <= 0)
                    {
                        lstLigne.Add(ligne);
                    }
                }

                // The exception lists all unknown ids at once, e.g. missing ids 3 and 8 give "3,
                // 8", and it is thrown before any row is touched.
                if (lstIdLigneUnknow.Count > 0)
                {
                    throw new ArgumentException(string.Format("Les identifiants de ligne suivants n'existe pas dans Sage : {0}", string.Join(", ", lstIdLigneUnknow)));
                }

                // Grouping by type and number loads each document once and recomputes its totals
                // once, however many of its lines are deleted.
                var lignesByType = from o in lstLigne
                                   group o by new { o.TypeDocument, o.NumeroDocument } into g
                                   select
                                   new
                                   {
                                       IndentifiantDocument = g.Key,
                                       LigneList = g.ToList()
                                   };
                foreach (var documentInfo in lignesByType)
                {
                    var document = GetDocumentThrowExceptionIfNullOrInUse(documentInfo.IndentifiantDocument.TypeDocument, documentInfo.IndentifiantDocument.NumeroDocument);

                    // Set only when an article line is deleted, so a document that loses only
                    // non-article lines keeps its totals untouched.
                    bool isDocumentModif = false;

                    foreach (var item in documentInfo.LigneList)
                    {
                        var document_LigneDocument = item as LigneArticle;

                        if (document_LigneDocument != null)
                        {
                            CheckInfosDelete(document_LigneDocument);

                            // The line row is read before it is deleted because the stock reversal
                            // and the tracking entry both need it.
                            var f_docligne = fDocligneRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", item.Id) }).FirstOrDefault();

                            var f_docligneEmplList = fDocligneEmplRepository.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", item.Id) });

                            var fDocLigneAddidionalData = new FDocLigneAdditionalData()
                            {
                                ComplementLotSerie = document_LigneDocument.ComplementLotSerie,
                                DateFabrication = document_LigneDocument.DateFabrication,
                                DatePeremption = document_LigneDocument.DatePeremption,
                                NumLotSerie = document_LigneDocument.NumLotSerie,
                            };
                            // With no location rows the whole line quantity is reversed with
                            // location 0; otherwise each location's quantity is reversed on its
                            // own, e.g. 10 units split 4 and 6 give two calls with -4 and -6.
                            if (f_docligneEmplList.Count == 0)
                            {
                                GestionStockSurSuppression(f_docligne, fDocLigneAddidionalData, -document_LigneDocument.Quantite, 0, guidUtilisateur);
                            }
                            else
                            {
                                foreach (var f_Docligneempl in f_docligneEmplList)
                                {
                                    GestionStockSurSuppression(f_docligne, fDocLigneAddidionalData, -f_Docligneempl.DL_Qte.Value, f_Docligneempl.DP_No, guidUtilisateur);
                                }
                            }


                            //Emplacement
                            repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", item.Id) });

                            // Tracking entries are only written when tracking is switched on and
                            // this document type is tracked.
                            if (isTrackingOn && serviceTracking.EstTypeDocumentSousTracking(item.TypeDocument))
                            {
                                // CheckGuidCreateur runs once per batch, and its result replaces
                                // guidUtilisateur for the remaining lines and tracking calls.
                                if (!isSessionCreated)
                                {
                                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                                    isSessionCreated = true;
                                }

                                var trackingInfo = GetTrackingInfoDelete(f_docligne, document, guidUtilisateur, serviceTracking);
                                serviceTracking.AddTrackingInfo(trackingInfo);
                            }

                            isDocumentModif = true;
                        }
                        else
                        {
                            // Lines that are not article lines are validated at document level
                            // instead of line level.
                            CheckInfosDocument(item.TypeDocument, item.NumeroDocument);
                        }


                        //Infos libres
                        repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", item.Id) });

                        //Ligne de document
                        repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", item.Id) });
                    }

                    // Totals are recomputed after all of this document's lines have been removed,
                    // so they reflect the remaining lines.
                    if (isDocumentModif)
                    {
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }
                }
            });
        }

        /// <summary>
        /// Méthode permettant de mettre à jour les informations libres d'une ligne de document
        /// </summary>
        /// <param name="idLigne"></param>
        /// <param name="infoLibreList"></param>
        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // The repository is created outside the transaction and shared by the check and the
            // final update.
            var fDocligneRepository = GetNewF_DOCLIGNERepository();

            ExecuteInTransaction(() =>
            {
                // The check returns the line row that is then modified and saved.
                var fDocligne = CheckInfosLibresUpdate(idLigne, infoLibreList, fDocligneRepository);

                foreach (var item in infoLibreList)
                {
                    fDocligne.SetInfoLibreValue(item.Name, item.Value);
                }

                // All free-info values are saved together in one update of the line row.
                fDocligneRepository.Update(fDocligne);
            });
        }

        /// <summary>
        /// Méthode permettant de mettre à jour les montants et totaux d'un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var fDocEnteteRepository = GetNewF_DOCENTETERepository();

            // Loads the header, then hands it to the overload below with the same repository.
            var docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);

            UpdateTotalDocument(docentete, fDocEnteteRepository);
        }

        /// <summary>
        /// Méthode permettant de mettre à jour les montants et totaux d'un document
        /// </summary>
        /// <param name="docentete"></param>
        /// <param name="fDocEnteteRepository"></param>
        internal void UpdateTotalDocument(Dal._100C_V10.Dto.F_DOCENTETE docentete, Dal._100C_V10.Repository.F_DOCENTETERepository fDocEnteteRepository = null)
        {
            if (docentete == null)
            {
                throw new ArgumentNullException("docentete");
            }

            // Callers may omit the repository, in which case a new one is created.
            if (fDocEnteteRepository == null)
            {
                fDocEnteteRepository = GetNewF_DOCENTETERepository();
            }

            // Only valued article lines count toward totals: a non-empty AR_Ref and DL_Valorise =
            // 1; other lines are excluded.
            var listDocLigne = GetNewF_DOCLIGNERepository().GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1", new List<SqlParameter>() { new SqlParameter("@doPiece", docentete.DO_Piece), new SqlParameter("@doType", docentete.DO_Type) });

            var totalBrut = listDocLigne.Sum(o => o.DL_MontantHT.GetValueOrDefault());

            // DO_TotalHT is the plain sum of line HT amounts, before the discount is applied.
            docentete.DO_TotalHT = totalBrut;

            //calcul total net hors taxes (montant remise escompte + frais de ports facturables )
            var ratioEscompte = Decimal.One - (docentete.DO_TxEscompte ?? 0) / new Decimal(100);
            // ratioEscompte is 1 minus the discount rate over 100; a 2 % rate gives 0.98, so 500
            // of line HT becomes 490.
            var totalHt = listDocLigne.Sum(o => o.DL_MontantHT.GetValueOrDefault() * ratioEscompte);
            var totalTtc = 0m;

            foreach (var ligne in listDocLigne)
            {
                // Lines with DL_TTC = 1 add their stored TTC amount as is, without the discount
                // ratio; the other lines get their TTC computed from the discounted HT with their
                // tax data.
                if ((ligne.DL_TTC ?? 0) == 1)
                {
                    totalTtc += ligne.DL_MontantTTC.GetValueOrDefault();
                    continue;
                }

                var montantHT = ligne.DL_MontantHT.GetValueOrDefault() * ratioEscompte;
                var taxeDatas = GetTaxeDatas(ligne);

                totalTtc += MontantHelper.CalculPrixTTC(montantHT, ligne.DL_Qte.GetValueOrDefault(), ligne.DL_PoidsNet.GetValueOrDefault(), taxeDatas);
            }

            // Item1 is the shipping HT added to the net HT, and Item2 is the shipping TTC added to
            // the TTC total.
            var fraisPortHT_TTC = GetFraisPortHT_TTC(docentete, totalHt, totalTtc, listDocLigne);
            // Amounts are rounded to the configured number of decimals only after shipping has
            // been added.
            var nbDecMontant = GetNewArrondiHelper().Arrondis.NombreDecimalesMontant;

            docentete.DO_TotalHTNet = Math.Round(totalHt + fraisPortHT_TTC.Item1, nbDecMontant);
            
            totalTtc += fraisPortHT_TTC.Item2;

            // For example, 120.456 with 2 decimals gives 120.46.
            var docTotalTtc = Math.Round(totalTtc, nbDecMontant);

            docentete.DO_TotalTTC = docTotalTtc;

            var listF_Docregl = GetDocReglCollectionOfDocument(docentete.DO_Type.Value, docentete.DO_Piece);

            // Settlement rows of type 0 or null are subtracted from the TTC to give DO_NetAPayer,
            // and all other types are summed into DO_MontantRegle; TTC 120 with type-0 rows of 20
            // gives a net to pay of 100.
            var montantDocsReglement = listF_Docregl.Where(o => (o.DR_TypeRegl ?? 0) == 0).Sum(o => o.DR_Montant.GetValueOrDefault());
            var montantRegle = listF_Docregl.Where(o => (o.DR_TypeRegl ?? 0) != 0).Sum(o => o.DR_Montant.GetValueOrDefault());

            docentete.DO_NetAPayer = docTotalTtc - montantDocsReglement;
            docentete.DO_MontantRegle = montantRegle;

            // All recomputed header fields are saved in a single update.
            fDocEnteteRepository.Update(docentete);
        }

        /// <summary>
        /// Méthode permettant d'appliquer les frais de port sur un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <param name="montantFraisPort"></param>
        /// <param name="typePrixFraisPort"></param>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            // The helper is required because the overload below ends with its MapInfoExpedition
            // call.
            if (documentHelper == null)
            {
                throw new ArgumentNullException("documentHelper");
            }

            // Loads the domain document, then applies the shipping cost through the overload
            // below.
            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);

            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Méthode permettant d'appliquer les frais de port sur un document
        /// </summary>
        /// <param name="document"></param>
        /// <param name="montantFraisPort"></param>
        /// <param name="typePrixFraisPort"></param>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            // Both checks run before the document or header is changed.
            ThrowExceptionIFDomaineNotValideForExpedition(document);

            ThrowExceptionIfDocumentComptabilise(document);


            // Every shipping and franco field is cleared, so only the new shipping amount remains
            // and any earlier franco setting is dropped.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;

            // The price type is only set when given; otherwise it stays null after the reset
            // above.
            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }

            // The combined shipping data is validated before the header row is loaded or changed.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            var docEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // The header's shipping and franco columns are reset to zero so that MapInfoExpedition
            // refills them only from the document.
            docEntete.DO_TypeFrais = (short)0;
            docEntete.DO_ValFrais = decimal.Zero;
            docEntete.DO_TypeLigneFrais = (short)0;
            docEntete.DO_TypeFranco = (short)0;
            docEntete.DO_ValFranco = decimal.Zero;
            docEntete.DO_TypeLigneFranco = (short)0;

            documentHelper.MapInfoExpedition(docEntete, document, true);

            // Totals are recomputed with the new shipping cost; with no repository passed, a new
            // one is created.
            UpdateTotalDocument(docEntete);
        }
    }
}
