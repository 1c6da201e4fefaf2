/*
 * Reads extra line data (attached text, stock location, lot or serial) into line objects, deletes
 * document lines with stock reversal and tracking, updates free-info fields, recomputes document
 * header totals and applies shipping fees. Line deletion and free-info updates each run in one
 * ExecuteInTransaction call. Deletion groups lines per document, reverses stock, removes the
 * dependent rows and then calls UpdateTotalDocument. AppliquerFraisPort clears the previous fee
 * settings, maps the new ones onto F_DOCENTETE and ends with the same total recomputation, so the
 * header totals always include the shipping fee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Manager;
using Veldevo.SageFramework.Bll._100C_V8.Manager;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using System.Data.SqlClient;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {

        /// <summary>
        /// Fills TexteSupplementaire, IdEmplacement and the lot fields of each LigneDocument whose
        /// Id equals a DL_No in listDocligne. It runs batched IN queries instead of one query per
        /// line: one for texts, one for locations, and two per stock-movement group for lots.
        /// </summary>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            // With no target lines nothing could be filled, so no query is run.
            if (lignes.Count == 0)
                return;

            string sqlWhere = string.Empty;
            Dictionary<int, string> dicTextes = new Dictionary<int, string>();
            Dictionary<int, int> dicEmplacement = new Dictionary<int, int>();
            Dictionary<int, F_LOTSERIE> dicLotSerie = new Dictionary<int, F_LOTSERIE>();

            // The lifted comparison is false for a null DT_No, so only lines with a positive text
            // number are queried.
            List<string> ids = listDocligne.Where(o => o.DT_No > 0)
                    .Select(o => o.DT_No.Value.ToString()).ToList();
            if (ids.Count > 0)
            {
                // Maps text number to line number so that texts, which carry only DT_No, can be
                // keyed by DL_No. If two lines share a DT_No, the first line wins.
                Dictionary<int, int> dicDTNoDLNo = new Dictionary<int, int>();
                listDocligne.Where(o => o.DT_No > 0).ToList().ForEach(o =>
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                });
                // The IN list is built from integer values, so it holds only numbers and commas.
                sqlWhere = string.Concat("DT_No IN (", string.Join(",", ids), ")");
                F_DOCLIGNETEXTRepository repo = GetNewF_DOCLIGNETEXTRepository();
                List<F_DOCLIGNETEXT> mvts = repo.GetByWhere(sqlWhere);
                mvts.ForEach(o =>
                {
                    // Every returned DT_No was in the IN list, so the dicDTNoDLNo lookup finds it.
                    // Only the first text per line is kept.
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                });
            }

            // Only lines with a non-empty AR_Ref (article lines) get a location and lot lookup.
            ids = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                     .Select(o => o.DL_No.Value.ToString()).ToList();
            if (ids.Count > 0)
            {
                sqlWhere = "DL_No IN (" + string.Join(",", ids) + ")";
                F_DOCLIGNEEMPLRepository repo = GetNewF_DOCLIGNEEMPLRepository();
                repo.GetByWhere(sqlWhere).ForEach(o =>
                {
                    // When a line has several location rows, only the first returned DP_No is
                    // kept.
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                });

            }

            F_LOTSERIERepository repoLot = GetNewF_LOTSERIERepository();
            var idsByMvtStock = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                .Select(o => new { o.DL_MvtStock, o.DL_No }).GroupBy(o => o.DL_MvtStock,
                 (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DL_No).ToList() });

            using (var enumerator = idsByMvtStock.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var idByMvtStock = enumerator.Current;
                    if (idByMvtStock == null) continue;

                    string dlNos = string.Join(",", idByMvtStock.dlNoList);
                    sqlWhere = $"LS_MvtStock = {idByMvtStock.DLMvtStock} AND " +
                                $"(DL_NoOut IN ({dlNos}))";
                    // First pass keys lots by the outgoing line number (DL_NoOut).
                    repoLot.GetByWhere(sqlWhere).ForEach(o =>
                    {
                        if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                            dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                    });
                    sqlWhere = $"LS_MvtStock = {idByMvtStock.DLMvtStock} AND " +
                               $"(DL_NoIn IN ({dlNos}))";
                    // Second pass keys lots by the incoming line number (DL_NoIn). If a line
                    // number already got a lot from the outgoing pass, that lot is kept.
                    repoLot.GetByWhere(sqlWhere).ForEach(o =>
                    {
                        if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                            dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                    });
                }
            }

            // Text is copied onto any line type, while location and lot data go only to
            // LigneArticle instances.
            foreach (var ligne in lignes)
            {
                if (dicTextes.ContainsKey(ligne.Id))
                    ligne.TexteSupplementaire = dicTextes[ligne.Id];

                if (!(ligne is LigneArticle ligneArticle))
                    continue;
                if (dicEmplacement.ContainsKey(ligne.Id))
                    ligneArticle.IdEmplacement = dicEmplacement[ligne.Id];
                if (!dicLotSerie.ContainsKey(ligne.Id))
                    continue;
                var F_LotSerie = dicLotSerie[ligne.Id];
                ligneArticle.NumLotSerie = F_LotSerie.LS_NoSerie;
                ligneArticle.ComplementLotSerie = F_LotSerie.LS_Complement;
                // Missing manufacturing or expiry dates become MinDateValue rather than null.
                ligneArticle.DateFabrication = F_LotSerie.LS_Fabrication ?? MinDateValue;
                ligneArticle.DatePeremption = F_LotSerie.LS_Peremption ?? MinDateValue;
            }
        }


        /// <summary>
        ///  B2CV9-258 entrée public --> internal permet appel direct multi poste internal
        /// </summary>
        /// <param name="ligneArticle">article à controler</param>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            // Each call creates a new checker helper and delegates the article-line delete checks
            // to it.
            DocumentLigneCheckerHelper checker = GetNewDocumentLigneCheckerHelper();
            checker.CheckInfosDelete(ligneArticle);
        }

        /// <summary>
        ///  B2CV9-258 entrée public --> internal permet appel direct multi poste internal
        /// </summary>
        /// <param name="typeDocument">type document à controler</param>
        /// <param name="numeroDocument">numéro document à controler</param>
        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Document-level checks, used for lines that are not article lines.
            DocumentLigneCheckerHelper checker = GetNewDocumentLigneCheckerHelper();
            checker.CheckInfosDocument(typeDocument, numeroDocument);
        }

        ///<summary>
        /// Fonction pour supprimer une liste de ligne de documents
        ///</summary>
        /// <param name="idLigneList">Liste d'idenifiantt de ligne à supprimer</param>
        /// <param name="guidUtilisateur">Guid utilisateur</param>
        /// <exception cref="ArgumentOutOfRangeException">Type de ligne non supporté</exception>
        /// <exception cref="ArgumentException">Identifiant de ligne inconnu dans gecomaes</exception>
        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Duplicate ids are removed so that no line has its stock reversed or its rows deleted
            // twice.
            idLigneList = idLigneList.Distinct().ToList();

            // All lookups, checks, stock reversals and deletes share one transaction, so an
            // exception in any of them discards what the earlier steps did.
            ExecuteInTransaction(() =>
            {
                IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                F_DOCLIGNERepository fDocligneRepository = GetNewF_DOCLIGNERepository();
                F_DOCLIGNEEMPLRepository fDocligneemplRepository = GetNewF_DOCLIGNEEMPLRepository();
                TrackingHelper trackManager = GetNewTrackingHelper();
                bool trackingIsOn = trackManager.IsTrackingOn();
                var userGuidChecked = false;

                var idIntrouvableList = new List<int>();

                var sageLigneList = new List<LigneDocument>();

                // Every id is resolved first so that all unknown ids are reported together. After
                // the first miss, found lines are no longer collected because the method will
                // throw anyway.
                foreach (int idLigne in idLigneList)
                {
                    LigneDocument lignedoc = GetLigneDocument(idLigne);
                    if (lignedoc == null)
                    {
                        idIntrouvableList.Add(idLigne);
                        continue;
                    }

                    if (idIntrouvableList.Count > 0)
                        continue;

                    sageLigneList.Add(lignedoc);
                }

                //ArgumentException
                if (idIntrouvableList.Count > 0)
                    throw new ArgumentException(
                        $"Les identifiants de ligne suivants n'existe pas dans Sage : {string.Join(", ", idIntrouvableList)}");


                // Groups lines by (TypeDocument, NumeroDocument), so each document is loaded and
                // checked once and its totals are recomputed once after all its lines are gone.
                foreach (var sageLigneGrp in sageLigneList.GroupBy(o => new
                {
                    o.TypeDocument,
                    o.NumeroDocument
                }, (key, g) => new
                {
                    indentifiantDocument = key,
                    ligneList = g.ToList()
                }))
                {
                    // The document is fetched and checked before any line of the group is touched,
                    // so an exception here leaves the group unchanged inside the transaction.
                    Document document = GetDocumentThrowExceptionIfNullOrInUse(
                        sageLigneGrp.indentifiantDocument.TypeDocument,
                        sageLigneGrp.indentifiantDocument.NumeroDocument);
                    // Totals are recomputed only if at least one article line of this document was
                    // deleted.
                    var hasAppliedDelete = false;

                    foreach (LigneDocument lignedoc in sageLigneGrp.ligneList)
                    {
                        var ligneArticle = lignedoc as LigneArticle;

                        if (ligneArticle != null)
                        {
                            CheckInfosDelete(ligneArticle);
                            // The line row and its location rows are read before they are deleted,
                            // because the stock reversal and the tracking entry need them.
                            var sqlParams = new List<SqlParameter> { new SqlParameter("@DlNo", lignedoc.Id) };
                            F_DOCLIGNE docligne = fDocligneRepository
                                .GetByWhere("DL_No = @DlNo", sqlParams).FirstOrDefault();
                            var emplacementList = fDocligneemplRepository
                                .GetByWhere("DL_No = @DlNo", new List<SqlParameter> { new SqlParameter("@DlNo", lignedoc.Id) });
                            var docLigneAdditionalFields = new FDocLigneAdditionalData()
                            {
                                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                                DateFabrication = ligneArticle.DateFabrication,
                                DatePeremption = ligneArticle.DatePeremption,
                                NumLotSerie = ligneArticle.NumLotSerie
                            };
                            // Stock is reversed with negated quantities. With no location rows
                            // there is one call using the line quantity and location 0. Otherwise
                            // there is one call per location using that location's quantity, e.g.
                            // a line of 5 split 3 and 2 gives calls with -3 and -2.
                            if (emplacementList.Count == 0)
                            {
                                GestionStockSurSuppression(docligne, docLigneAdditionalFields, -ligneArticle.Quantite,0,null);
                            }
                            else
                            {
                                foreach (var emplacement in emplacementList)
                                {
                                    GestionStockSurSuppression(docligne, docLigneAdditionalFields, -emplacement.DL_Qte.Value,
                                        emplacement.DP_No, null);
                                }
                            }
                            // Location rows are removed only after the stock reversal has used
                            // them.
                            genericRepository.ExecuteQuery(
                                string.Concat("DELETE FROM ", this.Context.SchemaPrefix, "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo"),
                                new List<SqlParameter> { new SqlParameter("@DlNo", lignedoc.Id) });
                            if (trackingIsOn && trackManager.EstTypeDocumentSousTracking(lignedoc.TypeDocument))
                            {
                                // The user guid is validated at most once per call, and only when
                                // a tracked document type is met.
                                if (!userGuidChecked)
                                {
                                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);
                                    userGuidChecked = true;
                                }
                                TrackingInfo trackingInfo = this.GetTrackingInfoDelete(docligne, document, guidUtilisateur, trackManager);
                                trackManager.AddTrackingInfo(trackingInfo);
                            }
                            hasAppliedDelete = true;
                        }
                        else
                        {
                            // Lines that are not article lines get document-level checks only and
                            // have no stock effect.
                            CheckInfosDocument(lignedoc.TypeDocument, lignedoc.NumeroDocument);
                        }

                        // F_DOCLIGNEINFOS rows are deleted before the F_DOCLIGNE row they belong
                        // to.
                        genericRepository.ExecuteQuery(
                            string.Concat("DELETE FROM ", this.Context.SchemaPrefix,
                                "F_DOCLIGNEINFOS WHERE DL_No =@dlNo"),
                            new List<SqlParameter> { new SqlParameter("@dlNo", lignedoc.Id) });
                        genericRepository.ExecuteQuery(
                            string.Concat("DELETE FROM ", this.Context.SchemaPrefix,
                                "F_DOCLIGNE WHERE Dl_No = @dlNo"),
                            new List<SqlParameter> { new SqlParameter("@dlNo", lignedoc.Id) });
                    }

                    if (hasAppliedDelete)
                        UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                }
            });
        }

        /// <summary>
        ///  B2CV9-258 entrée public --> internal permet appel direct multi poste internal
        /// </summary>
        /// <param name="idLigne">identifiant de la ligne</param>
        /// <param name="infoLibreList">info libre mise valeur</param>
        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            // The repository is created outside the transaction but is used only inside it.
            F_DOCLIGNERepository fDocligneRepository = GetNewF_DOCLIGNERepository();
            ExecuteInTransaction(() =>
            {
                // The check returns the F_DOCLIGNE row that is updated below.
                F_DOCLIGNE docligne = CheckInfosLibresUpdate(idLigne, infoLibreList, fDocligneRepository);
                foreach (var infoLibre in infoLibreList)
                {
                    // Values are set in list order, so a later entry with the same name overwrites
                    // an earlier one.
                    docligne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }
                fDocligneRepository.Update(docligne);
            });
        }

        /// <summary>
        /// Refresh total d'un document au niveau de l'entete.
        /// </summary>
        /// <param name="typeDocument">le type du document</param>
        /// <param name="numeroDocument">Le numero du document</param>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Loads the header, which must exist, and reuses the same repository for the update so
            // that both go through one repository instance.
            F_DOCENTETERepository fDocEnteteRepository = GetNewF_DOCENTETERepository();
            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
            UpdateTotalDocument(docentete, fDocEnteteRepository);
        }

        /// <summary>
        /// Mise à jout des totaux de doc dans F_DOCENTETE
        /// </summary>
        /// <param name="docentete">Enregistrement Gecomaes document à mettre à jour (ne supporte pas le statut rupture géré dans la dll)</param>
        /// <param name="fDocEnteteRepository">Reposoitory Metha doit avoir une valeur si le packetress fonctionne en transaction</param>
        internal void UpdateTotalDocument(F_DOCENTETE docentete, F_DOCENTETERepository fDocEnteteRepository = null)
        {
            if (docentete == null)
            {
                throw new ArgumentNullException(nameof(docentete));
            }
            // With no repository given, a new one is created. Callers inside a transaction pass
            // theirs.
            if (fDocEnteteRepository == null)
            {
                fDocEnteteRepository = GetNewF_DOCENTETERepository();
            }
            F_DOCLIGNERepository fDocligneRepository = GetNewF_DOCLIGNERepository();
            // Only valued article lines count toward totals: AR_Ref is non-empty and DL_Valorise
            // is 1.
            List<F_DOCLIGNE> docligneList = fDocligneRepository.GetByWhere(
                "DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
               new List<SqlParameter> { new SqlParameter("@doPiece", docentete.DO_Piece),
                                      new SqlParameter("@doType", docentete.DO_Type) });
            // DO_TotalHT is the plain sum of line HT amounts, before the header escompte.
            decimal ht = docligneList.Sum(o => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = ht;
            // Escompte is a percentage. For example, a rate of 2 gives 0.98, and lines of 100 and
            // 50 HT give htnetdoc 147.
            decimal ratioEscompte = 1 - docentete.DO_TxEscompte.GetValueOrDefault() / 100;
            decimal htnetdoc = docligneList.Sum(o => o.DL_MontantHT.GetValueOrDefault() * ratioEscompte);
            decimal ttc = 0;

            foreach (var docLigne in docligneList)
            {
                // Lines entered in TTC (DL_TTC == 1) add their stored TTC amount directly, without
                // the escompte ratio.
                if (docLigne.DL_TTC == 1)
                {
                    ttc += docLigne.DL_MontantTTC.GetValueOrDefault();
                    continue;
                }

                // Other lines pass their discounted HT amount, quantity, net weight and tax data
                // to CalculPrixTTC to get their TTC.
                var montantHT = docLigne.DL_MontantHT.GetValueOrDefault() * ratioEscompte;
                var taxeDataCollection = GetTaxeDatas(docLigne);
                ttc += SageFramework2.BL.I7_70.MontantHelper.CalculPrixTTC(montantHT, docLigne.DL_Qte.GetValueOrDefault(), docLigne.DL_PoidsNet.GetValueOrDefault(),
                    taxeDataCollection);
            }

            // Shipping fee amounts (HT, TTC) are added to the net HT total and to the TTC total
            // respectively.
            Tuple<decimal, decimal> fraisportHT_TTC = this.GetFraisPortHT_TTC(docentete, htnetdoc, ttc, docligneList);
            // Totals are rounded to the configured number of amount decimals. With 2 decimals,
            // 147.456 becomes 147.46, and decimal.Round sends midpoints to the even digit (0.125
            // becomes 0.12).
            int numberOfDecimalForMontant = GetNewArrondiHelper().Arrondis.NombreDecimalesMontant;
            docentete.DO_TotalHTNet = decimal.Round(htnetdoc + fraisportHT_TTC.Item1, numberOfDecimalForMontant);
            ttc = ttc + fraisportHT_TTC.Item2;
            var totalTTCArrondi = decimal.Round(ttc, numberOfDecimalForMontant);
            docentete.DO_TotalTTC = totalTTCArrondi;
            var reglList = this.GetDocReglCollectionOfDocument(docentete.DO_Type.Value, docentete.DO_Piece);
            // Settlements with DR_TypeRegl 0 are subtracted from the amount due, and the others
            // are summed into DO_MontantRegle. For example, TTC 120 with a type 0 settlement of 20
            // gives DO_NetAPayer 100.
            var totalRegleWithPrelevement = reglList.Where(o => o.DR_TypeRegl == 0)
                .Sum(o => o.DR_Montant.GetValueOrDefault());
            var totalRegle = reglList.Where(o => o.DR_TypeRegl != 0).Sum(o => o.DR_Montant.GetValueOrDefault());
            docentete.DO_NetAPayer = totalTTCArrondi - totalRegleWithPrelevement;
            docentete.DO_MontantRegle = totalRegle;
            // Writes all recomputed header fields back in a single update.
            fDocEnteteRepository.Update(docentete);
        }

        /// <summary>
        /// Applique les frais de port saisies dans le document 
        /// et recalcule les totaux de regroupement dans F-DOCENTETE et les taxes du document dans F_TAXE
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <param name="montantFraisPort">Montant de frais de port saisi dans le document</param>
        /// <param name="typePrixFraisPort">Type de valorisation du frais : HT/TTC</param>
        /// <param name="documentHelper">DocumentHelper</param>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument,
            decimal montantFraisPort, TypePrix? typePrixFraisPort,DocumentHelper documentHelper)
        {
            // Validates the helper, then loads the document with the same in-use check as deletion
            // before delegating.
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }
            Document document = GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }


        /// <summary>
        /// Applique les frais de port saisies dans le document 
        /// et recalcule les totaux de regroupement dans F-DOCENTETE et les taxes du document dans F_TAXE
        /// </summary>
        /// <param name="document">Document</param>
        /// <param name="montantFraisPort">Montant de frais de port saisi dans le document</param>
        /// <param name="typePrixFraisPort">Type de valorisation du frais : HT/TTC</param>
        /// <param name="documentHelper">DocumentHelper</param>
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort,
            TypePrix? typePrixFraisPort,DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }
           
            // Domain and accounting-status checks run before anything on the document is modified.
            ThrowExceptionIFDomaineNotValideForExpedition(document);
            ThrowExceptionIfDocumentComptabilise(document);
            // Clears every fee and franco field so that no earlier franco setting survives. Only
            // the fee amount and, if given, its price type are set again, so the price type stays
            // null when typePrixFraisPort is null.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort.Value;
            }
            var docFraisPortChecker = GetNewFraisPortDocumentChecker();
            // The new fee data is validated on the document object before the database header is
            // touched.
            docFraisPortChecker.CheckFraisPortData(document);
            F_DOCENTETE docentete = GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);
            // Header fee and franco columns are zeroed first, so MapInfoExpedition writes them
            // from the document without leftovers.
            docentete.DO_TypeFrais = 0;
            docentete.DO_ValFrais = 0;
            docentete.DO_TypeLigneFrais = 0;
            docentete.DO_TypeFranco = 0;
            docentete.DO_ValFranco = 0;
            docentete.DO_TypeLigneFranco = 0;
            documentHelper.MapInfoExpedition(docentete, document, true);
            // No repository is passed, so the total recomputation creates its own to read lines
            // and update the header.
            UpdateTotalDocument(docentete);
        }
    }
}
