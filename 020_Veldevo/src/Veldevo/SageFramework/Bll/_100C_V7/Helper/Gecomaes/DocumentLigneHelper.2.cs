/*
 * Enriches Sage document-line DTOs with their extra text, stock location and lot/serial data. It
 * also deletes lines with stock reversal and tracking, writes free info fields, recomputes
 * document header totals and applies shipping charges to a document. Deletion and shipping both
 * end by calling UpdateTotalDocument. That method reads the valued article lines and the payments
 * of the document and writes the header. The repositories and helpers come from GetNew* factory
 * methods on the base class, and each call creates its own instances.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using SageFramework2.BL.I7_70;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            // With no DTOs there is nothing to fill, and returning here also keeps the later
            // lignes.First() calls from throwing.
            if (lignes.Count == 0)
            {
                return;
            }

            var numeroDocument = lignes.First().NumeroDocument;
            var typeDocument = lignes.First().TypeDocument;
            var condition = string.Empty;


            // trier les textes par id docentete pour eviter les boucles
            var dicTextes = new Dictionary<int, string>();

            // trier les empl par id docentete pour eviter les boucles
            var dicEmplacement = new Dictionary<int, int>();

            // trier les lots/series par id lignedocument
            var dicLotSerie = new Dictionary<int, F_LOTSERIE>();

            #region Récuperation des textes supplémentaires
            // concat des id docentete pour eviter les boucles
            var listinIdLigne = listDocligne
                .Where(o => o.DT_No > 0)
                .Select(o => o.DT_No.Value.ToString())
                .ToList();

            if (listinIdLigne.Count > 0)
            {
                // Maps each text id (DT_No) to the line id (DL_No) that points at it, so texts can
                // later be matched to DTOs by line id; if two lines share a DT_No, the first line
                // wins.
                var dicDTNoDLNo = new Dictionary<int, int>();
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                    {
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                    }
                });


                // For lines with DT_No 12 and 15, this gives "DT_No IN (12,15)", so all texts come
                // from one query instead of one per line.
                condition = "DT_No IN (" + string.Join(",", listinIdLigne) + ")";
                GetNewF_DOCLIGNETEXTRepository().GetByWhere(condition).ForEach(o =>
                {
                    // The text is keyed by line number rather than text id, and only the first
                    // text found for a line is kept.
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                    {
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                    }
                });
            }
            #endregion


            #region Récuperation des emplacement
            // concat des id docentete pour eviter les boucles
            listinIdLigne = listDocligne
                .Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                .Select(o => o.DL_No.Value.ToString())
                .ToList();

            // Only lines with a non-empty AR_Ref, meaning article lines, are searched for
            // locations; DL_No.Value throws if such a line has no DL_No.
            if (listinIdLigne.Count > 0)
            {
                condition = "DL_No IN (" + string.Join(",", listinIdLigne) + ")";
                GetNewF_DOCLIGNEEMPLRepository().GetByWhere(condition).ForEach(o =>
                {
                    // Only the first DP_No returned for a line is kept, so a line spread over
                    // several locations maps to a single one.
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                    {
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                    }
                });

            }

            #endregion


            #region Récuperation des lot et serie
            var fLotSerieRepository = GetNewF_LOTSERIERepository();

            var groups = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => new { DLMvtStock = o.DL_MvtStock, dlNo = o.DL_No }).GroupBy(i => i.DLMvtStock, i => i, (key, g) => new
            {
                DLMvtStock = key,
                dlNoList = g.Select(i => i.dlNo).ToList()
            })
            .ToList();
            foreach (var t in groups)
            {
                var listIDLingnes = string.Join(",", t.dlNoList);

                // get entree
                condition = string.Format("LS_MvtStock = {0} AND (DL_NoOut IN ({1}))", t.DLMvtStock, listIDLingnes);
                // Matches are keyed by DL_NoOut; because an existing key is never replaced, a row
                // found here takes precedence over one found by the DL_NoIn query below.
                fLotSerieRepository.GetByWhere(condition).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                    }
                });

                // get sortie
                condition = string.Format("LS_MvtStock = {0} AND (DL_NoIn IN ({1}))", t.DLMvtStock, listIDLingnes);
                fLotSerieRepository.GetByWhere(condition).ForEach(o =>
                {
                    // A missing DL_NoIn becomes key 0 through GetValueOrDefault.
                    if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                    {
                        dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                    }
                });

            }

            #endregion



            #region Association Emplacement et Texte

            // ligneDocument.Id is compared with the DL_No keys built above, so it has to hold the
            // Sage line number.
            foreach (var ligneDocument in lignes)
            {

                // Association du texte 
                if (dicTextes.ContainsKey(ligneDocument.Id))
                {
                    ligneDocument.TexteSupplementaire = dicTextes[ligneDocument.Id];
                }

                var ligneArticle = ligneDocument as LigneArticle;
                // Lines that are not article lines only receive the text; location and lot/serial
                // apply to articles only.
                if (ligneArticle == null)
                {
                    continue;
                }

                // Association de l'Emplacement
                if (dicEmplacement.ContainsKey(ligneDocument.Id))
                {
                    ligneArticle.IdEmplacement = dicEmplacement[ligneDocument.Id];
                }

                // Association du Lot serie                
                if (dicLotSerie.ContainsKey(ligneDocument.Id))
                {
                    var tmpLotSerie = dicLotSerie[ligneDocument.Id];
                    ligneArticle.NumLotSerie = tmpLotSerie.LS_NoSerie;
                    ligneArticle.ComplementLotSerie = tmpLotSerie.LS_Complement;
                    // Missing lot dates are replaced by MinDateValue instead of being left null.
                    ligneArticle.DateFabrication = tmpLotSerie.LS_Fabrication ?? MinDateValue;
                    ligneArticle.DatePeremption = tmpLotSerie.LS_Peremption ?? MinDateValue;

                }
                #endregion
            }
        }

        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            // A new checker helper is created for each call, so no checker state carries over
            // between lines.
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            GetNewDocumentLigneCheckerHelper()
                .CheckInfosDocument(typeDocument, numeroDocument);
        }

        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Removing duplicate ids keeps the same line from being looked up, reversed in stock
            // and deleted twice.
            idLigneList = idLigneList.Distinct().ToList();

            ExecuteInTransaction(() =>
            {
                #region Init
                var genericRepository = GetNewGenericRepository();
                var fDocLigneRepository = GetNewF_DOCLIGNERepository();
                var fDocLigneEmplRepository = GetNewF_DOCLIGNEEMPLRepository();
                var trackingHelper = GetNewTrackingHelper();
                var trackingOn = trackingHelper.IsTrackingOn();
                // This flag makes CheckGuidCreateur run at most once per call, on the first
                // tracked line, and the checked guid is reused for every later tracking entry.
                var littleBoyMessaging = false;
                #endregion


                #region verification Existence Ligne            
                var notValidId = new List<int>();
                var notNullLigneList = new List<LigneDocument>();
                // Every unknown id is collected so the exception lists them all; once one id is
                // unknown, later valid lines are no longer gathered because the call will throw
                // anyway.
                foreach (var id in idLigneList)
                {
                    var docLigne = GetLigneDocument(id);
                    if (docLigne == null)
                    {
                        notValidId.Add(id);
                    }
                    else if (notValidId.Count <= 0)
                    {
                        notNullLigneList.Add(docLigne);
                    }
                }
                if (notValidId.Count > 0)
                {
                    throw new ArgumentException($"Les identifiants de ligne suivants n'existe pas dans Sage : {string.Join(", ", notValidId)}");
                }
                #endregion
                #region pour chaque ligne, appliquer les verifs

                #region Init infos detail de suppression
                // Grouping by document type and number means each document is loaded and checked
                // once and its totals are recomputed once, however many of its lines are deleted.
                var ligneListOfDocumentList = notNullLigneList.GroupBy(o =>
                    new
                    {
                        o.TypeDocument,
                        o.NumeroDocument

                    }, (key, g) => new
                    {
                        IndentifiantDocument = key,
                        LigneList = g.ToList()
                    }
                    )
                    .ToList();

                #endregion


                #region appel des fonctions de suppression + verif separables selon le document                
                foreach (var documentLigneList in ligneListOfDocumentList)
                {
                    // Throws if the document does not exist or is in use, before any of its lines
                    // are touched.
                    var document = GetDocumentThrowExceptionIfNullOrInUse(documentLigneList.IndentifiantDocument.TypeDocument, documentLigneList.IndentifiantDocument.NumeroDocument);
                    var updateDocument = false;
                    foreach (var docLigne in documentLigneList.LigneList)
                    {
                        var ligneArticle = docLigne as LigneArticle;
                        if (ligneArticle != null)
                        {
                            // On appelle la fonction de vérification.
                            CheckInfosDelete(ligneArticle);

                            // The raw line is read before it is deleted because stock reversal and
                            // tracking both need it.
                            var fDocLigne = fDocLigneRepository
                                .GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", docLigne.Id) })
                                .FirstOrDefault();
                            var fDocLigneEmplList = fDocLigneEmplRepository
                                .GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", docLigne.Id) });
                            var fDocLigneInfo = new FDocLigneAdditionalData()
                            {
                                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                                DateFabrication = ligneArticle.DateFabrication,
                                DatePeremption = ligneArticle.DatePeremption,
                                NumLotSerie = ligneArticle.NumLotSerie
                            };

                            // With no location rows, the whole line quantity is reversed at
                            // location 0; otherwise each location is reversed with its own
                            // quantity, so a line of 10 split 6/4 gives two calls, with -6 and -4.
                            if (fDocLigneEmplList.Count == 0)
                            {
                                GestionStockSurSuppression(fDocLigne, fDocLigneInfo, -ligneArticle.Quantite, 0, guidUtilisateur);
                            }
                            else
                            {
                                foreach (var fDocLigneEmpl in fDocLigneEmplList)
                                    GestionStockSurSuppression(fDocLigne, fDocLigneInfo, -fDocLigneEmpl.DL_Qte.Value, fDocLigneEmpl.DP_No, guidUtilisateur);
                            }


                            // Location rows are deleted only after the stock reversal above, which
                            // reads them.
                            var rapportExecution = genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", docLigne.Id) });

                            // gestion du tracking::
                            if (trackingOn && trackingHelper.EstTypeDocumentSousTracking(docLigne.TypeDocument))
                            {
                                if (!littleBoyMessaging)
                                {
                                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                                    littleBoyMessaging = true;
                                }
                                var tracking = GetTrackingInfoDelete(fDocLigne, document, guidUtilisateur, trackingHelper);
                                trackingHelper.AddTrackingInfo(tracking);
                            }


                            // Totals are recalculated only when at least one article line of this
                            // document was deleted.
                            updateDocument = true;
                        }
                        else
                        {
                            // On appelle la fonction de vérification.
                            CheckInfosDocument(docLigne.TypeDocument, docLigne.NumeroDocument);
                        }

                        // The line's extra info row is deleted before the line itself.
                        genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter> { new SqlParameter("@dlNo", docLigne.Id) });
                        genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter> { new SqlParameter("@dlNo", docLigne.Id) });
                    }
                    if (updateDocument)
                    {
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }
                }
                #endregion

                #endregion
            });
        }

        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // The repository is created outside the transaction delegate and used both for the
            // check and for the final Update.
            var fDocLigne = GetNewF_DOCLIGNERepository();
            ExecuteInTransaction(() =>
            {
                // CheckInfosLibresUpdate supplies the line entity that receives the values.
                var docligne = CheckInfosLibresUpdate(idLigne, infoLibreList, fDocLigne);
                foreach (var infoLibre in infoLibreList)
                {
                    // Values are applied in list order, then the line is written back with a
                    // single Update.
                    docligne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                fDocLigne.Update(docligne);
            });
        }

        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // The same repository instance is passed on, so the header is loaded and updated
            // through one repository.
            var fDocEnteteRepository = GetNewF_DOCENTETERepository();
            var docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
            UpdateTotalDocument(docentete, fDocEnteteRepository);
        }

        /// <summary>
        /// Met à jour les totaux HT / TTC, frais de port et le net à payer du document spécifié.
        /// </summary>
        internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
        {
            if (docentete == null)
            {
                throw new ArgumentNullException(nameof(docentete));
            }
            // Callers may omit the repository; a new one is created in that case.
            if (fDocEnteteRepository == null)
            {
                fDocEnteteRepository = GetNewF_DOCENTETERepository();
            }
            // Only article lines (non-empty AR_Ref) with DL_Valorise = 1 count towards the totals.
            var fDocLigneList = GetNewF_DOCLIGNERepository()
                                    .GetByWhere(
                                        "DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
                                        new List<SqlParameter>()
                                        {
                                            new SqlParameter("@doPiece", docentete.DO_Piece),
                                            new SqlParameter("@doType", docentete.DO_Type),
                                        });


            #region Calcul du total général hors taxe
            var totalHt = fDocLigneList.Sum(o => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = totalHt;
            #endregion


            #region Calcul total ht Net / total ttc
            // An escompte rate of 2 gives a ratio of 0.98, so 1000 HT of lines becomes a net HT of
            // 980.
            var ratioEscompte = 1 - (docentete.DO_TxEscompte.GetValueOrDefault() / 100);
            var totalHtNet = fDocLigneList.Sum(o => o.DL_MontantHT.GetValueOrDefault() * ratioEscompte);
            var totalTtc = 0M;

            foreach (var fDocLigne in fDocLigneList)
            {
                // For lines with DL_TTC = 1 the stored TTC amount is added as is, without the
                // escompte ratio. Other lines have their discounted HT turned into TTC from
                // quantity, net weight and the line's tax data.
                if (fDocLigne.DL_TTC == 1)
                {
                    totalTtc += fDocLigne.DL_MontantTTC.GetValueOrDefault();
                }
                else
                {
                    var montantTotalHt = fDocLigne.DL_MontantHT.GetValueOrDefault() * ratioEscompte;
                    var taxeDatas = GetTaxeDatas(fDocLigne);
                    totalTtc += MontantHelper.CalculPrixTTC(montantTotalHt, fDocLigne.DL_Qte.GetValueOrDefault(),
                        fDocLigne.DL_PoidsNet.GetValueOrDefault(), taxeDatas);
                }
            }
            #endregion


            #region calcul des frais de port
            // Item1 is the HT shipping charge and Item2 the TTC one; both are added to the totals
            // below.
            var fDraisDePort = GetFraisPortHT_TTC(docentete, totalHtNet, totalTtc, fDocLigneList);
            #endregion


            #region total ht net / total ttc / net à payer incluant frais de port
            var nombreDecimales = GetNewArrondiHelper().Arrondis.NombreDecimalesMontant;

            // Rounded to the configured number of amount decimals; with 2 decimals, 980.456
            // becomes 980.46.
            docentete.DO_TotalHTNet = decimal.Round(totalHtNet + fDraisDePort.Item1, nombreDecimales);
            totalTtc += fDraisDePort.Item2;
            var arrondiedTotalTtc = decimal.Round(totalTtc, nombreDecimales);
            docentete.DO_TotalTTC = arrondiedTotalTtc;

            var fDocReglList = GetDocReglCollectionOfDocument((int)docentete.DO_Type, docentete.DO_Piece);
            // Cash payments reduce the net to pay, while all other payment types are summed into
            // DO_MontantRegle. With a rounded TTC of 1200 and 200 paid in cash, DO_NetAPayer is
            // 1000.
            var totalReglementsEspeces = fDocReglList.Where(o => o.DR_TypeRegl == (short?)TypeReglement.Especes).Sum(o => o.DR_Montant.GetValueOrDefault());
            var totalReglements = fDocReglList.Where(o => o.DR_TypeRegl != (short?)TypeReglement.Especes).Sum(o => o.DR_Montant.GetValueOrDefault());


            docentete.DO_NetAPayer = arrondiedTotalTtc - totalReglementsEspeces;
            docentete.DO_MontantRegle = totalReglements;
            #endregion


            // All computed totals are written back to the header in this single update.
            fDocEnteteRepository.Update(docentete);
        }

        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            // The helper is checked before the document is loaded, so a null helper fails without
            // any database read.
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }
            // Throws if the document is missing or in use.
            var document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }



        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            // Both validations run before the document is changed, so a rejected document is left
            // as it was.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);


            #region Reset
            // Clears both the shipping and the free-shipping settings, so after this call only the
            // new shipping charge applies and any franco setting is dropped.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;
            #endregion

            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }

            // The check runs on the document with the new amount and price type already set.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);

            var fdocEntete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // Header shipping and franco fields are zeroed so that MapInfoExpedition writes them
            // from a clean state, leaving none of the old values behind.
            fdocEntete.DO_TypeFrais = 0;
            fdocEntete.DO_ValFrais = 0;
            fdocEntete.DO_TypeLigneFrais = 0;

            fdocEntete.DO_TypeFranco = 0;
            fdocEntete.DO_ValFranco = 0;
            fdocEntete.DO_TypeLigneFranco = 0;

            documentHelper.MapInfoExpedition(fdocEntete, document, true);

            // Recomputing the totals also saves the header, including the shipping fields set just
            // above.
            UpdateTotalDocument(fdocEntete);
        }
    }
}
