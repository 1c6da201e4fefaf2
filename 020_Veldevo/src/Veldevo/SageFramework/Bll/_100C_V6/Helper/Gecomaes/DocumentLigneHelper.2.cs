using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCENTETERepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCENTETERepository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Renseigne les infos supplementaires associé à chaque ligne d'document
        /// </summary>
        /// <param name="listDocligne"></param>
        /// <param name="lignes"></param>
        public void MapLignesInfoSupp(List<F_DOCLIGNE> listDocligne, List<LigneDocument> lignes)
        {
            if (lignes.Count == 0)
            {
                // pas de ligne pas de soucis
                return;
            }

            // ecriture de la clause
            string clauseWhere = string.Empty;

            Dictionary<int, string> dicTextes = new Dictionary<int, string>();
            Dictionary<int, int> dicEmplacement = new Dictionary<int, int>();
            Dictionary<int, F_LOTSERIE> dicLotSerie = new Dictionary<int, F_LOTSERIE>();

            // recuperation des no de dt pour appeler les extension texte
            var dtIdCol = listDocligne.Where(o => (o.DT_No ?? 0) > 0).Select(o => o.DT_No.Value.ToString()).ToList();

            // Lines with a null or zero DT_No have no extra text. They are left out so the IN list
            // never gets empty or holds zero.
            if (dtIdCol.Count > 0)
            {
                Dictionary<int, int> dicDTNoDLNo = new Dictionary<int, int>();
                // When several lines share one DT_No, only the first line in listDocligne is
                // mapped to it, so only that line receives the text.
                listDocligne.Where(o => (o.DT_No ?? 0) > 0).ToList().ForEach(o =>
                {
                    if (!dicDTNoDLNo.ContainsKey(o.DT_No.GetValueOrDefault()))
                        dicDTNoDLNo.Add(o.DT_No.GetValueOrDefault(), o.DL_No.GetValueOrDefault());
                });

                // The values are formatted integers, which is why they can be put into the SQL
                // text directly. This path is only taken when at least one id exists, so the IN
                // list is never empty.
                clauseWhere = "DT_No IN (" + string.Join(",", dtIdCol) + ")";

                var fDocLigneTextList = GetNewF_DOCLIGNETEXTRepository().GetByWhere(clauseWhere);
                fDocLigneTextList.ForEach(o =>
                {
                    // The map is keyed by DT_No but the texts are stored by DL_No, because lignes
                    // are matched on Id further down. The indexer cannot miss, since the query
                    // only asks for DT_No values taken from that map.
                    if (!dicTextes.ContainsKey(dicDTNoDLNo[o.DT_No.GetValueOrDefault()]))
                        dicTextes.Add(dicDTNoDLNo[o.DT_No.GetValueOrDefault()], o.DT_Text);
                });
            }

            // retrait des ligne additionel telle que colis
            var dlIdCol = listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty).Select(o => o.DL_No.Value.ToString()).ToList();

            // ecriture de la clause
            clauseWhere = string.Empty;
            if (dlIdCol.Count > 0)
            {
                clauseWhere = "DL_No IN (" + string.Join(",", dlIdCol) + ")";
                var listEmplacement = GetNewF_DOCLIGNEEMPLRepository().GetByWhere(clauseWhere);
                listEmplacement.ForEach(o =>
                {
                    // If a line has several placements, only the first DP_No returned is kept in
                    // IdEmplacement.
                    if (!dicEmplacement.ContainsKey(o.DL_No))
                        dicEmplacement.Add(o.DL_No, o.DP_No);
                });
            }

            //  recuperation des lots serie
            var lsRep = GetNewF_LOTSERIERepository();

            //On regroupe par type mouvement pour faire moins de requete
            foreach (var item in listDocligne.Where(o => (o.AR_Ref ?? string.Empty) != string.Empty)
                .Select(o => new { DLMvtStock = o.DL_MvtStock, DL_No = o.DL_No }).GroupBy(o => o.DLMvtStock,
                (key, g) => new { DLMvtStock = key, dlNoList = g.Select(i => i.DL_No).ToList() }))
            {
                var dlNoIdCol = string.Join(",", item.dlNoList);
                //On recupère les infos lot de la sortie de stock
                clauseWhere = $"LS_MvtStock = {item.DLMvtStock} AND (DL_NoOut IN ({dlNoIdCol}))";
                lsRep.GetByWhere(clauseWhere).ForEach(o =>
                {
                    // The outgoing lookup runs first, so when the same DL_No matches both an
                    // outgoing and an incoming lot record, the outgoing one wins.
                    if (!dicLotSerie.ContainsKey(o.DL_NoOut.GetValueOrDefault()))
                        dicLotSerie.Add(o.DL_NoOut.GetValueOrDefault(), o);
                });
                //On recupère les infos lot de l'entrée de stock
                clauseWhere = $"LS_MvtStock = {item.DLMvtStock} AND (DL_NoIn IN ({dlNoIdCol}))";
                lsRep.GetByWhere(clauseWhere).ForEach(o =>
                {
                    if (!dicLotSerie.ContainsKey(o.DL_NoIn.GetValueOrDefault()))
                        dicLotSerie.Add(o.DL_NoIn.GetValueOrDefault(), o);
                });
            }


            foreach (var currentDL in lignes)
            {
                if (dicTextes.ContainsKey(currentDL.Id))
                {
                    currentDL.TexteSupplementaire = dicTextes[currentDL.Id];
                }

                LigneArticle currentDLAr = currentDL as LigneArticle;
                // Placement and lot data only apply to article lines. Other line types only
                // receive the extra text.
                if (currentDLAr != null)
                {
                    if (dicEmplacement.ContainsKey(currentDL.Id))
                    {
                        currentDLAr.IdEmplacement = dicEmplacement[currentDL.Id];
                    }

                    if (dicLotSerie.ContainsKey(currentDL.Id))
                    {
                        F_LOTSERIE fLotSerie = dicLotSerie[currentDL.Id];
                        currentDLAr.NumLotSerie = fLotSerie.LS_NoSerie;
                        currentDLAr.ComplementLotSerie = fLotSerie.LS_Complement;
                        // A missing manufacturing or expiry date becomes MinDateValue, so these
                        // properties are never left null.
                        currentDLAr.DateFabrication = fLotSerie.LS_Fabrication ?? MinDateValue;
                        currentDLAr.DatePeremption = fLotSerie.LS_Peremption ?? MinDateValue;
                    }
                }
            }
        }

        /// <summary>
        /// Verifie les données de suppression d'une ligne d'article
        /// </summary>
        /// <param name="ligneArticle"></param>
        /// <exception cref="ArgumentException"></exception>
        internal void CheckInfosDelete(LigneArticle ligneArticle)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDelete(ligneArticle);
        }

        internal void CheckInfosDocument(TypeDocument typeDocument, string numeroDocument)
        {
            GetNewDocumentLigneCheckerHelper().CheckInfosDocument(typeDocument, numeroDocument);
        }

        internal void DeleteLigneDocumentList(List<int> idLigneList, Guid? guidUtilisateur)
        {
            // Duplicate ids are removed so the same line is not deleted twice and its stock is not
            // reversed twice.
            idLigneList = idLigneList.Distinct().ToList();
            this.ExecuteInTransaction(() =>
            {
                var genericRep = GetNewGenericRepository();
                var fDoclineRep = GetNewF_DOCLIGNERepository();
                var fDocLigneEmplRep = GetNewF_DOCLIGNEEMPLRepository();

                var trackingHelper = GetNewTrackingHelper();
                bool isTrackingOn = trackingHelper.IsTrackingOn();
                bool IsChecksumRecalculer = false;

                //Test l'existence des lignes, lève une exception si une des lignes n'existe pas
                var failedLigneList = new List<int>();
                var ligneList = new List<LigneDocument>();
                // The loop goes on after a failure so the exception can list every missing id.
                // Nothing is deleted unless every id exists.
                foreach (var id in idLigneList)
                {
                    var ligneDocument = this.GetLigneDocument(id);
                    if (ligneDocument == null)
                    {
                        failedLigneList.Add(id);
                        continue;
                    }

                    //On met de coté les lignes seulement si il n'y aucune erreur
                    if (failedLigneList.Count <= 0)
                    {
                        ligneList.Add(ligneDocument);
                    }
                }
                if (failedLigneList.Count > 0)
                {
                    // This exception is thrown before any delete, inside the transaction.
                    throw new ArgumentException($"Les identifiants de ligne suivants n'existe pas dans Sage : {string.Join(", ", failedLigneList)}");

                }

                //On regroupe par documents, nécessaire car pour chaque lignes d'un meme documents 
                //les modifs se font en local est l'enregistrement à la fin se fait dans la méthode UpdateTotalDocument 
                //On conserve le type de document et le document au cas où un tracking existe
                var listLigneByIndentifiantDocument = ligneList.GroupBy(o => new { IndentifiantDocument = new { TypeDocument = o.TypeDocument, NumeroDocument = o.NumeroDocument } }, (key, g) => new { IndentifiantDocument = key.IndentifiantDocument, LigneList = g.ToList() });
                // All lines of one document are deleted before the totals are recalculated once at
                // the end.
                foreach (var item in listLigneByIndentifiantDocument)
                {
                    // The check that the document exists and is not in use is made once per
                    // document, before any of its lines is touched.
                    var document = GetDocumentThrowExceptionIfNullOrInUse(item.IndentifiantDocument.TypeDocument, item.IndentifiantDocument.NumeroDocument);
                    bool hasLigneArticle = false; // garde une trace si un ligne article est présente (suppression colis ou ligne additionel)
                    foreach (var currentLigne in item.LigneList)
                    {
                        LigneArticle ligneArticle = currentLigne as LigneArticle;
                        if (ligneArticle != null)
                        {
                            this.CheckInfosDelete(ligneArticle);
                            //Récupération des infos F_DOCLIGNE avant suppression pour le tracking
                            var fDocLigne = fDoclineRep.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", currentLigne.Id) }).FirstOrDefault();
                            var fDocLigneEmplList = fDocLigneEmplRep.GetByWhere("DL_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", currentLigne.Id) });
                            var fDocLigneAdditionalData = new FDocLigneAdditionalData()
                            {
                                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                                DateFabrication = ligneArticle.DateFabrication,
                                DatePeremption = ligneArticle.DatePeremption,
                                NumLotSerie = ligneArticle.NumLotSerie,
                            };

                            //On met à jours la gestion de stock, pour chaque ligne récupéré si il y à de l'emplacement ou non
                            //s'il n'y a pas de ligne fDocLigneEmplList est egaale à 0, donc on met 0 en qte à retrancher
                            if (fDocLigneEmplList.Count == 0)
                            {
                                this.GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, -ligneArticle.Quantite, 0, null);
                            }
                            else
                            {
                                foreach (var fDocLigneEmpl in fDocLigneEmplList)
                                {
                                    this.GestionStockSurSuppression(fDocLigne, fDocLigneAdditionalData, -fDocLigneEmpl.DL_Qte.Value, fDocLigneEmpl.DP_No, null);
                                }
                            }

                            //Vu que des emplacements pouvait exister, pour que les LOTSERIE se mettent à jour correctement, il faut recalculer
                            //la gestion de stock (Vide pour ne passer qu'au recalcul lancé à la fin de la m2thode), au click ça recalcule avec datefab dateperem de valeur
                            //par defaut ce quii mets des lotserie à "0000:12/30/1899"
                            genericRep.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEEMPL WHERE Dl_No = @DlNo", new List<SqlParameter>() { new SqlParameter("@DlNo", currentLigne.Id) });

                            //Tracking
                            if (isTrackingOn && trackingHelper.EstTypeDocumentSousTracking(currentLigne.TypeDocument))
                            {
                                // CheckGuidCreateur runs at most once per call, and the checked
                                // guid is reused for every tracked line after that.
                                if (!IsChecksumRecalculer)
                                {
                                    guidUtilisateur = this.CheckGuidCreateur(guidUtilisateur);
                                    IsChecksumRecalculer = true;
                                }

                                var trackingInfo = this.GetTrackingInfoDelete(fDocLigne, document, guidUtilisateur, trackingHelper);
                                trackingHelper.AddTrackingInfo(trackingInfo);
                            }

                            hasLigneArticle = true;
                        }
                        else
                        {
                            //On valide si les modifications sur les lignes non article sont autorisées
                            this.CheckInfosDocument(currentLigne.TypeDocument, currentLigne.NumeroDocument);
                        }

                        //Suppression rapide de la ligne doc
                        genericRep.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNEINFOS WHERE DL_No =@dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", currentLigne.Id) });
                        genericRep.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE Dl_No = @dlNo", new List<SqlParameter>() { new SqlParameter("@dlNo", currentLigne.Id) });


                    }
                    // Totals are only recalculated when an article line was removed. Removing only
                    // non-article lines leaves the header amounts as they were.
                    if (hasLigneArticle)
                    {
                        this.UpdateTotalDocument(document.TypeDocument, document.NumeroDocument);
                    }

                }
            });
        }

        /// <summary>
        /// Met à jour les informations libres d'une ligne de document.
        /// </summary>
        /// <param name="idLigne">Identifiant du document.</param>
        /// <param name="infoLibreList">Liste de chaînes de caractères avec les nouvelles valeurs des infos libres.</param>
        internal void UpdateInfosLibres(int idLigne, List<InfoLibre> infoLibreList)
        {
            var fDocLigneRep = GetNewF_DOCLIGNERepository();
            this.ExecuteInTransaction(() =>
            {
                // CheckInfosLibresUpdate returns the row that gets updated, so the checks and the
                // write share one transaction.
                var fDocLigne = CheckInfosLibresUpdate(idLigne, infoLibreList, fDocLigneRep);

                foreach (var infoLibre in infoLibreList)
                {
                    fDocLigne.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                }

                fDocLigneRep.Update(fDocLigne);
            });
        }

        /// <summary>
        /// Recalcule et enregistre les totaux du document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        public void UpdateTotalDocument(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCENTETERepository fDocEnteteRepository = GetNewF_DOCENTETERepository();
            var fDOCENTETE = this.GetF_DOCENTETEThrowExceptionIfNull(typeDocument, numeroDocument, fDocEnteteRepository);
            this.UpdateTotalDocument(fDOCENTETE, fDocEnteteRepository);
        }

        /// <summary>
        /// Recalcule et enregistre les totaux du document
        /// </summary>
        /// <param name="docentete"></param>
        /// <param name="fDocEnteteRepository"></param>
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

            var fDocLigneRepository = this.GetNewF_DOCLIGNERepository();

            // uniquement les lignes valorisée
            var lignes = fDocLigneRepository.GetByWhere("DO_Piece = @doPiece and DO_Type=@DOType and ISNULL(AR_Ref,'')<>'' AND DL_Valorise=1",
                new List<SqlParameter> {
                    new SqlParameter("@doPiece", docentete.DO_Piece),
                    new SqlParameter("@doType",  docentete.DO_Type)
                });

            var totalHT = lignes.Sum(o => o.DL_MontantHT.GetValueOrDefault());
            docentete.DO_TotalHT = totalHT;

            // calcul du montant TTC
            var ratioEscompte = 1 - (docentete.DO_TxEscompte ?? 0) / 100;
            var montantHTCalculEscompte = lignes.Sum(o => o.DL_MontantHT.GetValueOrDefault() * ratioEscompte);


            // calcul du montant TTC Net (ht+taxe-reglement)
            decimal totalTTC = 0;
            foreach (var ligne in lignes)
            {
                // An amount entered with taxes included is taken as it is, with no discount
                // applied. The discount ratio only applies to amounts entered before tax.
                if ((ligne.DL_TTC ?? 0) == 1) // montant saisie en TTC
                {
                    totalTTC += ligne.DL_MontantTTC ?? 0;
                }
                else // montant saisie en HT
                {
                    var montantHTNet = ligne.DL_MontantHT.GetValueOrDefault() * ratioEscompte; // montant Net = un ht- remise escompte
                    var taxeDatas = GetTaxeDatas(ligne);
                    totalTTC += MontantHelper.CalculPrixTTC(montantHTNet, ligne.DL_Qte.GetValueOrDefault(), ligne.DL_PoidsNet.GetValueOrDefault(), taxeDatas);
                }
            }

            // Item1 is the shipping cost before tax and Item2 the shipping cost with tax. Each is
            // added to the matching total.
            var fRais = this.GetFraisPortHT_TTC(docentete, montantHTCalculEscompte, totalTTC, lignes);

            var arrondiHelper = GetNewArrondiHelper();
            var roundingNumberMontant = arrondiHelper.Arrondis.NombreDecimalesMontant;

            // Rounding is applied only to the final totals, never per line, so per-line
            // differences are not added up.
            docentete.DO_TotalHTNet = Math.Round(montantHTCalculEscompte + fRais.Item1, roundingNumberMontant);

            // on rajoute les frais de ports
            totalTTC += fRais.Item2;

            var totalDocument = Math.Round(totalTTC, roundingNumberMontant);
            docentete.DO_TotalTTC = totalDocument;

            var docReglCol = this.GetDocReglCollectionOfDocument(docentete.DO_Type.Value, docentete.DO_Piece);
            // Payments with DR_TypeRegl 0 are subtracted from the amount to pay. For example, a
            // total of 120 with 20 paid this way gives DO_NetAPayer = 100. All other payment types
            // only feed DO_MontantRegle.
            var totalFactureAcquite = docReglCol.Where(o => (o.DR_TypeRegl ?? 0) == 0).Sum(o => o.DR_Montant.GetValueOrDefault());
            var totalFactureNonAcquite = docReglCol.Where(o => (o.DR_TypeRegl ?? 0) != 0).Sum(o => o.DR_Montant.GetValueOrDefault());

            docentete.DO_NetAPayer = totalDocument - totalFactureAcquite;
            docentete.DO_MontantRegle = totalFactureNonAcquite;

            fDocEnteteRepository.Update(docentete);
        }

        /// <summary>
        /// Applique les frais de port sur un document.
        /// </summary>
        /// <param name="typeDocument">Type du document.</param>
        /// <param name="numeroDocument">Numero du document.</param>
        /// <param name="montantFraisPort">Montant du frais de port.</param>
        /// <param name="typePrixFraisPort">Type de prix du frais de port - null pour utiliser le prix paramétré dans Sage.</param>
        /// <param name="documentHelper"></param>
        internal void AppliquerFraisPort(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (documentHelper == null)
            {
                throw new ArgumentNullException(nameof(documentHelper));
            }

            var document = this.GetDocumentThrowExceptionIfNullOrInUse(typeDocument, numeroDocument);
            AppliquerFraisPort(document, montantFraisPort, typePrixFraisPort, documentHelper);
        }

        /// <summary>
        /// Applique les frais de port sur un document.
        /// </summary>
        /// <param name="document">Le document.</param>
        /// <param name="montantFraisPort"></param>
        /// <param name="typePrixFraisPort"></param>
        /// <param name="documentHelper"></param> 
        internal void AppliquerFraisPort(Document document, decimal montantFraisPort, TypePrix? typePrixFraisPort, DocumentHelper documentHelper)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            this.ThrowExceptionIFDomaineNotValideForExpedition(document);

            this.ThrowExceptionIfDocumentComptabilise(document);

            // All shipping and free-shipping fields are cleared so that only the given shipping
            // amount applies. When typePrixFraisPort is null, the price type stays null.
            document.FraisExpedition = null;
            document.TypeFraisExpedition = null;
            document.TypePrixFraisExpedition = null;
            document.FrancoDePort = null;
            document.TypeFrancoPort = null;
            document.TypePrixFrancoPort = null;
            document.FraisExpedition = montantFraisPort;
            if (typePrixFraisPort.HasValue)
            {
                document.TypePrixFraisExpedition = typePrixFraisPort;
            }

            var fraisPortDocumentChecker = this.GetNewFraisPortDocumentChecker();
            // The check runs on the document after its new values have been set.
            fraisPortDocumentChecker.CheckFraisPortData(document);

            var fDOCENTETE = this.GetF_DOCENTETEThrowExceptionIfNull(document.TypeDocument, document.NumeroDocument);

            // The header's shipping and free-shipping values are reset first, so values that
            // MapInfoExpedition does not set are not kept from earlier.
            fDOCENTETE.DO_TypeFrais = 0;
            fDOCENTETE.DO_ValFrais = decimal.Zero;
            fDOCENTETE.DO_TypeLigneFrais = 0;

            fDOCENTETE.DO_TypeFranco = 0;
            fDOCENTETE.DO_ValFranco = decimal.Zero;
            fDOCENTETE.DO_TypeLigneFranco = 0;

            documentHelper.MapInfoExpedition(fDOCENTETE, document, true);

            // The totals are recalculated from the updated header, so the new shipping cost is
            // included in the amounts with and without tax.
            UpdateTotalDocument(fDOCENTETE);
        }
    }
}
