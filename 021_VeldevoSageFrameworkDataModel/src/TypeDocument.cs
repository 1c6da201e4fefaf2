namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Numbers are grouped by domain: sales 0-7, purchases 10-17, stock 20-26, internal 40-46; the
    /// gaps must be kept.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // BonAvoirAchat <- AVOIR_FOURNISSEUR, AchatAvoir, AchatAvoirDepreciation, AchatAvoirDepreciationRetour,
    //     AchatBonAvoir, AchatBonAvoirFinancier, Achat_bonavoir, Avoir*, AvoirAchat, AvoirBonRetour*,
    //     AvoirCommercial*, AvoirComptabilisation*, AvoirEchange*, AvoirFNour*, AvoirFinancier*,
    //     AvoirFinancierAchat, AvoirFinancierAcompte*, AvoirFinancierFournisseur, AvoirFinancierSituation*,
    //     AvoirFournisseur, AvoirNonRetourneFourn*, AvoirRetour*, AvoirRetourMarchandiseEx*, AvoirRetourneFourn*,
    //     AvoirRglt*, AvoirRgltFournisseur, AvoirStandardFournisseur, AvoirTicketCaisse*, AvoirValeurPrestation*,
    //     Avoir_achat, BonAvoir*, BonAvoirFinancier*, BonAvoirFinancierAchat, BonAvoirFournisseur, BonDAvoirAchat,
    //     CreditFournisseur, DocumentTypeAchatAvoir, FactureAvoirAchat, FactureAvoirComptaAchat,
    //     FactureAvoirFournisseur, TypeAvoirAchat, avoir_achat
    // BonAvoirVente <- AVOIR*, AVOIRFONS*, AVOIRFOURNISSEUR, AVOIRRETOUR*, AVOIR_CLIENT, AchAvoirComptable*,
    //     AchAvoirFinancier*, Avoir*, AvoirA*, AvoirClient, AvoirComptabilise*, AvoirFacture*,
    //     AvoirFactureDaccompteStandard*, AvoirFactureStandard*, AvoirFinancier*, AvoirFinancierStandard*,
    //     AvoirFiscal*, AvoirNonConformite*, AvoirNonRetourne*, AvoirRetour*, AvoirRetourne*, AvoirStandard*,
    //     AvoirStandardClient, AvoirSurFactureVente, AvoirTTC*, AvoirVente, Avoir_vente, BAvoirClient,
    //     BAvoirFour*, BONAVOIR*, BonAvoir*, BonAvoirFinancier*, BonAvoirFinancierVente, BonDAvoir*,
    //     BonDAvoirFinancier*, BonRetourPourAvoir*, CreditClient, DocumentTypeVenteAvoir, EntAvoir*,
    //     FACTURECOMPTABLEAVOIRFOURNISSEUR, FACTUREDONNEEAVOIRACHAT, FACTUREDONNEEAVOIRVENTE, F_DocAvoirFrs*,
    //     FactureAvoirClient, FactureAvoirComptaVente, FactureAvoirVente, TypeBonAvoir*, VenteAvoir,
    //     VenteBonAvoir, VenteBonAvoirFinancier, avoir_vente
    // BonDeCommandeAchat <- AchatBonCommande, AchatCommande, BC*, BonCommande*, BonCommandeAchat,
    //     BonCommandeConfirme*, BonCommandeEnlevement*, BonCommandeFourn*, BonCommandeFournisseur, BonDeCommande*,
    //     Bon_de_commande_achat, CdeAchat, CdeAchatSrv, CdeFournisseur, Commande*, CommandeAchat,
    //     CommandeAchatARecevoir, CommandeAchatDirecte, CommandeAchatPrealable, CommandeDInterventionTechnique*,
    //     CommandeDPR*, CommandeEchange*, CommandeEnCours*, CommandeExterne*, CommandeFournisseur,
    //     CommandeFournisseurConsommationPeriodique, CommandeFournisseurConsommationPeriodiqueGaranties,
    //     CommandePresta*, CommandeProduction*, CommandeVerre*, DocumentCommande*, DocumentPublicCommande*,
    //     DocumentTypeAchatCommande, PrecommandeAchat, PriseCommande*, TypeBonCommandeAchat, bon_commande_achat
    // BonDeCommandeVente <- ArticleCommande*, BC*, BONCOMMANDE*, BONDECOMMANDE*, BON_COMMANDE*, BRECommande*, Bc*,
    //     BonCommande*, BonCommandeClient, BonCommandeVente, BonDeCommande*, BonDeCommandeDeVente,
    //     Bon_de_commande*, COMMANDE*, COMMANDEACHAT, COMMANDEFONS*, COMMANDEVENTE, CdeClient, CdeVente, Cde_Ve*,
    //     Commande*, CommandeA*, CommandeClient, CommandeClientConsommationPeriodique,
    //     CommandeClientConsommationPeriodiqueGaranties, CommandeConfirmeeStandard*, CommandeConso*,
    //     CommandeDirect*, CommandePersonel*, CommandeProjet*, CommandeReassort*, CommandeStandard*,
    //     CommandeStty*, CommandeTransformee*, CommandeV*, CommandeVente, DocumentTypeVenteCommande,
    //     FARECommande*, F_DocCdeCli*, F_DocCdeFrs*, PRECOMMANDE*, Precommande*, TypeBonCommande*,
    //     VenteBonCommande, VenteCommande, bon_commande*
    // BonDeFabricationStock <- BonDeFabrication, BonFabrication, BonFabricationDocStock, Bon_de_fabrication,
    //     DocumentStockBonFabrication, FABRICATION, FabricationBonFab, StockBonFabrication, Stock_BonFabrication,
    //     TypeBonFabrication, bon_fabrication, pieceStandardBonFabrication
    // BonDeLivraisonAchat <- AccuseReception, AccuseReceptionCommande, AccuseReceptionFourn, AchatBonLivraison,
    //     AchatLivraison, AchatReception, AchatReceptionSurDevis, Achat_BonLivraison, BL*, BLAchat, BLAchatAuto,
    //     BLAchatComptant, BLFourn*, BONDERECEPTION, BONRECEPTION, BON_RECEPTION, BON_RECEPTION_DEPOT, Bl*,
    //     BlAchat, BonCommandeReception, BonDeLivraison*, BonDeReception, BonLivraison*, BonLivraisonAchat,
    //     BonLivraisonComptabilisee*, BonLivraisonDocAchat, BonLivraisonFournisseur,
    //     BonLivraisonFournisseur_A_Partir_15, BonReception, BonReceptionAchat, BonReceptionClient,
    //     BonReceptionComptabilisee, BonReceptionFourn, BonReceptionFournisseur, BonReceptionFournisseurDistri,
    //     BonReceptionFournisseurGaz, BonReceptionTransit, Bon_de_reception, DocumentAchatBonLivraison,
    //     DocumentStockReception, DocumentTypeAchatBonLivraison, Livraison*, LivraisonAchat, LivraisonEchange*,
    //     RC*, RECEPTION, RapportReceptionFournisseur, Reception, ReceptionAchat, ReceptionComptabilise,
    //     ReceptionFournisseur, ReceptionLogistique, ReceptionNonLivraison, ReceptionRevolution,
    //     ReceptionTechnique, ReceptionfFournisseur, TypeBonLivraisonAchat, bon_livraison_achat
    // BonDeLivraisonVente <- AvisDeLivraison*, BL*, BLClient, BONDELIVRAISON*, BONLIVRAISON*, BONLIVRAISONACHAT,
    //     BONLIVRAISONVENTE, BON_LIVRAISON*, BORDEREAUDEPOTLIVRAISONDEPOTDEPOT*, Bl*, Bl_Repris*, BonDeLivraison*,
    //     BonDeLivraisonStandard*, BonLivraison*, BonLivraisonClient, BonLivraisonComptant*, BonLivraisonDocVente,
    //     BonLivraisonIn*, BonLivraisonIntersite*, BonLivraisonOu*, BonLivraisonVente, Bon_de_livraison*,
    //     DocumentTypeVenteBonLivraison, F_DocBonLivraison*, LIVRAISON*, Livraison*, LivraisonClient,
    //     LivraisonComptabilise*, LivraisonVente, PREPALIVRAISON*, PrepareLivraisonVente, PrixRevientLivraison*,
    //     TypeBonLivraison*, VenteBonLivraison, VenteLivraison, VenteLivraisonSurDevis, Vente_BonLivraison,
    //     bon_livraison*
    // BonDeRetourAchat <- AchatBonRetour, AchatRetour, AchatRetourFacComptabilisee, AchatRetourFacComptabilisee2,
    //     AchatRetourFacNonComptabilisee, AchatRetourFacNonComptabilisee2, AchatRetourMarchandise,
    //     Achat_BonRetour, BON_RETOUR_FOURNISSEUR, BonAchatRetour, BonDeRetour*, BonDeRetourAuFabricant*,
    //     BonDeRetourDPR*, BonDeRetourFournisseur, BonInventaireTournant*, BonRetour*, BonRetourAchat,
    //     BonRetourClos*, BonRetourDocAchat, BonRetourEnCours*, BonRetourFourn*, BonRetourFournisseur,
    //     BonRetourFournisseurBonEntree, BonRetourFournisseurDistri, BonRetourFournisseurGaz, BonRetourRetire*,
    //     BonRetourRetireClos*, BonRetourRetireEnCours*, BonRetourRetireSaisie, BonRetourSaisie, BonRetourStocke,
    //     BonRetourstockage, Bon_de_retour_achat, BonretourFournisseur, CommandeRetour*,
    //     CommandeRetourFournisseur, DebitBonRetourAchat, DocumentAchatRetour, DocumentTypeAchatBonRetour,
    //     PreparationRetour*, ReceptionRetourAchat, Retour*, RetourAchat, RetourDepotFournisseur,
    //     RetourDuBonDeLivraison*, RetourFourn*, RetourFournisseur, RetourFournisseurComptant, RetourLivraison*,
    //     RetourLogistique*, RetourMarchandise*, RetourMarchandiseFournisseur, RetourSav*, TypeBonRetourAchat,
    //     bon_retour_achat
    // BonDeRetourVente <- BONDERETOUR*, BONRETOUR*, BONRETOURACHAT, BONRETOURVENTE, BON_RETOUR_CLIENT,
    //     BORDEREAUDEPOTRETOURDEPOTDEPOT*, BRetourClient, BonDeRetour*, BonDeRetourClient,
    //     BonDeRetourConsignation*, BonDeRetourPlateforme*, BonDeRetourStandard*, BonLivraisonRetour*,
    //     BonReceptionRetour, BonRetour*, BonRetourClient, BonRetourFactureReception, BonRetourVente, Bon_retour*,
    //     Bon_retour_vente, DocumentTypeVenteBonRetour, DocumentVenteBonRetour, DocumentVenteRetour,
    //     F_DocRetourCli*, F_DocRetourFrs*, FicheRetour*, RETOUR*, RETOURFONS*, RETOURFRN, ReceptionRetourVente,
    //     Retour*, RetourClient, RetourClientFacture, RetourClientNonFacture, RetourComptabilise*,
    //     RetourMarchandise*, RetourReception, RetourVente, TypeBonRetour*, VenteBonRetour, VenteLivraisonRetour,
    //     VenteRetour, VenteRetourMarchandise, bon_retour*, pieceStandardBonRetour*
    // DemandeAchat <- AchatDemande, AchatDevis, BonDemandePrix, BonDemandePrixReponse, DA, DEMANDEACHAT,
    //     DEMANDEAPPROVISIONNEMENT, DEMANDEREAPPRO, DEMANDETRANSFORMATION, DEMANDE_ACHAT, DEMANDE_PRIX, DEVIS,
    //     Demande, DemandeAchatInverse, DemandeAppro, DemandeConge, DemandeDAchat, DemandeDInterventionTechnique,
    //     DemandeDocumentExterne, DemandeEntree, DemandeOrdre, DemandePlanApprovisionnement, DemandePrix,
    //     DemandePrixAchat, DemandePrixVente, DemandeSortie, DemandeSortieStock, DemandeTarifaire,
    //     DemandeTransformation, Demande_de_prix, DemandedePrix, Devis, DevisAchat, DevisDAchat, DevisEchange,
    //     DevisEnCours, DevisFournisseur, DevisInteractif, DevisMultipleAchat, DeviseForfaitaire,
    //     DocumentTypeAchatDevis, INT_DEMANDE_PRIX, ReportDevis, TypeDemandeAchat, demande_achat
    // DepreciationDeStock <- DEPRECIATION, Depreciation, DepreciationDocStock, DepreciationStk, DepreciationStock,
    //     Depreciation_stock, DocumentStockDepreciation, StockDepreciation, Stock_Depreciation,
    //     Stock_DepreciationTock, TypeDepreciation, depreciation_stock
    // DevisVente <- DEVIS, DEVISACHAT, DEVISVENTE, DemiDevis, DepotDepotDevis, Devis, DevisClient, DevisDeVente,
    //     DevisDocVente, DevisDprov, DevisMultiple, DevisPersonel, DevisPrix, DevisPrixD, DevisStandard,
    //     DevisStty, DevisV, DocumentTypeVenteDevis, IntervDevis, RelanceDeDevis, TypeDevis, VenteDevis, devis
    // DocumentInterne1 <- DocInterne01, DocInterne1, DocumentTypeInterne1, INTERNE1, Interne1, Interne_1,
    //     _DocInterne_1
    // DocumentInterne2 <- DocInterne02, DocInterne2, DocumentTypeInterne2, INTERNE2, Interne2, Interne_2,
    //     _DocInterne_2
    // DocumentInterne3 <- DocInterne03, DocInterne3, DocumentTypeInterne3, INTERNE3, Interne3, Interne_3,
    //     _DocInterne_3
    // DocumentInterne4 <- DocInterne04, DocInterne4, DocumentTypeInterne4, INTERNE4, Interne4, Interne_4,
    //     _DocInterne_4
    // DocumentInterne5 <- DocInterne05, DocInterne5, DocumentTypeInterne5, INTERNE5, Interne5, Interne_5,
    //     _DocInterne_5
    // DocumentInterne6 <- DocInterne06, DocInterne6, DocumentTypeInterne6, INTERNE6, Interne6, Interne_6,
    //     _DocInterne_6
    // FactureAchat <- AchatFacture, AchatFactureComptable, Achat_Facture, BonReceptionAFacturerAchat,
    //     DocumentAchatFacture, DocumentTypeAchatFacture, FACTFONS*, FACTURE_ACHAT, FACTURE_FOURNISSEUR, FF*,
    //     Facture*, FactureAchatCache, FactureAchatForce, FactureAchatSousTraitant, FactureAchatTTC,
    //     FactureAchatTTCSousTraitant, FactureAcomptEx*, FactureAcompte*, FactureArticle*, FactureComptaAchat,
    //     FactureComptaTiers*, FactureComptable*, FactureComptableAchat, FactureComptant*, FactureCompteeAchat,
    //     FactureCptAchat, FactureCreditee*, FactureDirecte*, FactureDivers*, FactureDocAchat, FactureEchange*,
    //     FactureEx*, FactureFourn*, FactureFournisseur, FactureImmo*, FactureMsgSansPreReservation*, FacturePro*,
    //     FactureProForma*, FactureSaisie, FactureSituation*, Facture_Achat, FacturezAchatniTTC, TypeAchatFacture,
    //     facture_achat
    // FactureComptabiliseeAchat <- AchatFactureComptabilisee, Achat_FactureComptabilisee,
    //     DocumentAchatComptabiliseFacture, DocumentAchatFactureComptabilisee,
    //     DocumentTypeAchatFactureComptabilise, FACTCOMPTAFONS*, FactureAchatComptabilise,
    //     FactureAchatComptabilisee, FactureComptabilisation*, FactureComptabilise*, FactureComptabiliseAchat,
    //     FactureComptabilisee*, FactureComptabiliseeDocAchat, FactureComptabiliseeFournisseur,
    //     FactureComptabilisée*, FactureFournisseurComptabilisee, FactureNonComptabilisee*,
    //     Facture_Comptabilisee_Achat, facture_achat_comptabilisee
    // FactureComptabiliseeVente <- AvoirFactureComptabilisee*, BLFactureComptabilise*,
    //     DocumentTypeVenteFactureComptabilise, DocumentVenteComptabiliseFacture,
    //     DocumentVenteFactureComptabilisee, FACTURECOMPTABILISEE*, FACTURECOMPTABILISEEFOURNITURE*,
    //     FactureAvoirComptabilise*, FactureComptabilise*, FactureComptabiliseVente, FactureComptabilisee*,
    //     FactureComptabiliseeClient, FactureComptabiliseeDocVente, FactureComptabiliseeLignesFictives*,
    //     FactureComptabiliseeNonLettree*, FactureVenteComptabilise, FactureVenteComptabilisee,
    //     Facture_Comptabilisee_Vente, VenteFactureComptabilisee, Vente_FactureComptabilisee,
    //     facture_vente_comptabilisee
    // FactureVente <- A_Facturer*, AtachatFactureAcompte, BORDEREAUDEPOTFACTUREDEPOTDEPOT*, BonFacture*,
    //     DocumentTypeVenteFacture, DocumentVenteFacture, FA*, FACTURE*, FACTURECOMPTA*, FACTUREDONNEEDIRECTACHAT,
    //     FACTUREDONNEEDIRECTVENTE, FACTUREFOURNISSEUR, FACTUREGLOBALEACHATDEPRECIE, FACTUREGLOBALEVENTEDEPRECIE,
    //     FACTURE_PRO_FORMA*, FACTURE_VENTE, F_DocFactureCli*, F_DocFactureFrs*, Facture*, FactureA*,
    //     FactureAEcheance*, FactureAcompte*, FactureAcompteEncaissee*, FactureBorderaux*, FactureCache*,
    //     FactureClient, FactureCom*, FactureCommerciale*, FactureCompClient, FactureCompFournis*,
    //     FactureComptaVente, FactureComptable*, FactureComptableVentes, FactureComptant*, FactureCompteeVente,
    //     FactureCptVente, FactureDaccompteStandard*, FactureDeVente, FactureDirect*, FactureDirecte*,
    //     FactureDocVente, FactureFraisAnnexes*, FacturePiedPage*, FactureProFormaCombustible*, FactureReception,
    //     FactureReglee*, FactureRegroupee*, FactureResevation*, FactureResultat*, FactureSituation*,
    //     FactureStandard*, FactureSurBL*, FactureVenteExportation, FactureVenteForce,
    //     FactureVenteInternationalisee, Facture_Vente, TypeFacture*, VenteFacture, VenteFactureAcompte,
    //     Vente_Facture, facture_vente
    // MouvementDeSortieStock <- BONDESORTIEDESTOCK, BON_SORTIE, BonDeSortie, BonDeSortieARepartir, BonSortie,
    //     BonSortieAjustement, BonSortieMagasin, BonSortiePourCorrectionComptable, BonSortieProduction,
    //     F_DocBonSortie, MOUVEMENTSORTIE, MouvementDeSortie, MouvementSortie, MouvementSortieComptabilise,
    //     MouvementSortieDocStock, MouvementSortieStock, MouvementStockSortie, Mouvement_sortie, SORTIESTOCK,
    //     Sortie, SortieDeStock, SortieStock, SortieStockLogistique, SortieStockNonValorise, SortieStockValorise,
    //     StockMouvementSortie, StockSortie, Stock_MouvementSortie, TypeBonSortie, TypeMouvementSortie,
    //     pieceStandardBonSortie, sortie
    // MouvementEntreeStock <- BONDEENTREEDESTOCK, BON_ENTREE, BonDEntree, BonEntree, BonEntreeAjustement,
    //     BonEntreeEmplacement, DocumentStockMouvementEntree, ENTREESTOCK, Entree, EntreeDeStock, EntreeEnStock,
    //     EntreeStock, EntreeStockLogistique, EntreeStockNonValorise, EntreeStockValorise, F_DocBonEntree,
    //     MOUVEMENTENTREE, MouvementDEntree, MouvementEntree, MouvementEntreeComptabilise,
    //     MouvementEntreeDocStock, MouvementStockEntree, Mouvement_entree, StockEntree, StockMouvementEntree,
    //     Stock_MouvementEntree, TypeMouvementEntree, entree, pieceStandardBonEntree
    // OrdreDeFabricationStock <- DocumentStockOrdreFabrication, FabricationOrdreFab, Fabrication_OrdreFabrication,
    //     OF, ORDREFABRICATION, OrdreDeFabrication, OrdreFabrication, OrdreFabricationComptabilise,
    //     OrdreFabricationDocStock, Ordre_fabrication, StockOrdreFabrication, Stock_OrdreFabrication,
    //     TypeOrdreFabrication, ordre_fabrication
    // PreparationDeCommandeAchat <- AchatPreparationCommande, AchatPreparationReception, AchatPréparation,
    //     Achat_Preparationcommaande, BonCommandeGeneratePrepa, BonCommandePreparation, BonDePreparation,
    //     BonPrepa, BonPrepaCommande, BonPreparation, BonPreparationCommand, BonPreparationCommande,
    //     BonPreparationCommandeAffaire, BonPreparationCommandeGaranties, BonPreparationCommandePonctuel,
    //     BonPreparationGeneratePrepa, BonPreparationGroupe, CommandePreparation, PrepaCommande,
    //     PrepaCommandeAchat, PrepaCommandeClient, PreparationAchat, PreparationCommande, PreparationCommandeA,
    //     PreparationCommandeAchat, PreparationCommandeFournisseur, PreparationDPR, PreparationDeCommande,
    //     PreparationEchange, PreparationReception, Preparation_achat, Préparation, TypePreparationCommande,
    //     preparation_commande_achat
    // PreparationDeFabricationStock <- DocumentStockPreparationFabrication, FabricationPreparationFab,
    //     Fabrication_PreparationFabrication, PREPARATIONFABRICATION, PrepaFabrication, PreparationDeFabrication,
    //     PreparationFabrication, PreparationFabricationDocStock, Preparation_fabrication,
    //     StockPreparationFabrication, Stock_PreparationFabrication, TypePreparationFabrication,
    //     preparation_fabrication
    // PreparationDeLivraisonVente <- BONPREPARATIONACHAT, BONPREPARATIONVENTE, BON_PREPARATION,
    //     BORDEREAUDEPOTPREPARATIONDEPOTDEPOT, BonDePreparation, BonPreparation, BonPreparationAjustement,
    //     BonPreparationExpedition, BonPreparationLivraison, DepotDepotDbtPrepa, ExpeditionPrepa,
    //     F_DocPreparationCli, F_DocPreparationFrs, OrdreDePreparation, PREPARATION, PrepaLivraison, Preparation,
    //     PreparationBL, PreparationBonLivraison, PreparationDeFabrrication, PreparationDeLivraison,
    //     PreparationDelocalise, PreparationLivraison, PreparationLivraisonClient, PreparationLivraisonVente,
    //     PreparationSortieStock, Preparation_vente, TransfertPreparation, TypePreparationLivraison,
    //     VentePreparation, VentePreparationLivraison, preparation_livraison
    // SaisieDuRealise <- INT_SAISIE_REALISE, SaisieRealise
    // VirementDeDepotDepotStock <- BONTRANSFERT, BON_DE_TRANSFERT, BON_TRANSFERT_DEPOT, BonDeTransfert,
    //     BonTransfert, BonTransfertDepot, BonTransfertFuturStockEntree, BonTransfertFuturStockSortie,
    //     BonTransfertStock, BonTransfertValorise, CommandeTransfert, DEMANDE_DE_TRANSFERT, DemandeTransfert,
    //     DemandeTransfertAccepte, DemandeTransfertStock, Depot_Transfert, DocumentStockDepotVirementDepotDepot,
    //     DocumentStockTransfert, DocumentStockVirement, MouvementStockTransfertAcceptationEntree,
    //     MouvementStockTransfertSorti, MouvementTransfertComptabilise, ReceptionPickingTransfert,
    //     SaisieGSTransfertMagasin, SoucheTransfertStockGlobale, StockTransfert, StockVirement,
    //     StockVirementDepot, Stock_VirementDepot, Stock_VirementStock, TRANSFERTENTREE, TRANSFERTRECU,
    //     TRANSFERTSORTIE, TRANSFERT_ENTRE_DEPOTS, Transfert, TransfertAVenir, TransfertEntrant,
    //     TransfertEntreDepot, TransfertEntreDepots, TransfertEntreDepotsDemande, TransfertRefactorisationStock,
    //     TransfertSortant, TransfertStock, TransfertStockNonValorise, TransfertStockSortie,
    //     TransfertStockValorise, TypeVirementDepot, VIREMENT, VIREMENT_DEPOT, VirementDeDepotADepot,
    //     VirementDepot, VirementDepotDepot, VirementDepot_TransfertStock, VirementDepotaDepot, VirementDocStock,
    //     VirementEntreeStock, VirementSortieStock, pieceStandardBonTransfert, transfert_depot_depot
    // (* = no domain in the name: the file decides, purchase files take the Achat member, others Vente.
    // In the OM mappers of 015/017 each entry was set from the OM DocumentType it is paired with.)
    // 567 other names (1552 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // BonAvoirAchat <- DocumentAchatAC, TransformationEnVente (in _100C_V2/)
    // BonAvoirVente <- AvoFinancier (in _100C_V2/)
    // BonDeCommandeAchat <- AchBc (in _100C_V2/), AchatBC, Achat_Bonachat, BCAchat, BCFReapproStock (in I8_01/),
    //     DocumentAchatBC
    // BonDeCommandeVente <- BCAReapproStock (in I8_01/)
    // BonDeFabricationStock <- BesSortieDocumentsFabrication, BonDeProduction, BonFabriation,
    //     DocumentTypeInterneFabrication, Fabrication, Fabrication_Fabrication, InventaireEmplacement (in
    //     I8_01/), ODFInteractif, Production
    // BonDeLivraisonAchat <- AchBl (in _100C_V2/), AchatBL, DocumentAchatBL
    // BonDeRetourAchat <- BRAchat
    // BonDeRetourVente <- AvoComptable (in _100C_V2/)
    // DemandeAchat <- AchDev (in _100C_V2/)
    // DepreciationDeStock <- ConsommationStock, DeprecationStock, EvenementFidelite (in I8_01/), Inventaire (in
    //     _100C_V10/), ProductionAutomatique (in _100C_V2/)
    // DevisVente <- Dev (in _100C_V2/)
    // DocumentInterne1 <- AtelierPrevisionnel (in _100C_V7/Manager/Gecomaes/DocumentManager),
    //     BORDEREAUFABRICATIONCOMMANDE (in _100C_V2/EnteteDocumentMapper), ChargeMemo (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), CommandeInterne (in _100C_V6/EnteteDocumentMapper),
    //     Consommation (in _100C/Helper/Gecomaes/DocumentHelper.cs), ConsultationInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), DevisInterne (in I7_70/Manager/Gecomaes/DocumentManager),
    //     DevisInterne (in _100C_V6/), DevisInterne (in _100C_V7/), DocInterneEntree (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneF (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentInterne, DocumentInterne (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneSansTva (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), EntreeMagasinJour (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), INT_ESPECE (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntFichePoste (in _100C_V3/Manager/Gecomaes/DocumentManager),
    //     InterneEntree (in _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneInformatif (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneMinimum (in
    //     I8_01/Manager/Gecomaes/DocumentManager), InternePrixRevient (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneReserve (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.7), OperationInterne (in I8_01/EnteteDocumentMapper),
    //     PrepaCommandeInterne, Previsionnel (in _100C_V8/Helper/Gecomaes/DocumentHelper.8), PrixRevientInterne
    //     (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), Proforma (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.7), SaisieEntreeFabrication (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.7)
    // DocumentInterne2 <- AvisDInterventionTechnique (in _100C_V7/Manager/Gecomaes/DocumentManager),
    //     BORDEREAUFABRICATIONDISPONIBILITE (in _100C_V2/EnteteDocumentMapper), BonDecaissement (in
    //     _100C/Helper/Gecomaes/DocumentHelper.cs), BonLivraisonInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), ChargeTaux (in _100C_V6/Helper/Gecomaes/DocumentHelper.cs),
    //     CommandeInterne (in I7_70/EnteteDocumentMapper), CommandeInterne (in
    //     I7_70/Manager/Gecomaes/DocumentManager), CommandeInterne (in _100C_V7/), DepenseInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.cs), DevisInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), DocInterneO (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocInterneSortie (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocumentInterneInformation1 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneTtc (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneValorise (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), EcritureDocInterne (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), Etudie (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.8), IntFicheTravail (in
    //     _100C_V3/Manager/Gecomaes/DocumentManager), InterneCommande (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneComptabilise (in
    //     I8_01/Manager/Gecomaes/DocumentManager), InterneLancementOF (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.7), InterneNonValorise (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneSortie (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), NonValorise (in I8_01/EnteteDocumentMapper),
    //     SaisieSortieFabrication (in _100C_V5/Helper/Gecomaes/DocumentHelper.7), SortieMagasinJour (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper)
    // DocumentInterne3 <- BORDEREAUFABRICATIONDESTOCKAGE (in _100C_V2/EnteteDocumentMapper), BesoinInterne (in
    //     I8_01/EnteteDocumentMapper), BonCommandeInterne (in _100C_V8/Helper/Gecomaes/DocumentHelper.cs),
    //     BonDAtelier (in _100C_V7/Manager/Gecomaes/DocumentManager), BonDeSaisieTemps (in
    //     _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonEncaissement (in
    //     _100C/Helper/Gecomaes/DocumentHelper.cs), BonLivraisonInterne (in I7_70/EnteteDocumentMapper),
    //     BonLivraisonInterne (in I7_70/Manager/Gecomaes/DocumentManager), Bp (in
    //     _100C_V3/Helper/Gecomaes/DocumentHelper.cs), ChargeForfaitaire (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), ConsultationDePrix (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.8), DocInterneConsomProd (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneP (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentInterneEntree (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneHt (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneInformation2 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneValoriseAuPrix (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), EnlevementSACI (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.7), EntreeProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), ExpeditionPrepaInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.7), Externe (in I7_70/Helper/Gecomaes/DocumentHelper.4),
    //     FicheFabrication (in _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper),
    //     GenerationAchatInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_OBSERVATION (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntExecution (in _100C_V3/Manager/Gecomaes/DocumentManager),
    //     InterneInitial (in I8_01/Manager/Gecomaes/DocumentManager), InterneKittage (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InternePreparation (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneValorisation (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.7), InterneValorise (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), Reassort (in _100C_V10/Helper/Gecomaes/DocumentHelper.7)
    // DocumentInterne4 <- BLClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.7), BON_INVENTAIRE (in
    //     I8_01/Helper/Gecomaes/DocumentHelper.cs), BORDEREAUFABRICATIONDESTRUCTION (in
    //     _100C_V2/EnteteDocumentMapper), BonDIntervention (in
    //     _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonLivraisonInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), BonRetourInterne (in I7_70/EnteteDocumentMapper),
    //     BonRetourInterne (in I7_70/Manager/Gecomaes/DocumentManager), ChargeUnitaire (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), DocInterneCommande (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneI (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentDePrix (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.7), DocumentInterneEntreeCout (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneInformation3 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneTtcAvecCaseATicker (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneValoriseAuCoutStandard (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), FicheDeFabrication (in
    //     _100C_V7/Manager/Gecomaes/DocumentManager), FicheSAV (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), GenerationVenteInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_PRET (in I7_70/DocumentTypeInterneLibelleHelper),
    //     IntDeclaration (in _100C_V3/Manager/Gecomaes/DocumentManager), Interne (in
    //     I7_70/Helper/Gecomaes/DocumentHelper.4), InterneBonCommande (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneComplet (in
    //     I8_01/Manager/Gecomaes/DocumentManager), InterneMouvementAchat (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneUnKittage (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneVerification (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.7), Liv (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs), Offre
    //     (in _100C_V8/Helper/Gecomaes/DocumentHelper.8), PointageAdministratif (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.7), RetourLivraisonInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), SortieProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper)
    // DocumentInterne5 <- Affaire (in _100C_V8/Helper/Gecomaes/DocumentHelper.8), AvisDExecution (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.7), AvoirCommercialInterne (in
    //     I7_70/Manager/Gecomaes/DocumentManager), AvoirFinancierInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), BORDEREAUFABRICATIONFABRICATION (in
    //     _100C_V2/EnteteDocumentMapper), BRetourClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.7),
    //     BonDeControleQualite (in _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonRetourInterne
    //     (in _100C_V8/Helper/Gecomaes/DocumentHelper.cs), ChargeKmTaux (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), Consignation (in _100C_V6/EnteteDocumentMapper),
    //     DocInterneN (in _100C_V2/Manager/Gecomaes/DocumentManager), DocInterneRemisePanier (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocumentDApproVente (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.7), DocumentInterneHtAvecCaseATicker (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneInformation4 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneSortie (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneValoriseAuDerniereDonne (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), FactureFraisInterne, GainInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_SAISIE_INVENTAIRE (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntRenvoice (in _100C_V3/Manager/Gecomaes/DocumentManager),
    //     InterneConclusion (in _100C_V6/Helper/Gecomaes/DocumentHelper.7), InterneDemandeIntervention (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneFifo (in I8_01/Manager/Gecomaes/DocumentManager),
    //     InterneModifSTKT (in _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneMouvementVente (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), LiberationProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), MouvementIcone (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), Pl (in
    //     _100C_V3/Helper/Gecomaes/DocumentHelper.cs), PrixRevient (in I7_70/Helper/Gecomaes/DocumentHelper.4),
    //     ProjetEnCours (in I8_01/EnteteDocumentMapper)
    // DocumentInterne6 <- BAvoirClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.7),
    //     BORDEREAUFABRICATIONTRANSFERT (in _100C_V2/EnteteDocumentMapper), BonDepotInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), BonInterne (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BondeSortieGPAO (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.7), ChargeMemoPointage (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), ClientEnAttente (in I8_01/EnteteDocumentMapper),
    //     Deconsignation (in _100C_V6/EnteteDocumentMapper), DocInternePresentationVendeur (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneQ (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentInterneInformation5 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneNonValorise (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneSansTvaAvecCaseATicker (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneSortieCout (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), FactureComptabiliseInterne (in
    //     I7_70/Manager/Gecomaes/DocumentManager), FactureFraisComptabilisesInterne, FactureInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), INT_INFORMATION (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntDocumentTechnique (in
    //     _100C_V3/Manager/Gecomaes/DocumentManager), InterneControleStock (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneDemandeTransport (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneFabrication (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneHoraires (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.7), InterneLifo (in I8_01/Manager/Gecomaes/DocumentManager),
    //     Inventaire (in I7_70/Helper/Gecomaes/DocumentHelper.4), PRODUCTION (in
    //     I8_01/Helper/Gecomaes/DocumentHelper.cs), Pc (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs),
    //     ProductionCorrective (in _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), Reel (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.8)
    // FactureAchat <- AchFac (in _100C_V2/), BonAppro (in _100C_V2/), DocumentAchatFa
    // FactureComptabiliseeAchat <- AchFacBl (in _100C_V2/), AchatBonComptable, AchatComptabilise,
    //     DocumentAchatFC, DocumentInterneComptabilisee, EntCDC_OD, ProFormaAchat (in _100C_V3/),
    //     VenteEcommerceTransformee
    // FactureComptabiliseeVente <- BonComptoir, EntFac, EntSaisFac, FacBl (in _100C_V2/), ProFormaVente,
    //     VenteComptabilise, VenteEcommerce
    // FactureVente <- Fac (in _100C_V2/), FactClient
    // MouvementDeSortieStock <- BONSORTIE, BonRetrait, BsStandard, CompensationStock, DocInterformationEntree,
    //     DocumentTypeInterneBonSortie, EntreeProduit, Immo, MvtStkSorti, SortieDivers (in _100C_V2/),
    //     SortieExterieur, Sortie_libre, TrSortie
    // MouvementEntreeStock <- ApportExterieur, BONENTREE, BeStandard, BonEntre, DocumentTypeInterneBonEntree,
    //     EntreeDivers (in _100C_V2/), Entree_libre, MvtStkEntree
    // OrdreDeFabricationStock <- ArriveeSurPlateforme (in _100C_V2/), BesFabricationFabrication,
    //     DocumentTypeInterneOrdreFabrication, FicheDeFabrication (in _100C_V10/), ODF, PropositionFabrication
    // PreparationDeCommandeAchat <- AchAffaire (in _100C_V2/), AchatDivers (in I8_01/), BAchat, BonAchat (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.6), DocumentTypeAchatProForma (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneHelper)
    // PreparationDeFabricationStock <- BonDeReservation (in _100C_V10/), BonMainOeuvre (in I8_01/),
    //     DepartDePlateforme (in _100C_V2/)
    // PreparationDeLivraisonVente <- BonAPreparer, DocumentTypeVenteProForma (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneHelper), Pl (in _100C_V2/)
    // SaisieDuRealise <- AZEC, Affaire (in _100C_V7/), BCEInterne, BORDEREAUFABRICATIONEPARGNE (in
    //     _100C_V2/EnteteDocumentMapper), BonAvoirInterne (in I7_70/Manager/Gecomaes/DocumentManager),
    //     BonConsigne, BonReapprovisionnement (in _100C/Helper/Gecomaes/DocumentHelper.cs), BonSortieInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), DocInterne07, DocInterne7, DocInterneMouvementStock,
    //     DocInterneR (in _100C_V2/Manager/Gecomaes/DocumentManager), DocInterneVenteComptoir (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocumentInterne7, DocumentInterneSaisieRealise,
    //     DocumentPlanning, FactureClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.7),
    //     IntCableEtContTemp (in _100C_V3/Manager/Gecomaes/DocumentManager), Interne7, InterneAllocation (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneCmup (in I8_01/Manager/Gecomaes/DocumentManager),
    //     InterneNomenclature (in _100C_V6/Manager/Gecomaes/DocumentManager), InternePendulaire (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneSaisieRealise, Interne_7, ListeQuantitative (in
    //     I8_01/EnteteDocumentMapper), Pf (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs), PointageNonValorise
    //     (in _100C_V6/Helper/Gecomaes/DocumentHelper.cs), PreparationLivraisonInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), PrestationInterne, ProductionSuivi, ReliquatAchatInterne
    //     (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), SaisieDeTemps (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.8), Stock, TransformationStocks, _DocInterne_7
    // VirementDeDepotDepotStock <- BonTransporteur (in I8_01/), DepotToDepot, DocumentDepotDepot,
    //     IntermagMouvement, InventaireDebut, MouvementDepotVersDepot, Transert
    // Value positions mended by hand:
    // BonDeLivraisonAchat <- BONARRIVAGE (in SageFramework2/BL/I7_70/)
    // DepreciationDeStock <- StockAjustement (in _100C_V6/)
    // DevisVente <- Aucun (in _100C_V5/ GetNewF_DOCENTETE)
    // DocumentInterne4 <- pieceStandardBonAchat; DocumentInterne5 <- pieceStandardBonVente (in _100C/
    //     GetDocumentTypeInterneLibelle)
    // 450 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // In Bll/Common/Helper/PrixUnitaireHelper (issue 10), by meaning: its purchase branch names the Achat members;
    //     DocumentInterne1..6, SaisieDuRealise <- BESOIN, PR, PRETENVALEUR, MISEADISPO, SORTIENONRESPECTEE,
    //     OFENVALEURRESPECTE, OFNONRESPECTE (in that order); VirementDeDepotDepotStock stays in the stock-exit
    //     branch only; TICKET and INVENTAIRE name no defined member (labels dropped).
    // Issue 9/10 (in I8_01/Helper/Gecomaes/DocumentHelper.3, CanUpdateChamps* as the _100C_V7 twin): FactureComptabiliseeVente <- Don;
    //     MouvementEntreeStock <- Commercant; MouvementDeSortieStock <- ArticleLocation; VirementDeDepotDepotStock <- Consignation;
    //     BonDeLivraisonAchat <- ReglementImmediat; BonDeRetourVente <- Depot; OrdreDeFabricationStock <- Chantier;
    //     BonDeFabricationStock <- ChantierSuivi
    // Issue 9/10: VirementDeDepotDepotStock <- VirementStockInterne (in I7_70/Helper/Gecomaes/DocumentHelper.8)
    // Issue 22, the _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // DocumentHelper.3 (CanUpdateChamps*): FactureComptabiliseeVente <- Bl; FactureComptabiliseeAchat <- Facture;
    //     MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock <-
    //     FactureAcompte, FactureComptabilisee, FactureFraisAnnexes, FactureRegroupee;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     TransfertRefactorisationStock, TransfertStockNonValorise, TransfertStockValorise; SaisieDuRealise <-
    //     Tickets; FactureAchat <- CommandeTransformee; DocumentInterne1..6 <- EntreeDivers, EntreeStockNonValorise,
    //     EntreeStockValorise, SortieDivers, SortieStockNonValorise, SortieStockValorise; BonDeLivraisonVente,
    //     FactureVente, BonDeLivraisonAchat, BonDeRetourAchat <- Preparation, DispatchAchat, DispatchVente,
    //     ReservationStock (one case group, the twin's set)
    // DocumentHelper.4 (Get_F_DOCENTETE_*): PreparationDeLivraisonVente <- LivraisonVente; BonDeLivraisonVente <-
    //     FactureVente; BonDeRetourVente <- BonRetour; FactureVente <- BonLivraisonComptabilisee;
    //     FactureComptabiliseeVente <- ReceptionRetourVente; PreparationDeCommandeAchat <- CommandeAchat;
    //     BonDeCommandeAchat <- CommandeTransfert; BonDeRetourAchat <- FactureAchat; BonAvoirAchat <- BonRetourAchat;
    //     FactureAchat <- BonReceptionComptabilisee; FactureComptabiliseeAchat <- ReceptionRetourAchat;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- EntreeStock, SortieStock,
    //     ConsommationStock
    // DocumentHelper.6 (GetIndiceOrga): BonDeRetourAchat <- Bon_retour; DocumentInterne1..6, SaisieDuRealise <-
    //     Pr_Heures, Pr_Km, Pr_Kg, Pr_Colis, Pr_Autres, Pr_Poids, Pr_Volume
    // DocumentHelper.7: PreparationDeFabricationStock <- PreparationDeFabrrication; DocumentInterne2 <-
    //     RelanceDeDevis; DocumentInterne6 <- AvisDeLivraison
    // DocumentLigneCheckerHelper: FactureComptabiliseeVente <- Facture; FactureComptabiliseeAchat <- Avoir;
    //     BonDeRetourVente <- Transfert; FactureVente <- EntreeStock; BonDeLivraisonAchat <- CommandeAchat;
    //     FactureAchat <- SortieStock; MouvementEntreeStock <- OrdreFabrication; BonDeCommandeAchat <- CommandeVente;
    //     MouvementDeSortieStock <- EntreeInventaire; DepreciationDeStock <- BonCommandeEnlevement (the first of the
    //     five consecutive types 22-26); SaisieDuRealise <- CommandeVerre
    // DocumentLigneHelper.4 (CalculPrixRU): DevisVente <- DevisV; BonDeCommandeVente <- CommandeV;
    //     PreparationDeLivraisonVente <- BonPreparation; BonAvoirVente <- Avoir; FactureVente <- FactureCommerciale;
    //     BonDeLivraisonAchat <- BonReceptionAchat; PreparationDeCommandeAchat <- PreparationCommandeA;
    //     BonDeCommandeAchat <- CommandeA; FactureAchat <- FactureA; BonAvoirAchat <- AvoirA; MouvementEntreeStock <-
    //     Entree; MouvementDeSortieStock <- Sortie (BonDeLivraison, BonRetour: the Vente members)
    // DocumentLigneHelper.5 (CalculCMUP and its neighbours): DevisVente <- DevisStty; BonDeCommandeVente <-
    //     CommandeStty; PreparationDeLivraisonVente <- BonAvoirFinancierVente; BonDeLivraisonVente <- BonDeRetourVente;
    //     BonDeRetourVente <- PreparationLivraison; BonAvoirVente <- ProformaVente; FactureVente <- BonReceptionTransit;
    //     DemandeAchat <- BonLivraisonOu; PreparationDeCommandeAchat <- BonLivraisonIn; BonDeCommandeAchat <-
    //     BonDeRetourInterne; BonDeLivraisonAchat <- BonLivraisonIntersite; BonAvoirAchat <- BonReceptionInterne;
    //     BonDeRetourAchat <- EntreeNonValorisee; FactureAchat <- BonSortieMagasin; MouvementEntreeStock <-
    //     DemandeDocumentExterne; MouvementDeSortieStock <- BonPreparationCommande; OrdreDeFabricationStock <-
    //     DemandeTransformation; BonDeFabricationStock <- OrdreTransformation
    // DocumentLigneHelper.7 and DocumentLigneStockHelper: the names without a domain (Devis, BonCommande, Commande,
    //     PreparationLivraison, BonLivraison, Livraison, BonRetour, BonAvoir, Facture, FactureComptabilisee) are the
    //     Vente members; BonDeCommandeAchat <- CdeFournisseur; BonDeLivraisonAchat <- Reception; BonDeRetourAchat <-
    //     RetourFournisseur; BonAvoirAchat <- AvoirFournisseur; MouvementEntreeStock <- TransfertEntrant;
    //     MouvementDeSortieStock <- TransfertSortant
    // DocumentLigneStaticFunctionHelper: DevisVente <- Devis; BonDeCommandeVente <- BonDeCommande;
    //     PreparationDeLivraisonVente <- BonDePreparation; BonDeLivraisonVente <- BonDeLivraison; BonDeRetourVente <-
    //     RetourDuBonDeLivraison; BonAvoirVente <- AvoirFinancier; FactureVente <- Facture; PreparationDeCommandeAchat
    //     <- PreparationDPR; BonDeCommandeAchat <- CommandeDPR; BonDeLivraisonAchat <- BonDeReception;
    //     BonDeRetourAchat <- BonDeRetourDPR; BonAvoirAchat <- AvoirValeurPrestation; FactureAchat <- DocumentAchat;
    //     MouvementEntreeStock <- BonDEntree; MouvementDeSortieStock <- BonDeSortie; VirementDeDepotDepotStock <-
    //     BonDeTransfert; BonDeFabricationStock <- BonDeProduction; SaisieDuRealise <- BonDeRetourAuFabricant;
    //     DocumentInterne1..6 <- DemandeDInterventionTechnique, CommandeDInterventionTechnique, BonDeSaisieTemps,
    //     BonDIntervention, BonDeControleQualite, BonInventaireTournant
    // AbonnementHelper.5: DocumentInterne1 <- DEVIS (the base the internal subscription's piece type is added to)
    public enum TypeDocument
    {
        DevisVente = 0,
        BonDeCommandeVente = 1,
        PreparationDeLivraisonVente = 2,
        BonDeLivraisonVente = 3,
        BonDeRetourVente = 4,
        BonAvoirVente = 5,
        FactureVente = 6,
        FactureComptabiliseeVente = 7,
        DemandeAchat = 10,
        PreparationDeCommandeAchat = 11,
        BonDeCommandeAchat = 12,
        BonDeLivraisonAchat = 13,
        BonDeRetourAchat = 14,
        BonAvoirAchat = 15,
        FactureAchat = 16,
        FactureComptabiliseeAchat = 17,
        MouvementEntreeStock = 20,
        MouvementDeSortieStock = 21,
        DepreciationDeStock = 22,
        VirementDeDepotDepotStock = 23,
        PreparationDeFabricationStock = 24,
        OrdreDeFabricationStock = 25,
        BonDeFabricationStock = 26,
        DocumentInterne1 = 40,
        DocumentInterne2 = 41,
        DocumentInterne3 = 42,
        DocumentInterne4 = 43,
        DocumentInterne5 = 44,
        DocumentInterne6 = 45,
        SaisieDuRealise = 46,
    }
}
