using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.Generals;
using Veldevo.SageFramework.Bll.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentLigneHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Calcule le CMUP sur la ligne article (propriété DL_CMUP)
        /// </summary>
        /// <param name="document">L'entête du document</param>
        /// <param name="ligneArticle">La ligne du document</param>
        /// <param name="fDocLigne">La ligne du document de Sage</param>
        /// <returns></returns>
        private decimal CalculCMUP(Document document, LigneArticle ligneArticle, F_DOCLIGNE fDocLigne)
        {
            Article article = GetArticle(ligneArticle.RefArticle);

            // The fallback is 0 for any type/provenance/tracking combination not matched below,
            // e.g. FactureVente with another provenance or MouvementEntreeStock with Aucun.
            decimal cmupCalcule = 0;
            // A zero quantity is replaced by 1 so the per-unit divisions below never divide by
            // zero; with Quantite 0 and MontantHT 50 the unit value is 50.
            decimal quantitePivot = (ligneArticle.Quantite == 0) ? 1 : ligneArticle.Quantite;
            // A line whose MontantHT is still null counts as 0, so every amount-based case below
            // then yields 0.
            decimal montantHT = fDocLigne.DL_MontantHT ?? 0;

            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.PreparationDeLivraisonVente:
                    cmupCalcule = GetCMUPCalcule(
                        article: article,
                        idDepot: ligneArticle.IdDepot,
                        idGamme1: ligneArticle.IdGamme1,
                        idGamme2: ligneArticle.IdGamme2);
                    break;
                case TypeDocument.BonDeRetourVente:
                    cmupCalcule = GetCMUPCalcule(
                        article: article,
                        idDepot: ligneArticle.IdDepot,
                        idGamme1: ligneArticle.IdGamme1,
                        idGamme2: ligneArticle.IdGamme2,
                        ignoreGamme: true);
                    break;
                case TypeDocument.BonAvoirVente:
                    cmupCalcule = 0;
                    break;
                case TypeDocument.FactureVente:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            cmupCalcule = GetCMUPCalcule(
                                article: article,
                                idDepot: ligneArticle.IdDepot,
                                idGamme1: ligneArticle.IdGamme1,
                                idGamme2: ligneArticle.IdGamme2);
                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            cmupCalcule = GetCMUPCalcule(
                                article: article,
                                idDepot: ligneArticle.IdDepot,
                                idGamme1: ligneArticle.IdGamme1,
                                idGamme2: ligneArticle.IdGamme2,
                                ignoreGamme: true);
                            break;
                        case ProvenanceDocument.FactureAvoir:
                            cmupCalcule = 0;
                            break;
                    }

                    break;
                case TypeDocument.DemandeAchat:
                case TypeDocument.PreparationDeCommandeAchat:
                case TypeDocument.BonDeCommandeAchat:
                    cmupCalcule = 0;
                    break;
                case TypeDocument.BonDeLivraisonAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmupCalcule = GetPrixUnitaireAvecFraisArticleSurMontantHT(
                                article: article,
                                montantHT: montantHT,
                                quantite: quantitePivot);
                            break;
                        case TypeSuiviStock.Aucun:
                            cmupCalcule = 0;
                            break;
                    }

                    break;
                case TypeDocument.BonDeRetourAchat:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.CMUP:
                        case TypeSuiviStock.ParLot:
                            cmupCalcule = GetCMUPCalcule(
                                article: article,
                                idDepot: ligneArticle.IdDepot,
                                idGamme1: ligneArticle.IdGamme1,
                                idGamme2: ligneArticle.IdGamme2
                            );
                            break;
                        case TypeSuiviStock.Aucun:
                            // Per-unit value from the line amount, e.g. 120 over a quantity of 4
                            // gives 30.
                            cmupCalcule = montantHT / quantitePivot;
                            break;
                    }

                    break;
                case TypeDocument.BonAvoirAchat:
                    // Only this branch and the FactureAvoir one store the whole line amount
                    // rather than a unit value, which is why GetNbDecimalArrondis rounds them with
                    // the amount decimals.
                    if (article.TypeSuiviStock == TypeSuiviStock.Aucun)
                    {
                        cmupCalcule = 0;
                    }
                    else if (article.TypeSuiviStock >= TypeSuiviStock.Serialise &&
                             article.TypeSuiviStock <= TypeSuiviStock.ParLot)
                    {
                        cmupCalcule = montantHT;
                    }

                    break;
                case TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case ProvenanceDocument.Normale:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmupCalcule = GetPrixUnitaireAvecFraisArticleSurMontantHT(
                                        article: article,
                                        montantHT: montantHT,
                                        quantite: quantitePivot);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    cmupCalcule = 0;
                                    break;
                            }

                            break;
                        case ProvenanceDocument.FactureAvoir:
                            if (article.TypeSuiviStock == TypeSuiviStock.Aucun)
                            {
                                cmupCalcule = 0;
                            }
                            else if (article.TypeSuiviStock >= TypeSuiviStock.Serialise &&
                                     article.TypeSuiviStock <= TypeSuiviStock.ParLot)
                            {
                                cmupCalcule = montantHT;
                            }

                            break;
                        case ProvenanceDocument.FactureDeRetour:
                            switch (article.TypeSuiviStock)
                            {
                                case TypeSuiviStock.Serialise:
                                case TypeSuiviStock.CMUP:
                                case TypeSuiviStock.ParLot:
                                    cmupCalcule = GetCMUPCalcule(
                                        article: article,
                                        idDepot: ligneArticle.IdDepot,
                                        idGamme1: ligneArticle.IdGamme1,
                                        idGamme2: ligneArticle.IdGamme2);
                                    break;
                                case TypeSuiviStock.Aucun:
                                    // The amount is negated here, e.g. MontantHT 100 and quantity
                                    // 4 give -25.
                                    cmupCalcule = -montantHT / quantitePivot;
                                    break;
                            }

                            break;
                        default:
                            cmupCalcule = GetCMUPCalcule(
                                article: article,
                                idDepot: ligneArticle.IdDepot,
                                idGamme1: ligneArticle.IdGamme1,
                                idGamme2: ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.MouvementEntreeStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                        case TypeSuiviStock.CMUP:
                            // Stock entries value each unit at the amount divided by the quantity,
                            // e.g. 90 over 3 gives 30.
                            cmupCalcule = montantHT / quantitePivot;
                            break;
                    }

                    break;
                case TypeDocument.MouvementDeSortieStock:
                    switch (article.TypeSuiviStock)
                    {
                        case TypeSuiviStock.CMUP:
                            cmupCalcule = montantHT / quantitePivot;
                            break;
                        case TypeSuiviStock.Serialise:
                        case TypeSuiviStock.ParLot:
                            cmupCalcule = GetCMUPCalcule(
                                article: article,
                                idDepot: ligneArticle.IdDepot,
                                idGamme1: ligneArticle.IdGamme1,
                                idGamme2: ligneArticle.IdGamme2);
                            break;
                    }

                    break;
                case TypeDocument.DocumentInterne1:
                case TypeDocument.DocumentInterne2:
                case TypeDocument.DocumentInterne3:
                case TypeDocument.DocumentInterne4:
                case TypeDocument.DocumentInterne5:
                case TypeDocument.DocumentInterne6:
                    // An internal document that moves no stock gets 0; otherwise a cost price
                    // given on the line wins over the computed average.
                    var documentInterneInfo =
                        CacheHelper.GetDocumentInterneInfo(document.TypeDocument);
                    if (documentInterneInfo.TypeMouvementStockDocInterne == TypeMouvementStockDocInterne.Aucun)
                    {
                        cmupCalcule = 0;
                    }
                    else if (ligneArticle.PrixRevientUnitaire != 0)
                    {
                        cmupCalcule = ligneArticle.PrixRevientUnitaire;
                    }
                    else
                    {
                        cmupCalcule = GetCMUPCalcule(
                            article: article,
                            idDepot: ligneArticle.IdDepot,
                            idGamme1: ligneArticle.IdGamme1,
                            idGamme2: ligneArticle.IdGamme2,
                            ignoreGamme: true);
                    }

                    break;
                default:
                    cmupCalcule = GetCMUPCalcule(
                        article: article,
                        idDepot: ligneArticle.IdDepot,
                        idGamme1: ligneArticle.IdGamme1,
                        idGamme2: ligneArticle.IdGamme2);
                    break;
            }

            // The rounding must match the branch above: amount decimals where a whole amount was
            // stored, price decimals elsewhere.
            var nombreDecimalesArrondis = GetNbDecimalArrondis(document);
            return Math.Round(cmupCalcule, nombreDecimalesArrondis);
        }

        /// <summary>
        /// Récupère le nombre de décimales pour les arrondis en fonction du type de la ligne de document
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        private int GetNbDecimalArrondis(Document document)
        {
            var arrondis = CacheHelper.Arrondis;

            switch (document.TypeDocument)
            {
                // These two cases must stay in step with the branches of CalculCMUP that store
                // MontantHT as-is.
                case TypeDocument.BonAvoirAchat:
                    return arrondis.NombreDecimalesMontant;
                case TypeDocument.FactureAchat:
                    return document.Provenance == ProvenanceDocument.FactureAvoir
                        ? arrondis.NombreDecimalesMontant
                        : arrondis.NombreDecimalesPrix;
            }

            // Every other type, the default included, rounds with the price decimals.
            return arrondis.NombreDecimalesPrix;
        }

        /// <summary>
        /// Récupère le CMUP calcul de l'article
        /// </summary>
        /// <param name="article"></param>
        /// <param name="idDepot"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <param name="ignoreGamme"></param>
        /// <returns></returns>
        private decimal GetCMUPCalcule(Article article, int idDepot, int idGamme1, int idGamme2,
            bool ignoreGamme = false)
        {
            return CMUPHelper.GetCMUPCalcule(article, idDepot, idGamme1, idGamme2, ignoreGamme);
        }

        /// <summary>
        /// Récupère le prix de revient unitaire non CMUP de l'article
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        private decimal GetPrixRevientUnitaireNonCMUP(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            var article = GetArticle(refArticle);

            return CMUPHelper.GetPrixRevientUnitaireNonCMUP(refArticle, article.TypeArticle, idGamme1, idGamme2);
        }

        private Article GetArticle(string refArticle)
        {
            return CacheHelper.GetArticle(refArticle);
        }

        private Depot GetDepot(int idDepot)
        {
            return CacheHelper.GetDepot(idDepot);
        }

        /// <summary>
        /// Type de nomenclature
        /// </summary>
        /// <param name="article"></param>
        /// <param name="document"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        private static short GetDlTNomenclature(Article article, Document document)
        {
            // Manufacturing documents are rejected outright; every other type gets a nomenclature
            // type of 0.
            if ((document.TypeDocument == TypeDocument.OrdreDeFabricationStock) ||
                (document.TypeDocument == TypeDocument.BonDeFabricationStock))
            {
                throw new Exception("La gestion de fabrication n'est pas implémenté dans cette version du framework !");
            }

            return default(short);
        }

        /// <summary>
        /// Mapping des infos libres
        /// </summary>
        /// <param name="ligneDocument"></param>
        /// <param name="fDocLigne"></param>
        private void MapInfoLibresInsert(LigneDocument ligneDocument, F_DOCLIGNE fDocLigne)
        {
            if (ligneDocument.InfosLibres != null)
            {
                foreach (var infoLibre in ligneDocument.InfosLibres)
                {
                    // An entry with a name already on the line overwrites its value, so a
                    // duplicate name in the input leaves the last value.
                    InfoLibre fInfo = fDocLigne.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);

                    if (fInfo == null)
                    {
                        fDocLigne.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        fInfo.Value = infoLibre.Value;
                    }
                }
            }
        }

        private Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData> GetF_DOCLIGNE(LigneArticle ligneArticle,
            bool articleConteneurTypeCompose, bool useSageProcess, Guid? guidCreateur)
        {
            //*****
            // On récupère le Document pour connaître les infos en entête
            //*****
            Document parentDocument = GetDocumentThrowExceptionIfNull(ligneArticle.TypeDocument,
                ligneArticle.NumeroDocument);
            int idEmplacement = default(int);

            var fDocLigne = GetNewF_DOCLIGNE();
            #region FDocLigne Comon CreateDocument et UpdateDocument

            // A line without its own delivery date inherits the header's; the later check sets it
            // again only from a date the line really carries.
            if (ligneArticle.DateLivraison == MinDateValue)
            {
                fDocLigne.DO_DateLivr = parentDocument.DateLivraison;
            }
            else
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            MapChampsObligatoire(fDocLigne, parentDocument);

            fDocLigne.DO_Ref = ligneArticle.Reference;
            fDocLigne.cbCreationUser = guidCreateur;

            //*****
            // On boucle sur l'article pour connaître les infos générales de l'article saisi
            //*****
            Article article = GetArticle(ligneArticle.RefArticle);
            fDocLigne.AR_Ref = ligneArticle.RefArticle;

            //*****
            // Gestion des rubriques taille et couleur
            // Rubrique de base
            //*****
            if (article.TypeArticle == TypeArticle.Gamme)
            {
                fDocLigne.AG_No1 = ligneArticle.IdGamme1;
                fDocLigne.AG_No2 = ligneArticle.IdGamme2;
            }

            //*****
            // Remise d'escompte automatiquement appliqué
            //*****
            fDocLigne.DL_Escompte = (short)(article.TypeEscompte == TypeEscompte.Soumis ? 0 : 1);

            Devise devise = null;
            if (parentDocument.IdDevise != 0)
            {
                //*****
                // On récupère les infos sur la devise
                //*****
                devise = GetDevise(parentDocument.IdDevise);
            }

            // Item1 is the effective unit price used for the amounts and Item2 the price-type flag
            // stored in DL_TTC, later overwritten from LigneTTC.
            var prixUnitaireInfo = GetPrixUnitaireEffectifInfo(ligneArticle, devise);

            //*****
            // Calcul du prix unitaire 
            //*****
            if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant &&
                ligneArticle.Domaine != DomaineDocument.DocumentInterne &&
                ligneArticle.TypeDocument != TypeDocument.MouvementDeSortieStock)
            {
                short decimalesPrix = CacheHelper.Arrondis.NombreDecimalesPrix;
                fDocLigne.DL_PrixUnitaire = Math.Round(ligneArticle.PrixUnitaire, decimalesPrix);
                if (parentDocument.IdDevise != 0)
                {
                    fDocLigne.DL_PUDevise = Math.Round(ligneArticle.PrixUnitaireDevise, decimalesPrix);
                }
            }

            //*****
            // Calcul des dates
            //*****
            MapDates(fDocLigne, parentDocument, ligneArticle, CacheHelper);

            //*****
            // Récupération des taux de TVA
            //*****
            MapTaxeArticle(fDocLigne, ligneArticle, useSageProcess);

            //*****
            // Calcul des remises
            //*****
            MapRemises(fDocLigne, ligneArticle, CacheHelper);

            // Both DL_TTC and DL_Valorise are set again further down, and only those later values
            // stay on the line.
            fDocLigne.DL_TTC = (short)prixUnitaireInfo.Item2;
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);
            fDocLigne.DL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            MapPoids(
                fDocLigne: fDocLigne,
                unitePoids: article.UnitePoids,
                poidsNet: ligneArticle.PoidsNet,
                poidsBrut: ligneArticle.PoidsBrut,
                provenance: parentDocument.Provenance);

            //*****
            // Calcul des quantités
            //*****
            var quantiteEffective = DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.Quantite, parentDocument);

            short arrondisQuantite = CacheHelper.Arrondis.NombreDecimalesQuantite;

            // The quantity is rounded once here and then passed unrounded to MapQuantites together
            // with the precision.
            fDocLigne.DL_Qte = Math.Round(quantiteEffective, arrondisQuantite);

            MapQuantites(
                fDocLigne: fDocLigne,
                document: parentDocument,
                quantite: quantiteEffective,
                arrondiQuantite: arrondisQuantite,
                ligneArticle: ligneArticle,
                cacheHelper: CacheHelper);

            //*****
            // Calcul des montants
            //*****
            decimal prixUnitaire = prixUnitaireInfo.Item1;

            MapMontants(
                fDocLigne,
                prixUnitaire,
                ligneArticle.PrixUnitaireDevise,
                CacheHelper.Arrondis,
                Preferences,
                devise,
                parentDocument.CoursDevise,
                ligneArticle.PrixUnitaireDeviseCalculeAutomatiquement);

            //*****
            // Informations sur les gammes et la nomenclature
            //*****
            if (ligneArticle.NumeroLigne == 0)
            {
                fDocLigne.DL_Ligne = CacheHelper.GetNextNumeroLigne(ligneArticle.TypeDocument,
                    ligneArticle.NumeroDocument);
            }
            else
            {
                fDocLigne.DL_Ligne = ligneArticle.NumeroLigne;
            }

            //*****
            // Calcul du numéro spécifique de la ligne
            // Dans un document la ligne d'article doit avoir un N 10000 supérieur à la ligne de commentaire associé
            //*****
            fDocLigne.DL_NoRef = GetNextDlNoRef(ligneArticle.TypeDocument, ligneArticle.NumeroDocument,
                ligneArticle.RefArticle);

            MapReferencesArticle(fDocLigne, ligneArticle, parentDocument, articleConteneurTypeCompose);

            //*****
            //Récupération du depot défini sur l'entête du document
            //*****
            MapDepot(fDocLigne, article, parentDocument);

            //*****
            // Récupération du type de PL
            //*****
            fDocLigne.DL_TypePL = GetTypePL(parentDocument);

            //*****
            // Calcul du type de mouvement de stock pour le document
            //*****
            fDocLigne.DL_MvtStock =
                (short)DocumentLigneStaticFunctionHelper.GetTypeMouvementStock(
                    document: parentDocument,
                    article: article,
                    quantiteSaisiePositive: (ligneArticle.Quantite >= 0),
                    cacheHelper: CacheHelper);

            //*****
            // Récupération du type de nomenclature
            //*****
            fDocLigne.DL_TNomencl = GetDlTNomenclature(
                article: article,
                document: parentDocument);

            //****
            // Récupération de la catégorie tarifaire (devrait être dans la préférence)
            //****
            this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(parentDocument.IdCategorieTarifaire);
            
            //*****
            // Indique si le montant défini est TTC ou non
            //*****
            fDocLigne.DL_TTC = (short)(ligneArticle.LigneTTC == TypePrix.TTC ? 1 : 0);
            fDocLigne.DL_Valorise = (short)(ligneArticle.EstValorise ? 1 : 0);

            //*****
            // Mise à jour de la ligne de conditionnement relié à la ligne de document
            //*****
            fDocLigne.EU_Enumere = TextHelper.LimitText(ligneArticle.Conditionnement, 35);

            // A zero packaging quantity falls back to the line's effective quantity.
            if (ligneArticle.QuantiteConditionnement != 0)
            {
                fDocLigne.EU_Qte =
                    DocumentLigneStaticFunctionHelper.GetQuantiteEffective(ligneArticle.QuantiteConditionnement, parentDocument);
            }
            else
            {
                fDocLigne.EU_Qte = quantiteEffective;
            }

            idEmplacement = (ligneArticle.IdEmplacement);
            // Text is cut to the column sizes: 69 characters for the designation, 35 for the
            // packaging, 13 for the piece numbers.
            fDocLigne.DL_Design = TextHelper.LimitText(ligneArticle.Designation, 69);
            fDocLigne.CA_Num = ligneArticle.SectionAnalytique;
            fDocLigne.CO_No = ligneArticle.IdCollaborateur;

            if (ligneArticle.DateLivraison != DateTime.MinValue && ligneArticle.DateLivraison != MinDateValue)
            {
                fDocLigne.DO_DateLivr = ligneArticle.DateLivraison;
            }

            //*****
            // Lieu de l'article
            //*****
            if (ligneArticle.IdDepot == 0)
            {
                ligneArticle.IdDepot = parentDocument.IdDepot;
            }

            // Articles with no stock tracking (Aucun) get no warehouse number on the line.
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                fDocLigne.DE_No = ligneArticle.IdDepot;
            }

            //*****
            // Mise à jour des informations sur la pièce commande et pièce BL et PL
            //*****
            MapPieceBC(fDocLigne, ligneArticle);
            MapPieceBL(fDocLigne, ligneArticle);
            MapPiecePL(fDocLigne, ligneArticle);

            //*****
            // Calcul du cmup sur la ligne article (propriété DL_CMUP)
            //*****
            if (ligneArticle.CMUP == 0)
            {
                // Must follow MapMontants, since several document types take their CMUP from the
                // DL_MontantHT it sets.
                fDocLigne.DL_CMUP = CalculCMUP(
                    document: parentDocument,
                    ligneArticle: ligneArticle,
                    fDocLigne: fDocLigne);
            }
            else
            {
                fDocLigne.DL_CMUP = ligneArticle.CMUP;
            }

            //*****
            // Mise à jour du texte supplémentaire de la ligne
            //******
            fDocLigne.DT_No = MapTextSupplementaire(ligneArticle.TexteSupplementaire, guidCreateur);

            CalculPrixRU(
                parentDocument,
                ligneArticle,
                fDocLigne);

            MapPUBC(
                fDocLigne: fDocLigne,
                ligneArticle: ligneArticle);

            var fDocLignePluginDto = new FDocLigneAdditionalData
            {
                ComplementLotSerie = ligneArticle.ComplementLotSerie,
                DateFabrication = ligneArticle.DateFabrication,
                DatePeremption = ligneArticle.DatePeremption,
                NumLotSerie = ligneArticle.NumLotSerie
            };
            #endregion
            // Item2 carries the location id apart from the line so the caller can use it after the
            // insert.
            return new Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>(fDocLigne, idEmplacement, fDocLignePluginDto);
        }

        /// <summary>
        /// Mise à jour du numéro de pièce bon de commande fournisseur de la ligne
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="ligneDocument"></param>
        private void MapPieceBC(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBC = TextHelper.LimitText(ligneDocument.NumeroDocumentBC ?? string.Empty, 13);
        }

        /// <summary>
        /// Mise à jour du numéro de pièce bon de livraison fournisseur de la ligne
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="ligneDocument"></param>
        private void MapPieceBL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PieceBL = TextHelper.LimitText(ligneDocument.NumeroDocumentBL ?? string.Empty, 13);
        }

        /// <summary>
        /// Mise à jour du numéro de pièce packing list fournisseur de la ligne
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="ligneDocument"></param>
        private void MapPiecePL(F_DOCLIGNE fDocLigne, LigneDocument ligneDocument)
        {
            fDocLigne.DL_PiecePL = TextHelper.LimitText(ligneDocument.NumeroDocumentPL ?? string.Empty, 13);
        }

        /// <summary>
        /// Mise à jour du prix unitaire de bon de commande
        /// </summary>
        /// <param name="fDocLigne"></param>
        /// <param name="ligneArticle"></param>
        private void MapPUBC(F_DOCLIGNE fDocLigne, LigneArticle ligneArticle)
        {
            //Dans le cadre d'un litige le prix unitaire de BC n'est jamais rempli
            if (ligneArticle.Domaine == DomaineDocument.DocumentInterne)
            {
                fDocLigne.DL_PUBC = 0;
                return;
            }

            //Dans le cas des mouvements d'entrée et de sortie le prix unitaire de BC n'est pas rempli
            switch (ligneArticle.TypeDocument)
            {
                case TypeDocument.MouvementEntreeStock:
                case TypeDocument.MouvementDeSortieStock:
                    fDocLigne.DL_PUBC = 0;
                    return;
            }

            fDocLigne.DL_PUBC = ligneArticle.PrixUnitaireBC;
        }

        /// <summary>
        /// Mise à jour du texte supplémentaire de la ligne
        /// </summary>
        /// <param name="texteSupplementaire"></param>
        /// <param name="guidCreateur"></param>
        /// <returns></returns>
        private int? MapTextSupplementaire(string texteSupplementaire, Guid? guidCreateur)
        {
            // With no text the line stores 0, not null, as its text number.
            int? texteSupp = 0;

            //*****
            // Mise à jour du texte supplémentaire
            //*****
            if (!string.IsNullOrEmpty(texteSupplementaire))
            {
                var dbEntity = GetNewF_DOCLIGNETEXTRepository();
                var f_docLigneText = new F_DOCLIGNETEXT();
                f_docLigneText.DT_No = 0;
                f_docLigneText.DT_Text = texteSupplementaire;
                f_docLigneText.cbCreateur = "W100";
                f_docLigneText.cbCreationUser = guidCreateur;

                // The text is re-read by cbmarq after the insert to get the DT_No the database
                // assigned, since 0 is written on insert.
                dbEntity.Insert(f_docLigneText);

                f_docLigneText = dbEntity.GetByWhere(
                    "cbmarq = @cbMarq",
                    new List<SqlParameter> { new SqlParameter("@cbMarq", f_docLigneText.cbMarq) }).FirstOrDefault();

                texteSupp = f_docLigneText.DT_No;
            }
            return texteSupp;
        }

        /// <summary>
        /// Méthode permettant de mapper les lignes d'articles de nomenclature en fonction de l'article composé
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <param name="quantiteArticleCompose"></param>
        /// <param name="document"></param>
        /// <param name="guidCreateur"></param>
        /// <param name="useSageProcess"></param>
        /// <param name="parametreNomenclatureDico"></param>
        /// <returns></returns>
                private List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>> GetFDocLignesNomenclature(
            string refArticle, int idGamme1, int idGamme2, decimal quantiteArticleCompose, Document document,
            Guid? guidCreateur, bool useSageProcess, ParametreNomenclatureDico parametreNomenclatureDico)
        {
            var article = GetArticle(refArticle);
            var f_docLigneList = new List<Tuple<F_DOCLIGNE, int, FDocLigneAdditionalData>>();

            //*****
            // Vérification du type de nomenclature pour l'article
            //*****
            if (DocumentLigneStaticFunctionHelper.EstTypeNomenclatureANomenclature(article.TypeNomenclature))
            {
                //*****
                // On vérifie si l'article contenant la nomenclature doit être inséré
                //*****
                bool isArticleConteneurTypeCompose = (article.TypeNomenclature != TypeNomenclature.CommercialeCompose);

                bool nomenclatureComposantEstAssemblage = (article.TypeNomenclature == TypeNomenclature.CommercialeComposant ||
                                                           article.TypeNomenclature == TypeNomenclature.CommercialeCompose);

                IList<Tuple<NomenclatureArticle, DetailParametreNomenclature>> nomenclature = null;

                // This test reduces to: Fabrication nomenclatures, or others that allow editing
                // during entry; only they read the parameter dictionary.
                if ((article.TypeNomenclature != TypeNomenclature.Fabrication &&
                     article.AutorisationModificationNomenclatureEnSaisie)
                    || article.TypeNomenclature == TypeNomenclature.Fabrication)
                {
                    //*****
                    // On regarde dans le dictionnaire s'il y a des informations complémentaires
                    //*****
                    var cleParametreNomenclature = new CleParametreNomenclatureDico(refArticle, idGamme1, idGamme2);

                    List<DetailParametreNomenclature> listeDetail = null;
                    // A null dictionary, or no entry for this article and range pair, leaves the
                    // nomenclature null and falls through to the table lookup.
                    if ((parametreNomenclatureDico?.Dico.TryGetValue(cleParametreNomenclature, out listeDetail) ?? false))
                    {
                        nomenclature = this.ConvertToNomenclatureArticle(cleParametreNomenclature.RefArticle, listeDetail);
                    }

                    // Runs even when nothing was found in the dictionary, so it receives null in
                    // that case.
                    this.CheckNomenclatureEnCascade(nomenclature);

                }

                //*****
                // Dans les situations où aucune information complémentaire n'a été récupéré dans le dictionnaire
                // On crée une liste de tuple avec le 2ème parametre à null avec les infos de la nomenclature récupérée en table
                //*****
                if ((nomenclature == null || nomenclature.Count == 0 ))
                {
                    nomenclature = new List<Tuple<NomenclatureArticle, DetailParametreNomenclature>>();

                    //*****
                    // Pour l'interface P2C on ne résoud pas la nomenclature car on recoit déjà une liste d'articles composants
                    //  Comportement identique pour la nomenclature en cascade qui contient déjà les articles composants a inséré
                    //*****
                    if (useSageProcess)
                    {
                        foreach (var nomenclatureArticle in CacheHelper.GetNomenclatureArticle(refArticle, idGamme1, idGamme2))
                        {
                            nomenclature.Add(new Tuple<NomenclatureArticle, DetailParametreNomenclature>(
                                item1: nomenclatureArticle, item2: null));
                        }
                    }
                }

                if ((nomenclature != null && nomenclature.Count > 0))
                {
                    foreach (var articleNomenclature in nomenclature)
                    {
                        // Each component is scaled by the compound quantity, and every component
                        // can yield several lines.
                        var f_docLignes = MapArticleNomenclature(
                            nomenclatureArticle: articleNomenclature.Item1,
                            quantite: quantiteArticleCompose,
                            document: document,
                            articleConteneurTypeCompose: isArticleConteneurTypeCompose,
                            guidCreateur: guidCreateur,
                            detailParametreNomenclature: articleNomenclature.Item2,
                            ligneValorisee: nomenclatureComposantEstAssemblage,
                            useSageProcess: useSageProcess);
                        f_docLigneList.AddRange(f_docLignes);
                    }
                }
            }

            // An article without a nomenclature returns an empty list, never null.
            return f_docLigneList;
        }
    }
}
