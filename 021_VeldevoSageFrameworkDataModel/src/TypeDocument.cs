namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Numbers are grouped by domain: sales 0-7, purchases 10-17, stock 20-26, internal 40-46; the
    /// gaps must be kept.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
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
    // 567 other names (1552 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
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
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), OperationInterne (in I8_01/EnteteDocumentMapper),
    //     PrepaCommandeInterne, Previsionnel (in _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), PrixRevientInterne
    //     (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), Proforma (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), SaisieEntreeFabrication (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument)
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
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), IntFicheTravail (in
    //     _100C_V3/Manager/Gecomaes/DocumentManager), InterneCommande (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneComptabilise (in
    //     I8_01/Manager/Gecomaes/DocumentManager), InterneLancementOF (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), InterneNonValorise (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneSortie (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), NonValorise (in I8_01/EnteteDocumentMapper),
    //     SaisieSortieFabrication (in _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), SortieMagasinJour (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper)
    // DocumentInterne3 <- BORDEREAUFABRICATIONDESTOCKAGE (in _100C_V2/EnteteDocumentMapper), BesoinInterne (in
    //     I8_01/EnteteDocumentMapper), BonCommandeInterne (in _100C_V8/Helper/Gecomaes/DocumentHelper.cs),
    //     BonDAtelier (in _100C_V7/Manager/Gecomaes/DocumentManager), BonDeSaisieTemps (in
    //     _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonEncaissement (in
    //     _100C/Helper/Gecomaes/DocumentHelper.cs), BonLivraisonInterne (in I7_70/EnteteDocumentMapper),
    //     BonLivraisonInterne (in I7_70/Manager/Gecomaes/DocumentManager), Bp (in
    //     _100C_V3/Helper/Gecomaes/DocumentHelper.cs), ChargeForfaitaire (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), ConsultationDePrix (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), DocInterneConsomProd (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneP (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentInterneEntree (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneHt (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneInformation2 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneValoriseAuPrix (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), EnlevementSACI (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), EntreeProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), ExpeditionPrepaInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), Externe (in I7_70/Helper/Gecomaes/DocumentHelper.CanUpdateChamps),
    //     FicheFabrication (in _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper),
    //     GenerationAchatInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_OBSERVATION (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntExecution (in _100C_V3/Manager/Gecomaes/DocumentManager),
    //     InterneInitial (in I8_01/Manager/Gecomaes/DocumentManager), InterneKittage (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InternePreparation (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneValorisation (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), InterneValorise (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), Reassort (in _100C_V10/Helper/Gecomaes/DocumentHelper.CheckInfoDocument)
    // DocumentInterne4 <- BLClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), BON_INVENTAIRE (in
    //     I8_01/Helper/Gecomaes/DocumentHelper.cs), BORDEREAUFABRICATIONDESTRUCTION (in
    //     _100C_V2/EnteteDocumentMapper), BonDIntervention (in
    //     _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonLivraisonInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), BonRetourInterne (in I7_70/EnteteDocumentMapper),
    //     BonRetourInterne (in I7_70/Manager/Gecomaes/DocumentManager), ChargeUnitaire (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), DocInterneCommande (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocInterneI (in
    //     _100C_V2/Manager/Gecomaes/DocumentManager), DocumentDePrix (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), DocumentInterneEntreeCout (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneInformation3 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneTtcAvecCaseATicker (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneValoriseAuCoutStandard (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), FicheDeFabrication (in
    //     _100C_V7/Manager/Gecomaes/DocumentManager), FicheSAV (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), GenerationVenteInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_PRET (in I7_70/DocumentTypeInterneLibelleHelper),
    //     IntDeclaration (in _100C_V3/Manager/Gecomaes/DocumentManager), Interne (in
    //     I7_70/Helper/Gecomaes/DocumentHelper.CanUpdateChamps), InterneBonCommande (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneComplet (in
    //     I8_01/Manager/Gecomaes/DocumentManager), InterneMouvementAchat (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), InterneUnKittage (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneVerification (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), Liv (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs), Offre
    //     (in _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), PointageAdministratif (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), RetourLivraisonInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), SortieProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper)
    // DocumentInterne5 <- Affaire (in _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), AvisDExecution (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), AvoirCommercialInterne (in
    //     I7_70/Manager/Gecomaes/DocumentManager), AvoirFinancierInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), BORDEREAUFABRICATIONFABRICATION (in
    //     _100C_V2/EnteteDocumentMapper), BRetourClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.CheckInfoDocument),
    //     BonDeControleQualite (in _100C_V10/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BonRetourInterne
    //     (in _100C_V8/Helper/Gecomaes/DocumentHelper.cs), ChargeKmTaux (in
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.cs), Consignation (in _100C_V6/EnteteDocumentMapper),
    //     DocInterneN (in _100C_V2/Manager/Gecomaes/DocumentManager), DocInterneRemisePanier (in
    //     _100C_V2/Helper/Gecomaes/DocumentHelper.cs), DocumentDApproVente (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), DocumentInterneHtAvecCaseATicker (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStockHelper), DocumentInterneInformation4 (in
    //     _100C_V3/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneSortie (in
    //     I8_01/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), DocumentInterneValoriseAuDerniereDonne (in
    //     _100C_V8/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), FactureFraisInterne, GainInterne (in
    //     _100C_V7/Helper/Gecomaes/DocumentHelper.cs), INT_SAISIE_INVENTAIRE (in
    //     I7_70/DocumentTypeInterneLibelleHelper), IntRenvoice (in _100C_V3/Manager/Gecomaes/DocumentManager),
    //     InterneConclusion (in _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), InterneDemandeIntervention (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneFifo (in I8_01/Manager/Gecomaes/DocumentManager),
    //     InterneModifSTKT (in _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneMouvementVente (in
    //     _100C_V6/Manager/Gecomaes/DocumentManager), LiberationProduction (in
    //     _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), MouvementIcone (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), Pl (in
    //     _100C_V3/Helper/Gecomaes/DocumentHelper.cs), PrixRevient (in I7_70/Helper/Gecomaes/DocumentHelper.CanUpdateChamps),
    //     ProjetEnCours (in I8_01/EnteteDocumentMapper)
    // DocumentInterne6 <- BAvoirClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.CheckInfoDocument),
    //     BORDEREAUFABRICATIONTRANSFERT (in _100C_V2/EnteteDocumentMapper), BonDepotInterne (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.cs), BonInterne (in
    //     _100C_V2/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), BondeSortieGPAO (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), ChargeMemoPointage (in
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
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), InterneLifo (in I8_01/Manager/Gecomaes/DocumentManager),
    //     Inventaire (in I7_70/Helper/Gecomaes/DocumentHelper.CanUpdateChamps), PRODUCTION (in
    //     I8_01/Helper/Gecomaes/DocumentHelper.cs), Pc (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs),
    //     ProductionCorrective (in _100C_V7/Helper/Gecomaes/DocumentLigneStaticFunctionHelper), Reel (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument)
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
    //     _100C_V6/Helper/Gecomaes/DocumentHelper.F_DOCREGLAndDocCurrentPiece), DocumentTypeAchatProForma (in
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
    //     DocumentPlanning, FactureClientInterne (in _100C_V7/Helper/Gecomaes/DocumentHelper.CheckInfoDocument),
    //     IntCableEtContTemp (in _100C_V3/Manager/Gecomaes/DocumentManager), Interne7, InterneAllocation (in
    //     _100C_V10/Helper/Gecomaes/DocumentHelper.cs), InterneCmup (in I8_01/Manager/Gecomaes/DocumentManager),
    //     InterneNomenclature (in _100C_V6/Manager/Gecomaes/DocumentManager), InternePendulaire (in
    //     _100C_V5/Helper/Gecomaes/DocumentHelper.cs), InterneSaisieRealise, Interne_7, ListeQuantitative (in
    //     I8_01/EnteteDocumentMapper), Pf (in _100C_V3/Helper/Gecomaes/DocumentHelper.cs), PointageNonValorise
    //     (in _100C_V6/Helper/Gecomaes/DocumentHelper.cs), PreparationLivraisonInterne (in
    //     _100C_V5/Manager/Gecomaes/DocumentManager), PrestationInterne, ProductionSuivi, ReliquatAchatInterne
    //     (in _100C_V7/Helper/Gecomaes/DocumentHelper.cs), SaisieDeTemps (in
    //     _100C_V8/Helper/Gecomaes/DocumentHelper.CheckInfoDocument), Stock, TransformationStocks, _DocInterne_7
    // VirementDeDepotDepotStock <- BonTransporteur (in I8_01/), DepotToDepot, DocumentDepotDepot,
    //     IntermagMouvement, InventaireDebut, MouvementDepotVersDepot, Transert
    // Names read by their value position:
    // BonDeLivraisonAchat <- BONARRIVAGE (in SageFramework2/BL/I7_70/)
    // DepreciationDeStock <- StockAjustement (in _100C_V6/)
    // DevisVente <- Aucun (in _100C_V5/ GetNewF_DOCENTETE)
    // DocumentInterne4 <- pieceStandardBonAchat; DocumentInterne5 <- pieceStandardBonVente (in _100C/
    //     GetDocumentTypeInterneLibelle)
    // 450 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // In Bll/Common/Helper/PrixUnitaireHelper, by meaning: its purchase branch names the Achat members;
    //     DocumentInterne1..6, SaisieDuRealise <- BESOIN, PR, PRETENVALEUR, MISEADISPO, SORTIENONRESPECTEE,
    //     OFENVALEURRESPECTE, OFNONRESPECTE (in that order); VirementDeDepotDepotStock stays in the stock-exit
    //     branch only; TICKET and INVENTAIRE name no defined member (labels dropped).
    // In I8_01/Helper/Gecomaes/DocumentHelper.CanUpdateChamps (CanUpdateChamps*, as the _100C_V7 twin): FactureComptabiliseeVente <- Don;
    //     MouvementEntreeStock <- Commercant; MouvementDeSortieStock <- ArticleLocation; VirementDeDepotDepotStock <- Consignation;
    //     BonDeLivraisonAchat <- ReglementImmediat; BonDeRetourVente <- Depot; OrdreDeFabricationStock <- Chantier;
    //     BonDeFabricationStock <- ChantierSuivi
    // VirementDeDepotDepotStock <- VirementStockInterne (in I7_70/Helper/Gecomaes/DocumentHelper.CheckInfo)
    // The _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // DocumentHelper.CanUpdateChamps (CanUpdateChamps*): FactureComptabiliseeVente <- Bl; FactureComptabiliseeAchat <- Facture;
    //     MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock <-
    //     FactureAcompte, FactureComptabilisee, FactureFraisAnnexes, FactureRegroupee;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     TransfertRefactorisationStock, TransfertStockNonValorise, TransfertStockValorise; SaisieDuRealise <-
    //     Tickets; FactureAchat <- CommandeTransformee; DocumentInterne1..6 <- EntreeDivers, EntreeStockNonValorise,
    //     EntreeStockValorise, SortieDivers, SortieStockNonValorise, SortieStockValorise; BonDeLivraisonVente,
    //     FactureVente, BonDeLivraisonAchat, BonDeRetourAchat <- Preparation, DispatchAchat, DispatchVente,
    //     ReservationStock (one case group, the twin's set)
    // DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE (Get_F_DOCENTETE_*): PreparationDeLivraisonVente <- LivraisonVente; BonDeLivraisonVente <-
    //     FactureVente; BonDeRetourVente <- BonRetour; FactureVente <- BonLivraisonComptabilisee;
    //     FactureComptabiliseeVente <- ReceptionRetourVente; PreparationDeCommandeAchat <- CommandeAchat;
    //     BonDeCommandeAchat <- CommandeTransfert; BonDeRetourAchat <- FactureAchat; BonAvoirAchat <- BonRetourAchat;
    //     FactureAchat <- BonReceptionComptabilisee; FactureComptabiliseeAchat <- ReceptionRetourAchat;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- EntreeStock, SortieStock,
    //     ConsommationStock
    // DocumentHelper.F_DOCREGLAndDocCurrentPiece (GetIndiceOrga): BonDeRetourAchat <- Bon_retour; DocumentInterne1..6, SaisieDuRealise <-
    //     Pr_Heures, Pr_Km, Pr_Kg, Pr_Colis, Pr_Autres, Pr_Poids, Pr_Volume
    // DocumentHelper.CheckInfoDocument: PreparationDeFabricationStock <- PreparationDeFabrrication; DocumentInterne2 <-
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
    // AbonnementHelper.CheckOrInitializeAbonnement: DocumentInterne1 <- DEVIS (the base the internal subscription's piece type is added to)
    // What V100C_V12 runs outside the _100C_V10 helpers, read by position (these files' own names; they override
    //     the lines above there):
    // Bll/Common/Helper/PrixUnitaireHelper (DetermineTarifDefautArticle; each case group holds its whole domain, as the
    //     sales and purchase groups of the GetDocumentByType twins): PreparationDeLivraisonVente <- LIVRAISON;
    //     BonDeLivraisonVente <- BONDELIVRAISON; BonDeRetourVente <- TICKET; PreparationDeCommandeAchat <-
    //     FACTURECOMPTABLEAVOIRFOURNISSEUR (the group's missing members; the other labels as the by-meaning line above reads them).
    //     INVENTAIRE, TRANSFERTENTREE, TRANSFERTRECU (stock-entry group) stay dropped: the group is not a whole domain and
    //     no twin of this switch exists (the by-meaning line above for TICKET no longer holds; INVENTAIRE still does).
    // SageFramework2/Managers/DocumentManager (GetDocumentByType as the numeric SF2 EnteteDocumentMapper twins of
    //     BL/_100C, _100C_V5, _100C_V10: 0-7 DocumentVente, 10-17 DocumentAchat, 20-23 DocumentDepotDepot, 24-26
    //     DocumentStock, 40-46 DocumentInterne, in order): DevisVente <- Vente; BonDeCommandeVente <- Devis;
    //     PreparationDeLivraisonVente <- Cde_Ve; BonDeLivraisonVente <- Bl; BonDeRetourVente <- Bl_Repris; BonAvoirVente <-
    //     Facture; FactureVente <- Fact_Echus; FactureComptabiliseeVente <- A_Facturer; DemandeAchat <- Achat;
    //     PreparationDeCommandeAchat <- BonResto (also both EstInserableViaOM overloads); BonDeCommandeAchat <- DemandePrix;
    //     BonDeLivraisonAchat <- Cdea; BonDeRetourAchat <- Ba; BonAvoirAchat <- Fafa; FactureAchat <- Fafa_Echu (seven names,
    //     FactureComptabiliseeAchat has none); MouvementEntreeStock <- Depot_Souhait; MouvementDeSortieStock <- Depot_Sortie;
    //     DepreciationDeStock <- Depot_Transfert; VirementDeDepotDepotStock <- Depot_Entree (also the InsertEntete
    //     refusal); PreparationDeFabricationStock <- InventaireNegatif; OrdreDeFabricationStock <- InventairePositif;
    //     BonDeFabricationStock <- BonTransformation; DocumentInterne1..6, SaisieDuRealise <- ProformaDepense,
    //     ProformaRecette, Budget_Fournisseur, Depense, Recette, Budget_Client, Budget_SynthC
    // Bll/_100C_V8/Helper/Gecomaes/ReglementDocumentHelper (CheckTypeDocumentNonComptabilise, as the posted-invoice pair of
    //     the DocumentLigneCheckerHelper twins): FactureComptabiliseeAchat <- AvoirFactureComptabilisee
    // SageFramework2/BL (not I7_70) read by position (these files' own names; they override the lines above
    // there, path under 020_Veldevo/src/SageFramework2/BL). The EnteteDocumentMapper switches are read against the
    // numeric _100C/_100C_V5/_100C_V10 twins: sales 0-7, purchases 10-17, DocumentDepotDepot 20-23, DocumentStock 24-26,
    // internal 40-46; within a group a name with a plain meaning takes that member, the others follow in order.
    // _100C_V2/EnteteDocumentMapper: DevisVente <- DEVISVENTE; BonDeCommandeVente <- COMMANDEVENTE;
    //     PreparationDeLivraisonVente <- BONPREPARATIONVENTE; BonDeLivraisonVente <- BONLIVRAISONVENTE; BonDeRetourVente <-
    //     BONRETOURVENTE; BonAvoirVente <- FACTUREDONNEEAVOIRVENTE; FactureVente <- FACTUREDONNEEDIRECTVENTE;
    //     FactureComptabiliseeVente <- FACTUREGLOBALEVENTEDEPRECIE; DemandeAchat <- DEVISACHAT; BonDeCommandeAchat <-
    //     COMMANDEACHAT; PreparationDeCommandeAchat <- BONPREPARATIONACHAT; BonDeLivraisonAchat <- BONLIVRAISONACHAT;
    //     BonDeRetourAchat <- BONRETOURACHAT; BonAvoirAchat <- FACTUREDONNEEAVOIRACHAT; FactureAchat <-
    //     FACTUREDONNEEDIRECTACHAT; FactureComptabiliseeAchat <- FACTUREGLOBALEACHATDEPRECIE; MouvementEntreeStock,
    //     MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock <- BORDEREAUDEPOTLIVRAISONDEPOTDEPOT,
    //     BORDEREAUDEPOTPREPARATIONDEPOTDEPOT, BORDEREAUDEPOTFACTUREDEPOTDEPOT, BORDEREAUDEPOTRETOURDEPOTDEPOT;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- BONENTREE, BONSORTIE, BONTRANSFERT;
    //     DocumentInterne1..6, SaisieDuRealise <- BORDEREAUFABRICATIONCOMMANDE, BORDEREAUFABRICATIONDISPONIBILITE,
    //     BORDEREAUFABRICATIONDESTOCKAGE, BORDEREAUFABRICATIONDESTRUCTION, BORDEREAUFABRICATIONFABRICATION,
    //     BORDEREAUFABRICATIONTRANSFERT, BORDEREAUFABRICATIONEPARGNE
    // _100C_V6/EnteteDocumentMapper: DemandeAchat <- DevisAchat; BonDeCommandeAchat <- CommandeAchat;
    //     FactureComptabiliseeAchat <- FactureComptaAchat; BonDeLivraisonAchat <- BLAchat; PreparationDeCommandeAchat <-
    //     BLAchatAuto; BonDeRetourAchat <- BLAchatComptant; BonAvoirAchat <- AvoirAchat; DevisVente <- Devis;
    //     BonDeCommandeVente <- BonCommande; PreparationDeLivraisonVente <- PreparationLivraison; BonDeLivraisonVente <-
    //     BonLivraison; BonDeRetourVente <- BonLivraisonComptant; FactureVente <- Facture; FactureComptabiliseeVente <-
    //     FactureComptaVente; BonAvoirVente <- AvoirVente; VirementDeDepotDepotStock <- BonTransfert; MouvementEntreeStock
    //     <- BonTransfertValorise; MouvementDeSortieStock <- BonReception; DepreciationDeStock <- BonRetour;
    //     PreparationDeFabricationStock <- Inventaire; OrdreDeFabricationStock <- BonSortie; BonDeFabricationStock <-
    //     BonEntree; DocumentInterne1..6, SaisieDuRealise <- CommandeInterne, DemandeTransfert, DemandeEntree,
    //     DemandeSortie, Consignation, Deconsignation, DemandeConge
    // I8_01/EnteteDocumentMapper: DemandeAchat <- DevisAchat; BonDeCommandeAchat <- CommandeAchat; BonDeLivraisonAchat <-
    //     BonReceptionAchat; BonDeRetourAchat <- BonRetourAchat; BonAvoirAchat <- AvoirAchat; DevisVente <- Devis;
    //     BonDeCommandeVente <- CommandeClient; PreparationDeLivraisonVente <- PreparationLivraison; BonDeLivraisonVente <-
    //     BonLivraison; BonDeRetourVente <- BonRetourClient; FactureVente <- FactureSurBL; FactureComptabiliseeVente <-
    //     FactureDirecte; BonAvoirVente <- AvoirFinancier; MouvementEntreeStock <- BonTransfertFuturStockEntree;
    //     MouvementDeSortieStock <- BonTransfertFuturStockSortie; DepreciationDeStock <- TransfertEntreDepotsDemande;
    //     VirementDeDepotDepotStock <- TransfertEntreDepots; PreparationDeFabricationStock <- BonEntree;
    //     OrdreDeFabricationStock <- BonSortie; BonDeFabricationStock <- InventaireStock; DocumentInterne1..6,
    //     SaisieDuRealise <- OperationInterne, NonValorise, BesoinInterne, OF, ProjetEnCours, ClientEnAttente,
    //     ListeQuantitative (OF is DocumentInterne4 here, not OrdreDeFabricationStock; ListeQuantitative as already listed)
    // _100C_V5/DocumentAchatStatutChecker: DemandeAchat <- DevisAchat; BonDeCommandeAchat <- BonCommande;
    //     BonDeLivraisonAchat <- BonReception; BonDeRetourAchat <- BonRetour; BonAvoirAchat <- AvoirAchat;
    //     PreparationDeCommandeAchat <- Atrage (P_ORGAACH index 10: the one member of the purchase group of SF2
    //     GetDocumentByType, DemandeAchat..FactureAchat, left; its BonResto, the type EstInserableViaOM sends to the
    //     business objects and so to this checker, is that member; the I7_70 twin holds it)
    // _100C_V5/DocumentVenteStatutChecker: DevisVente <- Devis; BonDeCommandeVente <- CommandeClient;
    //     BonDeLivraisonVente <- BonLivraison; BonAvoirVente <- Avoir; BonDeRetourVente <- Retour (index 5, as the Bll
    //     twins); FactureComptabiliseeVente <- BonRetour (index 6: the eighth sales name, the one sales member left);
    //     PreparationDeLivraisonVente <- BonPreparation; FactureVente <- Facture
    // _100C_V3/NumeroTiersDocumentVenteChecker: DevisVente <- DocumentVente (the prospect rule of the Bll DocumentHelper
    //     twins, _100C_V3.._100C_V10)
    // _100C_V5/TrackingHelper: BonDeLivraisonVente <- BLClient; BonDeRetourVente <- BRECommande; BonAvoirVente <-
    //     FARECommande; FactureComptabiliseeVente <- FactClient (the Bll _100C_V5 Helper/Common/TrackingHelper twin)
    // SageFramework2/BL/I7_70 read by position against its twins (these files' own names; path under
    // SageFramework2/BL/I7_70; they override the lines above there):
    // EnteteDocumentMapper (DO_Type groups as the numeric _100C/_100C_V5/_100C_V10 twins: 10-17, 0-7, 20-23, 24-26, 40-46):
    //     PreparationDeCommandeAchat <- BonAchatComptant (I7 has no DemandeAchat, Bll/I7_70 DocumentManager);
    //     FactureComptabiliseeAchat <- FactureComptableAchat; PreparationDeLivraisonVente <- PrepaCommandeClient;
    //     FactureComptabiliseeVente <- FactureComptableVentes; MouvementEntreeStock, MouvementDeSortieStock,
    //     DepreciationDeStock, VirementDeDepotDepotStock <- DepotDepotDevis, DepotDepotDbtPrepa, DepotDepotDbtValE,
    //     DepotDepotDbtValS (in that order); PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- EntreeInventaire, SortieInventaire, ImmobilisationStock (in that order);
    //     BonCommandeVente stays dropped (all eight sales members taken)
    // LigneArticleInsertOrUpdateChecker: InterdireCommande (V8/V10 twins) BonDeCommandeAchat <- Commande,
    //     BonDeLivraisonAchat <- BonReservation, DemandeAchat <- AcompteClient; transit location (V2/V8/V10 twins)
    //     BonDeRetourVente <- BonLivraison, FactureVente <- ReportDevis, BonDeLivraisonAchat <- BonReservation,
    //     FactureAchat <- BonretourFournisseur, MouvementEntreeStock <- Vente; stock-exit discounts (all
    //     CheckOrInitializeRemises twins) MouvementDeSortieStock <- BonCaisse; Achat (lot check) stays dropped, no twin
    // LigneArticleQuantiteChecker.DoitInverserQuantite (GetQuantiteEffective twins, _100C_V3 shape): FactureVente <-
    //     BonRetour; FactureAchat <- AvoirBonRetour
    // SensQuantiteLigneArticleChecker (EstDocumentAutorisantQuantiteNegative twins): BonDeLivraisonVente <- Livraison;
    //     FactureVente <- Facture; FactureAchat <- FactureFournisseur
    // DocumentAchatStatutChecker: PreparationDeCommandeAchat <- DocumentAchatBCl; BonDeRetourAchat <- DocumentAchatTR
    // LigneDocumentInsertOrUpdateChecker.CheckTypeDocumentNonComptabilise (I8_01/V8/V10 twins):
    //     FactureComptabiliseeAchat <- AvoirComptabilise
    // Bll/I7_70 read by position against its twins (these files' own names; path under Bll/I7_70; they override
    //     the lines above there):
    // Helper/Gecomaes/DocumentLigneStockHelper (_100C_V10/I8_01 twins): BonDeCommandeVente <- BonLivraison;
    //     PreparationDeLivraisonVente <- BonPreparation; BonDeLivraisonVente <- Bl; BonDeRetourVente <- CommandeRetour;
    //     FactureVente <- Facture; PreparationDeCommandeAchat <- BonCommande; BonDeCommandeAchat <- DevisFournisseur;
    //     BonDeLivraisonAchat <- Reception; BonDeRetourAchat <- PreparationLivraison; BonAvoirAchat <- AvoirFinancier;
    //     FactureAchat <- RetourSav; MouvementEntreeStock <- AbonnementIntervention; MouvementDeSortieStock <- PreparationCommande
    // Manager/Gecomaes/DocumentManager (the document-kind switch's order, sales 0-7 / purchases 11-17 / stock 20-26 /
    //     internal 40-46): DevisVente <- Devis; BonDeCommandeVente <- BonCommande; PreparationDeLivraisonVente <- Commande;
    //     BonDeLivraisonVente <- BonLivraison; BonDeRetourVente <- BonRetour; BonAvoirVente <- BonAvoir; FactureVente <-
    //     AvoirCommercial; FactureComptabiliseeVente <- FactureComptabilisée; PreparationDeCommandeAchat <- CommandeFournisseur;
    //     BonDeCommandeAchat <- FactureFournisseur; BonDeLivraisonAchat <- BonReceptionFournisseur; BonDeRetourAchat <-
    //     BonRetourFournisseur; BonAvoirAchat <- BonAvoirFournisseur; FactureAchat <- BonAchat (the purchase-price update tests
    //     FactureAchat || BonDeLivraisonAchat as every twin); FactureComptabiliseeAchat <- FactureComptabiliseeFournisseur;
    //     MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- BonEntree, Préparation,
    //     DemandeTransfert, BonSortie, Transfert, Inventaire, Ajustement; DocumentInterne1..6, SaisieDuRealise <- DevisInterne,
    //     CommandeInterne, BonLivraisonInterne, BonRetourInterne, AvoirCommercialInterne, FactureComptabiliseInterne,
    //     BonAvoirInterne
    // Helper/Gecomaes/DocumentLigneCheckerHelper (_100C_V10/_100C_V8/_100C_V2 twins): BonDeRetourVente <- AchatReception;
    //     FactureVente <- VenteLivraison; BonDeLivraisonAchat <- VenteLivraisonRetour; FactureAchat <- AchatAvoirDepreciation;
    //     MouvementEntreeStock <- AchatAvoirDepreciationRetour; DepreciationDeStock, VirementDeDepotDepotStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock, SaisieDuRealise <-
    //     AchatRetourFacComptabilisee, AchatRetourFacComptabilisee2, AchatRetourFacNonComptabilisee,
    //     AchatRetourFacNonComptabilisee2, AchatLigneReassort, TrEntreeTemporaire
    // Helper/Gecomaes/DocumentLigneStaticFunctionHelper (_100C_V10 twin): SaisieDuRealise <- Ticket
    // Helper/Gecomaes/DocumentHelper.CanUpdateChamps (CanUpdateChamps*, _100C_V10/_100C_V3 twins; the depot rule lists its types in value
    //     order): FactureComptabiliseeVente <- Avoir; FactureComptabiliseeAchat <- Facture; BonDeLivraisonVente <- BalanceEntree;
    //     FactureVente <- BalanceSortie; BonDeLivraisonAchat <- BonRetour; BonDeRetourAchat <- BonRetourSaisie; FactureAchat <-
    //     FactureSaisie; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- ChequeorEspece, FactureDirecte,
    //     FactureComptaTiers, FactureMsgSansPreReservation, PropositionCommerciale, Proforma, Regul; SaisieDuRealise <-
    //     InterneArchive; BonDeRetourVente <- BonRetourEnCours; BonAvoirVente <- BonRetourClos; DemandeAchat <- BonRetourRetire;
    //     PreparationDeCommandeAchat <- BonRetourRetireSaisie; BonDeCommandeAchat <- BonRetourRetireEnCours; BonAvoirAchat <-
    //     BonRetourRetireClos; DocumentInterne1..6 <- BonCommande, BonLivraison, Externe, Interne, PrixRevient, Inventaire
    // Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine (header builders, _100C_V10/_100C_V5 twins): DevisVente <- Devis; BonDeCommandeVente <-
    //     BonAPreparer; PreparationDeLivraisonVente <- BonAccordClient; BonDeLivraisonVente <- Commande;
    //     FactureComptabiliseeVente <- FactureProForma; BonDeRetourVente <- BonCommande; BonAvoirVente <- BonLivraison;
    //     FactureVente <- FactureComptabilisee; BonDeCommandeAchat <- CommandeFournisseur; BonDeLivraisonAchat <- BonReception;
    //     FactureComptabiliseeAchat <- DemandePrix; BonDeRetourAchat <- RetourFournisseur; BonAvoirAchat <- MarchandiseARecevoir;
    //     FactureAchat <- FactureNonComptabilisee; PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock
    //     <- TransfertStock, BonRetrait, BonEntree; SaisieDuRealise <- BonSortieProduction
    // Helper/Gecomaes/SensQuantiteLigneArticleChecker (the SageFramework2/BL/I7_70 twin): DevisVente <- Devis;
    //     BonDeCommandeVente <- Commande; PreparationDeLivraisonVente <- Bl; BonDeRetourVente <- Avoir; DemandeAchat <-
    //     Inventaire; PreparationDeCommandeAchat <- Regularisation; BonDeCommandeAchat <- Consommation; BonDeRetourAchat <-
    //     Valorisation; MouvementEntreeStock <- Transert; MouvementDeSortieStock <- Reserve; BonDeLivraisonVente <- Facture;
    //     BonAvoirVente <- Retour; BonDeLivraisonAchat <- BonSortie; BonAvoirAchat <- TicketDeCaisse; FactureVente <- BonRetour;
    //     FactureAchat <- BonLivraison
    // Helper/Gecomaes/ReglementDocumentHelper: FactureComptabiliseeVente <- FactureCom; FactureComptabiliseeAchat <-
    //     FactureResultat (the two posted invoice types, as the line checker)
    // Stay dropped (archive/ticket types no member defines; the _100C_V2/V6/V8 twins exclude VenteArchive, AchatArchive,
    //     StockArchive, Ticket, InterneArchive at that place): PreparationCommande, RegulationPasUtilisePreventEcrituresDoublons,
    //     RapportReceptionFournisseur, SaisieTemps, FeuilleTemps (DocumentHelper.CanUpdateChamps GetCriteriaCompletedWithIgnoreDocumentTypes),
    //     PreparationCommande, BonRetourStocke, RegulationPasUtilisePreventEcrituresDoublons, DemandeOrdre (the codes 8, 9, 18,
    //     19 of the _100C_V3 twin's depot rule)
    // Bll/I8_01 read by position against the _100C_V10 twin (and the I7_70/_100C/_100C_V2/_100C_V8 twins where
    // named); these files' own names, path under Bll/I8_01; they override the by-look lines above there.
    // Helper/Gecomaes/DocumentLigneStockHelper: BonDeCommandeVente <- F_DocCdeCli; PreparationDeLivraisonVente <-
    //     F_DocPreparationCli; BonDeLivraisonVente <- F_DocBonLivraison; BonDeRetourVente <- F_DocRetourCli; FactureVente <-
    //     F_DocFactureCli; PreparationDeCommandeAchat <- F_DocPreparationFrs; BonDeCommandeAchat <- F_DocCdeFrs;
    //     BonDeLivraisonAchat <- F_DocBonAchat; BonDeRetourAchat <- F_DocRetourFrs; BonAvoirAchat <- F_DocAvoirFrs;
    //     FactureAchat <- F_DocFactureFrs; MouvementEntreeStock <- F_DocBonEntree; MouvementDeSortieStock <- F_DocBonSortie
    // Helper/Gecomaes/DocumentLigneStaticFunctionHelper (one reading holds for every method of the file):
    //     DevisVente <- DemandedePrix; BonDeCommandeVente <- BCAReapproStock; PreparationDeLivraisonVente <-
    //     BonPreparationLivraison; BonDeLivraisonVente <- BonLivraison; BonDeRetourVente <- Inventaire; BonAvoirVente <-
    //     BonDeRetourClient; FactureVente <- FactureAchatTTCSousTraitant; PreparationDeCommandeAchat <- AchatDivers;
    //     BonDeCommandeAchat <- BCFReapproStock; BonDeLivraisonAchat <- BonRelevé; BonDeRetourAchat <- BonRetourFournisseur;
    //     BonAvoirAchat <- FactureAchatTTC; FactureAchat <- FactureAchatSousTraitant; MouvementEntreeStock <- OrdreFabrication;
    //     MouvementDeSortieStock <- FacturezAchatniTTC; DepreciationDeStock <- EvenementFidelite; VirementDeDepotDepotStock <-
    //     BonTransporteur; PreparationDeFabricationStock <- BonMainOeuvre; OrdreDeFabricationStock <- CodageLot;
    //     BonDeFabricationStock <- InventaireEmplacement; SaisieDuRealise <- BonRetourFournisseurBonEntree;
    //     DocumentInterne1..6 <- DocumentInterne, DocumentInterne2, DocumentInterneEntree, DocumentInterneEntreeCout,
    //     DocumentInterneSortie, DocumentInterneSortieCout (one case group)
    // Helper/Gecomaes/DocumentLigneCheckerHelper: FactureComptabiliseeVente <- VenteEcommerce; FactureComptabiliseeAchat <-
    //     VenteEcommerceTransformee; BonDeRetourVente <- SortieProduit; FactureVente <- LivraisonVente; BonDeLivraisonAchat <-
    //     FabricationEpCompose; FactureAchat <- LivraisonClient; MouvementEntreeStock <- Contremarque (transit location);
    //     MouvementDeSortieStock <- EntreeProduit; DepreciationDeStock, VirementDeDepotDepotStock, PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock, SaisieDuRealise <- TarifClient, TarifFournisseur,
    //     ConditionnementArticle, CommandeProduction, OrdreFabrication, BonFabrication (one case group, the twins' set)
    // Helper/Gecomaes/DocumentLigneHelper: OrdreDeFabricationStock <- OrdreFabrication; BonDeFabricationStock <-
    //     OrdreFabricationComptabilise (MapLigne and GetDlTNomenclature, as the I7_70/V10 twins)
    // Helper/Gecomaes/DocumentHelper (MapEntete, one group per domain; first commit leaves 7 and 17 out):
    //     DevisVente..FactureVente (0-6) <- DEVIS, COMMANDE, BON_LIVRAISON, FACTURE_PRO_FORMA, FACTURE, AVOIR_CLIENT,
    //     BON_RETOUR_CLIENT; PreparationDeCommandeAchat..FactureAchat (11-16) <- DEMANDE_PRIX, BON_COMMANDE, BON_RECEPTION,
    //     FACTURE_FOURNISSEUR, AVOIR_FOURNISSEUR, BON_RETOUR_FOURNISSEUR; MouvementEntreeStock, MouvementDeSortieStock,
    //     DepreciationDeStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     BON_RECEPTION_DEPOT, BON_EXPEDITION_DEPOT, BON_TRANSFERT_DEPOT, BON_VALORISATION, INV, CONTRE_MARQUE;
    //     VirementDeDepotDepotStock <- TRANSFERT_ENTRE_DEPOTS; DocumentInterne1..6, SaisieDuRealise <- BON_ENTREE, BON_SORTIE,
    //     BON_DE_TRANSFERT, BON_INVENTAIRE, BON_PREPARATION, PRODUCTION, DEMANDE_DE_TRANSFERT (also the cbIndice 1-7 rows)
    // Helper/Gecomaes/DocumentHelper.CanUpdateChamps (CanUpdateChamps*): FactureComptabiliseeVente <- Don; FactureComptabiliseeAchat <-
    //     FactureProFormaCombustible; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock,
    //     VirementDeDepotDepotStock <- Commercant, ArticleLocation, Consignation, Chantier; PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock <- ChantierSuivi, Depot, ReglementImmediat; BonDeLivraisonVente,
    //     FactureVente, BonDeLivraisonAchat, BonDeRetourAchat <- FactureComptant, RetourFournisseurComptant,
    //     PreparationCommande, BonReception (one group, the twin's set); FactureAchat <- BonAvoir; DevisVente,
    //     BonDeCommandeVente, PreparationDeLivraisonVente, BonDeRetourVente, BonAvoirVente, DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat, BonAvoirAchat, SaisieDuRealise <- AvoirVente, RetourClientFacture,
    //     BonSortiePourCorrectionComptable, TypeRecette, FactureVenteExportation, BonRetourPourAvoir, TypeDepenseGeneral,
    //     RetourClientNonFacture, FactureVenteInternationalisee, BonRetourFournisseur (the "allowed" group: the remaining types)
    //     (this overrides the I8_01 DocumentHelper.CanUpdateChamps line above, read against _100C_V7)
    // Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine (Get_F_DOCENTETE_*): PreparationDeLivraisonVente <- PreparationCommande;
    //     FactureComptabiliseeVente <- ArticleCommande; FactureVente <- FactureDirect; PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock <- BonPreparationAjustement, BonEntreeAjustement, BonSortieAjustement
    // Helper/Gecomaes/DocumentHelper.CheckInfo (CheckValiditeConditionReglement, as every twin): FactureComptabiliseeAchat <-
    //     FactureCptAchat; FactureComptabiliseeVente <- FactureCptVente
    // Manager/Gecomaes/DocumentManager (one group per domain each time, the twin's order): DevisVente..FactureComptabiliseeVente
    //     (0-7) <- Devis, BonCommande, BonLivraison, BonRetour, BonAvoir, Facture, FactureCreditee, FactureComptabilisee;
    //     PreparationDeCommandeAchat..FactureComptabiliseeAchat (11-17) <- PreparationAchat, CommandeAchat, BonReception,
    //     BonRetourFournisseur, BonAvoirFournisseur, FactureFournisseur, FactureFournisseurComptabilisee; MouvementEntreeStock..
    //     BonDeFabricationStock (20-26) <- BonFabrication, BonMontage, BonDemontage, BonCasse, BonTransfert, BonRetourstockage,
    //     BonValorisation; DocumentInterne1..6, SaisieDuRealise <- InterneMinimum, InterneComptabilise, InterneInitial,
    //     InterneComplet, InterneFifo, InterneLifo, InterneCmup. Devis alone (DeleteDocument) is DevisVente,
    //     FactureComptabilisee alone (InsertEntetePrivate) is FactureComptabiliseeVente.
    // Bll/_100C read by position against its _100C_V10 twins (these files' own names; they override the lines
    // above there, path under Bll/_100C):
    // Helper/Gecomaes/DocumentLigneStockHelper (the four stock switches and GestionLotSerieInsert, one reading for the
    //     file): BonDeCommandeVente <- DevisAchat; PreparationDeLivraisonVente <- CommandeAchat; BonDeLivraisonVente <-
    //     FactureFournisseur (the lot/serial place: negative sales deliveries bring lots back); BonDeRetourVente <- Avoir;
    //     FactureVente <- Livraison; PreparationDeCommandeAchat <- PreparationLivraison; BonDeCommandeAchat <- Commande;
    //     BonDeLivraisonAchat <- FactureComptant; BonDeRetourAchat <- BonLivraison; BonAvoirAchat <- Dossier; FactureAchat <-
    //     BonDeReception; MouvementEntreeStock <- Document; MouvementDeSortieStock <- BonDeRetour; DocumentInterne1..6 <-
    //     ProFormaAchat, FactureAchat, AvoirAchat, ReconditionnementEntree, ReconditionnementSortie, MontageDemontage (the
    //     internal group read by its settings; FactureAchat there is the second internal type, not the purchase invoice)
    // Manager/Gecomaes/DocumentManager (GetTypeDocumentLibelle, GetDocumentInterneInfo, GetDocumentByType; each group holds
    //     its domain): DevisVente, BonDeCommandeVente, BonDeLivraisonVente, FactureVente, BonAvoirVente, BonDeRetourVente,
    //     FactureComptabiliseeVente, PreparationDeLivraisonVente <- DevisClient, BonCommandeClient, BonLivraisonClient,
    //     FactureClient, FactureAvoirClient, BonRetourClient, FactureComptabiliseeClient, BonReceptionClient; DemandeAchat,
    //     BonDeCommandeAchat, BonDeLivraisonAchat, PreparationDeCommandeAchat, BonAvoirAchat, BonDeRetourAchat,
    //     FactureComptabiliseeAchat, FactureAchat <- DevisFournisseur, BonCommandeFournisseur,
    //     BonLivraisonFournisseur_A_Partir_15, FactureFournisseur, FactureAvoirFournisseur, BonRetourFournisseur,
    //     FactureComptabiliseeFournisseur, BonReceptionFournisseur (the purchase-price update reads BonReceptionFournisseur ||
    //     BonLivraisonFournisseur_A_Partir_15 as FactureAchat || BonDeLivraisonAchat, the invoice-then-delivery order of the
    //     I8_01/_100C_V5/_100C_V6/_100C_V8 twins); DepreciationDeStock, VirementDeDepotDepotStock, MouvementDeSortieStock,
    //     MouvementEntreeStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     Mouvements_Stock, BonTransfert, Sortie_depot, Entree_depot, Entree_libre, Sortie_libre, Prevision_sortie_du_Depot;
    //     DocumentInterne1..6, SaisieDuRealise <- BonTravailRealise, BonTravailResultat, BonTravailPrevisionnel, FicheRetour,
    //     BonDemandePrix, BonDemandePrixReponse, FicheInstallation (the order of GetDocumentInterneInfo's list)
    // Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine (header builders): DevisVente, BonDeCommandeVente, PreparationDeLivraisonVente,
    //     BonDeLivraisonVente, FactureComptabiliseeVente <- Cotisation, DevisPersonel, Devis, CommandePersonel, DemandePrix;
    //     BonDeRetourVente, BonAvoirVente <- Commande, CommandeDirect; FactureVente <- BonLivraison; DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat, BonDeLivraisonAchat, FactureComptabiliseeAchat <- FacturePiedPage,
    //     DevisPrix, BonPreparation, DevisPrixD, CommandePreparation; BonDeRetourAchat, BonAvoirAchat <- BonRetour,
    //     RetourMarchandise; FactureAchat <- FactureResevation; VirementDeDepotDepotStock <- TransfertPreparation;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- BonEntree, BonSortie, BonTransfert
    //     (delivery date, as the _100C_V10/_100C_V2/_100C_V3/I7_70/I8_01 twins); SaisieDuRealise <- PreparationDelocalise
    //     (internal header without tiers)
    // Helper/Gecomaes/DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle (GetIndiceOrga's internal branch and GetDocumentTypeInterneLibelle, P_INTERNE index
    //     1-7): DocumentInterne1..6, SaisieDuRealise <- pieceStandardBonEntree, pieceStandardBonSortie,
    //     pieceStandardBonTransfert, pieceStandardBonAchat, pieceStandardBonVente, pieceStandardBonFabrication,
    //     pieceStandardBonRetour
    // Helper/Gecomaes/DocumentHelper (GetListDocumentInterneInfo, index 4-6): DocumentInterne4, DocumentInterne5,
    //     DocumentInterne6 <- BonPreparationLivraison, BonTransfert, BonPreparationExpedition
    // Helper/Gecomaes/DocumentLigneCheckerHelper: FactureComptabiliseeVente <- FactureComptabilisation;
    //     FactureComptabiliseeAchat <- AvoirComptabilisation; transit location: BonDeRetourVente <- Bon; FactureVente <-
    //     BRAchat; BonDeLivraisonAchat <- FactureAchat; FactureAchat <- FactureVente; MouvementEntreeStock <-
    //     AvoirSurFactureVente (the twins' five operands in order); refused types: DepreciationDeStock,
    //     VirementDeDepotDepotStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock,
    //     SaisieDuRealise <- DevisEchange, CommandeEchange, PreparationEchange, LivraisonEchange, FactureEchange, AvoirEchange;
    //     MouvementDeSortieStock <- Retour (stock-exit price in the stock domain)
    // Helper/Gecomaes/ReglementDocumentHelper: FactureComptabiliseeVente <- FactureComptabilisee; FactureComptabiliseeAchat
    //     <- AvoirComptabilise
    // Dropped (no member, every twin dropped or filters numbers): Helper/Gecomaes/DocumentHelper.CanUpdateChamps ArchiveDocVente,
    //     ArchiveDocAchat, ArchiveDocStock, TicketCaisse, ArchiveDocInterne (the list filter)
    // Bll/_100C_V2 read by position against its twins (these files' own names; they override the lines
    // above there; path under Bll/_100C_V2/Helper/Gecomaes):
    // DocumentLigneStockHelper (stock movements by type, as _100C_V10/I8_01): BonDeCommandeVente <- PreparationCommande;
    //     PreparationDeLivraisonVente <- Devis; BonDeLivraisonVente <- Avoir; BonDeRetourVente <- BonAchat; FactureVente <-
    //     Prelevement; PreparationDeCommandeAchat <- CommandeAchat; BonDeCommandeAchat <- CommandeAchatPrealable;
    //     BonDeLivraisonAchat <- BonRetour; BonDeRetourAchat <- ReceptionAchat; BonAvoirAchat <- PreparationCommandeAchat;
    //     FactureAchat <- StockMouvement; MouvementEntreeStock <- Inventaire; MouvementDeSortieStock <- AvoirAchat;
    //     DocumentInterne1..6 <- Fabrication, DemontageMontage, Invendus, Perte, Cession, PartieInventaire. The no-op labels
    //     (BonLivraison, FactureVenteForce, CommandeVente, FactureVente, EtatChiffrage, FactureAchat, FactureAchatForce) name
    //     no member: no twin has a case there (their default leaves the stock); DemandePrix keeps DemandeAchat.
    // DocumentLigneStaticFunctionHelper (as _100C_V10): DevisVente <- DevisDprov; BonDeCommandeVente <- Devis;
    //     PreparationDeLivraisonVente <- OrdreDePrise; BonDeLivraisonVente <- Commande; BonDeRetourVente <- PreparationLivraison;
    //     BonAvoirVente <- RetourReception; FactureVente <- Facture; DemandeAchat <- InventairePhysique (the I7_70/_100C/V3/V5/
    //     V6/V8 twins); PreparationDeCommandeAchat <- SousTraitanceExterne; BonDeCommandeAchat <- ReleveProduction;
    //     BonDeLivraisonAchat <- CommandeAchatARecevoir; BonDeRetourAchat <- Reception; BonAvoirAchat <- TransformationEnVente;
    //     FactureAchat <- BonAppro; MouvementEntreeStock <- DemandePrix; MouvementDeSortieStock <- TransfertAVenir;
    //     DepreciationDeStock <- ProductionAutomatique; VirementDeDepotDepotStock <- ReceptionPickingTransfert;
    //     PreparationDeFabricationStock <- DepartDePlateforme; OrdreDeFabricationStock <- ArriveeSurPlateforme;
    //     BonDeFabricationStock <- PreparationAchat; SaisieDuRealise <- CommandeClient; DocumentInterne1..6 <- DocumentInterne,
    //     EcritureDocInterne, FicheFabrication, FicheSAV, MouvementIcone, BonInterne
    // DocumentLigneCheckerHelper: MouvementDeSortieStock <- DocumentStockOperationDiverses (stock-exit price and discounts)
    // DocumentHelper.cs (MapEntete, in the 10-17 / 0-7 / 20-26 / 23 order of the numeric twins): DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat, BonDeLivraisonAchat, BonDeRetourAchat, BonAvoirAchat, FactureAchat,
    //     FactureComptabiliseeAchat <- Avoir, Facture, BonAvoir, BonRetour, BonReception, BonReceptionRetour, BonCommande,
    //     PrixRevientAchat; DevisVente, BonDeCommandeVente, PreparationDeLivraisonVente, BonDeLivraisonVente, BonDeRetourVente,
    //     BonAvoirVente, FactureVente <- Devis, Bl, Bc, Apre, FactureAcompte, PrixRevientVente, CdeAchatSrv (seven names for
    //     eight sales types: FactureComptabiliseeVente has no label, as in the first commit); MouvementEntreeStock,
    //     MouvementDeSortieStock, DepreciationDeStock, PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- Ainv, Preparation, BonEchange, Transfert, Bct, PrixRevientStock; VirementDeDepotDepotStock <-
    //     Transaction
    // DocumentHelper.GetF_DOCENTETEByDomaine: BonDeRetourAchat, BonAvoirAchat <- AchAvoirComptable, AchAvoirFinancier (regime 25, as the V10 twin);
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- Preparation, EntreeDivers, SortieDivers
    //     (stock delivery date, as the V5/V10 twins; the lines above for Pl, EntreeDivers, SortieDivers do not apply here)
    // DocumentHelper.DocCurrentPieceAndDocumentTypeLibelle: FactureComptabiliseeVente <- FactureCompteeVente; FactureComptabiliseeAchat <- FactureCompteeAchat
    // DocumentHelper.CheckInfo (CheckValiditeConditionReglement, as the V5/V6/V8/V10 twins): FactureComptabiliseeAchat <-
    //     FactureComptabilise; FactureComptabiliseeVente <- LivraisonComptabilise
    // ReglementDocumentHelper (CheckTypeDocumentNonComptabilise, the posted invoices as the checker twins):
    //     FactureComptabiliseeVente <- FactureReglee; FactureComptabiliseeAchat <- AvoirTTC
    // Dropped (no member, no twin has one): DocumentHelper.CanUpdateChamps VenteArchive, AchatArchive, StockArchive, Ticket, InterneArchive
    //     (the archive/ticket DO_Type filters; the V10 twin filters 8, 18, 27, 30, 47 as numbers)
    // Bll/_100C_V3 read by position against its _100C_V10 twins (these files' own names; they override the lines
    // above there, path under Bll/_100C_V3):
    // Helper/Gecomaes/DocumentHelper.CanUpdateChamps (CanUpdateChamps*, by the Sage codes of its comments): BonDeLivraisonVente <-
    //     CommandeFournisseur (3); BonDeRetourVente <- BonPreparationCommand (4); BonAvoirVente <- Export (5); FactureVente <-
    //     BonLivraison (6); FactureComptabiliseeVente <- BonReceptionFournisseur (7); DemandeAchat <- ConsignationClient (10);
    //     PreparationDeCommandeAchat <- DeconsignationClient (11); BonDeCommandeAchat <- BonPrepaCommande (12);
    //     BonDeLivraisonAchat <- BonLivraisonFournisseur (13); BonDeRetourAchat <- RetourDepotFournisseur (14); BonAvoirAchat <-
    //     BonTransfertStock (15); FactureAchat <- BonReception (16); FactureComptabiliseeAchat <- BonRetourFournisseur (17);
    //     MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- BonReceptionFournisseurGaz,
    //     BonRetourFournisseurGaz, BonReceptionFournisseurDistri, BonRetourFournisseurDistri, SoucheVenteGlobale,
    //     SoucheTransfertStockGlobale, SoucheGlobale (20-26); SaisieDuRealise <- EcartInventaire (46); RetourClient (8),
    //     BonRetourClient (9), BonTransfertDepot (18), BonTransfertInterne (19) name no Sage type: dropped
    // Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEByDomaine (header builders): DevisVente, BonDeCommandeVente, PreparationDeLivraisonVente,
    //     BonDeLivraisonVente, FactureComptabiliseeVente <- FacturePro, Devis, CdeVente, ListeDePrestation, CommandePresta;
    //     BonDeRetourVente, BonAvoirVente <- Bon, Facture; FactureVente <- AvoirRglt; DemandeAchat, PreparationDeCommandeAchat,
    //     BonDeCommandeAchat, BonDeLivraisonAchat, FactureComptabiliseeAchat <- FactureFournisseur, Estimation, CdeAchat,
    //     BonFourn, Receipted; BonDeRetourAchat, BonAvoirAchat <- BLFourn, AvoirFNour; FactureAchat <- AvoirRgltFournisseur;
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- EntreeEnStock, SortieDeStock,
    //     DepreciationDeStock (delivery date, as the V5/V10 twins); SaisieDuRealise <- ReceptionNonLivraison (internal header)
    // Helper/Gecomaes/DocumentHelper (GetListDocumentInterneInfo): DocumentInterne1 <- Bl; DocumentInterne2 <- Bc
    // Helper/Gecomaes/DocumentLigneCheckerHelper: BonDeRetourVente <- Reception (transit location); MouvementEntreeStock <-
    //     BonEntreeEmplacement; DepreciationDeStock, VirementDeDepotDepotStock, PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock, SaisieDuRealise <- TicketCaisse, EncaissementCaisse,
    //     AvoirTicketCaisse, VenteEnDepotCaisse, ConsigneCaisse, ProFormaReservation (refused types); MouvementDeSortieStock <-
    //     DocInterformationEntree
    // Helper/Gecomaes/DocumentLigneHelper: FactureComptabiliseeVente <- FactureComptaVente; FactureComptabiliseeAchat <-
    //     FactureComptaAchat (type lists and the posted-document guard)
    // Helper/Gecomaes/DocumentLigneStockHelper (the four stock switches): BonDeCommandeVente <- BONCOLLECTELIV;
    //     PreparationDeLivraisonVente <- BONCOLLECTEART; BonDeLivraisonVente <- BONLIVRAISON; BonDeRetourVente <- RETOUCLIENT;
    //     FactureVente <- BONAVOIR; PreparationDeCommandeAchat <- BONPRET; BonDeCommandeAchat <- BONRESERVATION;
    //     BonDeLivraisonAchat <- ENTREESTOCK; BonDeRetourAchat <- FACTURE; BonAvoirAchat <- ANOMALIEINVENT; FactureAchat <-
    //     RECEPTION; MouvementEntreeStock <- DEMANDEREAPPRO; MouvementDeSortieStock <- DEMANDETRANSFORMATION; the no-op types
    //     in first-switch order: DevisVente, BonAvoirVente, FactureComptabiliseeVente, DemandeAchat, FactureComptabiliseeAchat,
    //     DepreciationDeStock, VirementDeDepotDepotStock, PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- DEVIS, BONCOMMANDE, BONRECEPTION, INVENTAIRE, PREPARATION, BONRETOUR, AVOIRRETOUR, PANIER,
    //     AVOIR, ARTICLE; COMMANDE, INVENTAIREINTER, INVENTAIRE_PHYSIQUE, REJET, RETOURFRN, SORTIESTOCK: no member left, dropped.
    //     In GestionLotSerieInsert: FactureAchat <- SORTIESTOCK; FactureVente <- RECEPTION; BonDeLivraisonVente <- RETOUCLIENT;
    //     BonDeLivraisonAchat <- RETOURFRN
    // Helper/Gecomaes/ReglementDocumentHelper: FactureComptabiliseeVente, FactureComptabiliseeAchat <- EntFac, EntAvoir
    // Manager/Gecomaes/DocumentManager (the 23 base types in enum order, as GetDocumentByType's groups): DevisVente <-
    //     DevisEnCours; BonDeCommandeVente <- CommandeEnCours; PreparationDeLivraisonVente <- Commande; BonDeLivraisonVente <-
    //     BonLivraison; BonDeRetourVente <- BonRetour; BonAvoirVente <- BonCommandeConfirme; FactureVente <- Facture;
    //     FactureComptabiliseeVente <- FactureComptabilise; DemandeAchat <- DevisFournisseur; PreparationDeCommandeAchat <-
    //     CommandeFournisseur; BonDeCommandeAchat <- BCFSoldeFournisseur; BonDeLivraisonAchat <- BAPBAF; BonDeRetourAchat <-
    //     AchatComptabilise; BonAvoirAchat <- FactureAcomptEx; FactureAchat <- FactureEx; FactureComptabiliseeAchat <-
    //     AvoirRetourMarchandiseEx; MouvementEntreeStock <- PreparationLivraison; MouvementDeSortieStock <- PreparationRetour;
    //     DepreciationDeStock <- BonDeReception; VirementDeDepotDepotStock <- BonDeRetourFournisseur;
    //     PreparationDeFabricationStock <- BonDesactivationSousTraitance; OrdreDeFabricationStock <- BonDeSortieARepartir;
    //     BonDeFabricationStock <- BonDeCession
    // Bll/_100C_V5 read by position against its twins (these files' own names; they override the lines above
    // there, path under Bll/_100C_V5):
    // Helper/Gecomaes/DocumentLigneCheckerHelper: FactureComptabiliseeVente <- FactureArticle; FactureComptabiliseeAchat <-
    //     FactureComptable (CheckTypeDocumentNonComptabilise, as the I8_01/V8/V10 twins); FactureVente <- VenteFacture (with
    //     ProvenanceDocument.Bdc, transit location); DepreciationDeStock, VirementDeDepotDepotStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock, SaisieDuRealise <- Contrat,
    //     OrdreFabrication, DemandePrix, FactureImmo, AchatMatiereGrappe, BonFabrication (refused types, the V8/V2 order
    //     22-26, 46); DevisVente <- Devis (DE history, beside DemandeAchat <- AchatDemande); MouvementDeSortieStock <-
    //     InventairePhysique (stock-domain price and discount reset, as the V10 twin)
    // Helper/Gecomaes/DocumentLigneStockHelper (the four stock switches and the lot/serial insert): BonDeCommandeVente <-
    //     BonReservation; PreparationDeLivraisonVente <- BonDePreparation; BonDeLivraisonVente <- BonLivraison;
    //     BonDeRetourVente <- Inventaire; FactureVente <- AvoirFournisseur; PreparationDeCommandeAchat <- PreparationAchat;
    //     BonDeCommandeAchat <- CommandeFournisseur; BonDeLivraisonAchat <- BonReappro; BonDeRetourAchat <- BonAvoir;
    //     BonAvoirAchat <- Commande (value only); FactureAchat <- Retour; DemandeAchat <- Devis (explicit no-op);
    //     MouvementEntreeStock <- BonRetour; MouvementDeSortieStock <- AvoirRetour; DocumentInterne1..6 <- EntreeStock,
    //     SortieStock, BonTransfert, Sondage, Transformation, DemandeTransfert (read the internal-document settings)
    // Helper/Gecomaes/DocumentHelper.CanUpdateChamps (CanUpdateChamps*): FactureComptabiliseeVente <- BonCommande;
    //     FactureComptabiliseeAchat <- BonReservation; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock,
    //     VirementDeDepotDepotStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     CommandeClientConsommationPeriodique, CommandeClientConsommationPeriodiqueGaranties,
    //     CommandeFournisseurConsommationPeriodique, CommandeFournisseurConsommationPeriodiqueGaranties, Reception,
    //     Inventaire, IncorporationComposant; SaisieDuRealise <- CommandeRetourFournisseur (expedition); depot rule:
    //     BonDeLivraisonVente, FactureVente, BonDeLivraisonAchat, BonDeRetourAchat <- BonCommandeGeneratePrepa,
    //     BonPreparationCommandePonctuel, BonPreparationCommandeGaranties, BonPreparationCommandeAffaire; FactureAchat <-
    //     RetourLogistique (with ProvenanceDocument.CommandeImmediate); the explicit true set in value order as the I8_01
    //     twin: DevisVente, BonDeCommandeVente, PreparationDeLivraisonVente, BonDeRetourVente, BonAvoirVente, DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat, BonAvoirAchat, SaisieDuRealise <- DevisClient, CommandeClient,
    //     BonExpeditionClient, FactureClient, AvoirStandardClient, CommandeFournisseur, BonLivraisonFournisseur,
    //     BonRetourFournisseur, FactureFournisseur, AvoirStandardFournisseur; BRexcep, BonPreparationGroupe,
    //     BonPreparationGeneratePrepa, DecompteFraisGeneraux, ArretageCaisse, DeviseForfaitaire: every non-internal type is
    //     already placed (the default reads the internal settings), dropped
    // Helper/Gecomaes/DocumentHelper (header classes by domain): PreparationDeCommandeAchat <- BonAchat;
    //     FactureComptabiliseeAchat <- ContratAchat; FactureComptabiliseeVente <- ContratVente; DepreciationDeStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- BonTransfert, Inventaire,
    //     PrixRevientFabrication, PrixRevientLivraison; VirementDeDepotDepotStock <- DepotDepot (DocumentDepotDepot);
    //     AvoirRetour (a second sales credit note after AvoirFinancier) dropped
    // Helper/Gecomaes/DocumentHelper.GetF_DOCENTETEInterneAndMapInfoEntete: SaisieDuRealise <- FactureAcompteEncaissee (no tiers info, no invoice count, as the
    //     V6/V7/V10 twins)
    // Helper/Gecomaes/DocumentHelper.CheckInfoDocument (base labels, by list position): FactureComptabiliseeVente <- FactureAEcheance;
    //     DemandeAchat <- DemiDevis; BonAvoirAchat <- AvoirNonConformite
    // Helper/Gecomaes/DocumentLigneHelper.6: the names without a domain (Devis, BonDeCommande, PreparationLivraison,
    //     BonDeLivraison, BonDeRetour, BonAvoir, Facture, FactureComptabilisee) are the Vente members;
    //     PreparationDeCommandeAchat <- PreparationCommande
    // Helper/Gecomaes/DocumentLigneHelper.5: BonAvoirVente <- BonAvoirFinancier; BonAvoirAchat <- BonAvoirFinancierAchat;
    //     MouvementEntreeStock <- EntreeDeStock; MouvementDeSortieStock <- SortieDeStock
    // Helper/Gecomaes/ReglementDocumentHelper: FactureComptabiliseeAchat <- FactureComptabiliseeLignesFictives
    // Manager/Gecomaes/DocumentManager (the 23 base types in enum order, then the internal ones): DevisVente,
    //     BonDeCommandeVente, PreparationDeLivraisonVente, BonDeLivraisonVente, BonDeRetourVente, BonAvoirVente,
    //     FactureVente, FactureComptabiliseeVente <- Devis, Commande, PreparationLivraison, BonLivraison, RetourLivraison,
    //     AvoirFinancier, Facture, FactureComptabilisee; DemandeAchat, PreparationDeCommandeAchat, BonDeCommandeAchat,
    //     BonDeLivraisonAchat, BonDeRetourAchat, BonAvoirAchat, FactureAchat, FactureComptabiliseeAchat <- DevisFournisseur,
    //     PreparationCommandeFournisseur, CommandeFournisseur, BonReceptionFournisseur, RetourFournisseur,
    //     AvoirFinancierFournisseur, FactureFournisseur, FactureComptabiliseeFournisseur; DocumentInterne1..6,
    //     SaisieDuRealise <- BonCommande, BonLivraisonInterne, AccuseReception, RetourLivraisonInterne,
    //     AvoirFinancierInterne, FactureInterne, PreparationLivraisonInterne
    // Bll/_100C_V6 read by position against its _100C_V10 twins (these files' own names; they override the lines
    // above there, path under Bll/_100C_V6/Helper/Gecomaes):
    // DocumentHelper.F_DOCREGLAndDocCurrentPiece (GetIndiceOrga 1-10 / 1-7, as the _100C_V10/_100C_V5/_100C_V3/_100C twins; the same names in
    //     BuildCriteriaForSearchByTypeExtendedAndNumPiece): DevisVente <- Devis; BonDeCommandeVente <- Bon;
    //     PreparationDeLivraisonVente <- Precommande; BonDeLivraisonVente <- Commande; BonDeRetourVente <- Bl; BonAvoirVente <-
    //     Facture; FactureVente <- FactureCache; FactureComptabiliseeVente <- Retour; DemandeAchat <- DevisAchat;
    //     PreparationDeCommandeAchat <- BonAchat; BonDeCommandeAchat <- PrecommandeAchat; BonDeLivraisonAchat <- CommandeAchat;
    //     BonDeRetourAchat <- BlAchat; BonAvoirAchat <- FactureAchat (index 6); FactureAchat <- FactureAchatCache;
    //     FactureComptabiliseeAchat <- RetourAchat; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock,
    //     VirementDeDepotDepotStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- Accompte,
    //     Borderau, Regularisation, Indemnite, PieceDeCaisse, Avoir, Remboursement; DocumentInterne1..6, SaisieDuRealise <-
    //     Remise, Maintenance, Interne, Fabrication, Transfert, Inventaire, BonDeSortie
    // DocumentHelper.CheckInfoDocument (GetDocumentTypeLibelleBase, the "Facture comptabilisée" labels): FactureComptabiliseeVente <-
    //     VenteFactureAcompte; FactureComptabiliseeAchat <- AtachatFactureAcompte
    // ReglementDocumentHelper (CheckTypeDocumentNonComptabilise): FactureComptabiliseeAchat <- AvoirComptabilise
    // DocumentLigneHelper.5 (CalculCMUP, GetNbDecimalArrondis, the price and PUBC conditions): DevisVente, BonDeCommandeVente,
    //     PreparationDeLivraisonVente, BonDeLivraisonVente <- Devis, DevisInteractif, Proposition, Commande; BonDeRetourVente <-
    //     BonCommande; BonAvoirVente <- BonCommandeFournisseur; FactureVente <- BonLivraison; DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat <- Param, Export, Script; BonDeLivraisonAchat <- BonReception;
    //     BonAvoirAchat <- BonRetourFournisseur; BonDeRetourAchat <- FactureSituation; FactureAchat <- AvoirFinancierAcompte;
    //     MouvementEntreeStock <- AvoirFinancier; MouvementDeSortieStock <- AvoirFinancierSituation; DocumentInterne1..6 <-
    //     DemandeTarifaire, PriseCommande, InventairePhysique, InventairePhysiqueGlobal, PrevisionDeVente, FactureAcompte
    // DocumentLigneHelper.7 (GetTypePL, BC/BL/PL/DE quantities, BC date): DevisVente <- Devis; BonDeCommandeVente <- Commande;
    //     PreparationDeLivraisonVente <- PreparationLivraison; BonDeLivraisonVente <- LivraisonClient; BonDeRetourVente <-
    //     RetourClient; BonAvoirVente <- AvoirClient; FactureVente <- Facture; FactureComptabiliseeVente <- FactureComptabilisee;
    //     PreparationDeCommandeAchat <- PreparationCommandeAchat; BonDeCommandeAchat <- CommandeAchat; BonDeLivraisonAchat <-
    //     BonReceptionAFacturerAchat; BonDeRetourAchat <- RetourFournisseur; BonAvoirAchat <- AvoirFournisseur;
    //     FactureComptabiliseeAchat <- FactureAchatComptabilisee
    // DocumentLigneHelper.8, each method read against its twin (the names do not keep one meaning across methods):
    //     MapDateBL: BonDeLivraisonVente, BonDeRetourVente, BonAvoirVente, FactureVente, BonDeLivraisonAchat, BonDeRetourAchat,
    //     BonAvoirAchat, FactureAchat, MouvementEntreeStock, MouvementDeSortieStock <- BonPreparation, BonLivraison, BonRetour,
    //     BonAchatRetour, BonAchatHorsDouane, AchatLogistique, ReceptionLogistique, BonCommande, FactureComptant, BonAvoir;
    //     DocumentInterne1..6 <- EntreeStock, TransformationStock, TransfertStock, EntreeStockLogistique, SortieStockLogistique,
    //     TransformationStockLogistique. MapDatePL: PreparationDeLivraisonVente, BonDeLivraisonVente, BonDeRetourVente,
    //     BonAvoirVente, FactureVente <- Proforma, BonCommande, PreparationLivraison, BonLivraison, BonRetour. MapDateDE:
    //     DemandeAchat, PreparationDeCommandeAchat, BonDeCommandeAchat, BonDeLivraisonAchat, BonDeRetourAchat, BonAvoirAchat <-
    //     BonPreparation, BonLivraison, BonRetour, BonAchatRetour, FactureComptant, BonAvoir; FactureAchat <- BonCommande.
    //     ThrowExceptionIfDocumentComptabilise: FactureComptabiliseeAchat <- BonRetour; FactureComptabiliseeVente <- SortieStock
    // DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE (header builders): FactureVente <- BonLivraison; BonDeCommandeVente, PreparationDeLivraisonVente,
    //     BonDeLivraisonVente, FactureComptabiliseeVente <- BonCommande, Facture, AccuseReceptionCommande, BonRemboursement (one
    //     case group with DevisVente, the twin's set); BonDeRetourVente, BonAvoirVente <- AvoirNonRetourne, AvoirRetourne;
    //     FactureAchat <- BonRetourFourn; BonDeCommandeAchat, PreparationDeCommandeAchat, DemandeAchat, BonDeLivraisonAchat,
    //     FactureComptabiliseeAchat <- BonCommandeFourn, FactureFourn, BonReceptionFourn, AccuseReceptionFourn,
    //     BonRemboursementFourn (one case group, the twin's set); BonDeRetourAchat, BonAvoirAchat <- AvoirNonRetourneFourn,
    //     AvoirRetourneFourn; VirementDeDepotDepotStock <- TransfertPreparation; PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock <- MouvementStockEntree, MouvementStockSortie, PreparationFabrication
    //     (delivery date, as the _100C_V10/_100C_V5 twins)
    // Vente_Archive, Achat_Archive, Stock_Archive, Ticket, Interne_Archive (DocumentHelper.CanUpdateChamps, the list filter's excluded
    //     types): no member (the twins compare raw DO_Type codes or nothing), dropped as in I7_70
    // Bll/_100C_V7 read by position against its twins (these files' own names; path under Bll/_100C_V7/Helper/Gecomaes):
    // DocumentLigneCheckerHelper: FactureComptabiliseeVente <- DocumentVenteRetour; FactureComptabiliseeAchat <-
    //     DocumentAchatRetour (CheckTypeDocumentNonComptabilise, as the I8_01/V8/V10 twins); BonDeRetourVente <-
    //     DocumentChoixFabricant; FactureVente <- DocumentAchat; BonDeLivraisonAchat <- DocumentStockReception;
    //     FactureAchat <- DocumentStockPrepatation; MouvementEntreeStock <- DocumentStockTransfert (transit location);
    //     DepreciationDeStock, VirementDeDepotDepotStock, PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- ValorisationStockGlobale, CompteARebours, ValorisationConsommation, ChargementTransporteur,
    //     BonDeFabrication; SaisieDuRealise <- BonDeCommande (CheckDocumentTraiteParFramework, as V8/V10);
    //     BonDeCommandeAchat <- DocumentPublicCommande; DemandeAchat <- DocumentCommande (InterdireCommande);
    //     MouvementDeSortieStock <- CompensationStock
    // DocumentLigneStockHelper (stock rows by type, by case body and by the lot/serie branches, as V10):
    //     BonDeCommandeVente <- BonAchat (reserved); PreparationDeLivraisonVente <- BonPreparation (prepared);
    //     BonDeLivraisonVente <- BonLivraison; BonDeRetourVente <- DemandeTransfertAccepte; FactureVente <- BonRetourAchat;
    //     PreparationDeCommandeAchat, BonDeCommandeAchat <- PreparationCommande, BonCommande (ordered); BonDeLivraisonAchat <-
    //     AvoirFacture; BonDeRetourAchat <- BonRetour; BonAvoirAchat <- Inventaire (value only); FactureAchat <-
    //     DemandeTransfert; MouvementEntreeStock <- BonReceptionAchat; MouvementDeSortieStock <- MouvementSortie;
    //     DocumentInterne1..6 <- DocumentInterneSansTva, DocumentInterneTtc, DocumentInterneHt,
    //     DocumentInterneTtcAvecCaseATicker, DocumentInterneHtAvecCaseATicker, DocumentInterneSansTvaAvecCaseATicker
    // DocumentLigneStaticFunctionHelper (as V10): DevisVente <- Devis; BonDeCommandeVente <- Commande;
    //     PreparationDeLivraisonVente <- PreparationBonLivraison; BonDeLivraisonVente <- BonLivraison; BonDeRetourVente <-
    //     BonRetour; BonAvoirVente <- Avoir; FactureVente <- Facture; PreparationDeCommandeAchat <- PreparationCommande;
    //     BonDeCommandeAchat <- BonAchat; BonDeLivraisonAchat <- AchatLivraison; BonDeRetourAchat <- BonRetourFournisseur;
    //     BonAvoirAchat <- AvoirFournisseur; FactureAchat <- FactureFournisseur; MouvementEntreeStock <- ApportExterieur;
    //     MouvementDeSortieStock <- SortieExterieur; DepreciationDeStock <- Depreciation; VirementDeDepotDepotStock <-
    //     IntermagMouvement; PreparationDeFabricationStock <- PreparationFabrication; OrdreDeFabricationStock <-
    //     OrdreFabrication; BonDeFabricationStock <- Fabrication; SaisieDuRealise <- ProductionSuivi; DocumentInterne1..6 <-
    //     EntreeMagasinJour, SortieMagasinJour, EntreeProduction, SortieProduction, LiberationProduction, ProductionCorrective
    // DocumentLigneHelper.4 (CalculPrixRU, as V10): MouvementEntreeStock <- EntreeDepot; MouvementDeSortieStock <-
    //     SortieDepot; DocumentInterne1..6 <- DemandePrix, PreparationSortieStock, DemandePlanApprovisionnement,
    //     ReceptionRevolution, DocInterne, AutreExploitation (the other names as the earlier pass)
    // DocumentLigneHelper.7 (quantities and dates, as V10): DevisVente <- Devis; BonDeCommandeVente <- BonCommande;
    //     PreparationDeLivraisonVente <- PreparationLivraison; BonDeLivraisonVente <- BonLivraison; BonDeRetourVente <-
    //     BonRetour; BonAvoirVente <- BonAvoirFinancier; FactureVente <- Facture; FactureComptabiliseeVente <-
    //     FactureComptabilisee; PreparationDeCommandeAchat <- PreparationCommande; BonDeCommandeAchat <- BonCommandeAchat;
    //     BonDeLivraisonAchat <- BonReception; BonDeRetourAchat <- BonRetourAchat; BonAvoirAchat <- BonAvoirFinancierAchat
    // DocumentHelper.CanUpdateChamps (CanUpdateChamps*, as V10 DocumentHelper.CanUpdateChamps): FactureComptabiliseeVente <- FactureAvoirComptabilise;
    //     FactureComptabiliseeAchat <- FactureComptabilise; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock,
    //     VirementDeDepotDepotStock <- MouvementEntreeComptabilise, MouvementSortieComptabilise,
    //     MouvementTransfertComptabilise, ReceptionComptabilise; PreparationDeFabricationStock <- RetourComptabilise;
    //     OrdreDeFabricationStock <- OrdreFabrication; BonDeFabricationStock <- BonFabrication; BonDeLivraisonVente <-
    //     BonLivraison; FactureVente <- Facture; BonDeLivraisonAchat <- BonLivraisonAchat; BonDeRetourAchat <-
    //     BonRetourAchat; FactureAchat <- BLFactureComptabilise; SaisieDuRealise <- AchatComptabilise
    // DocumentHelper.F_DOCREGLAndDocCurrentPiece (GetIndiceOrga, by the returned column, and the invoice/posted-invoice search, as V10):
    //     BonDeCommandeVente <- VenteCommande; PreparationDeLivraisonVente <- VenteProFormaEnCompte; BonDeLivraisonVente <-
    //     VentePreparationLivraison; BonDeRetourVente <- VenteLivraison; BonAvoirVente <- VenteLivraisonSurDevis;
    //     FactureVente <- VenteFacture; FactureComptabiliseeVente <- VenteRetourMarchandise; DemandeAchat <- AchatDevis;
    //     PreparationDeCommandeAchat <- AchatCommande; BonDeCommandeAchat <- AchatProFormaEnCompte; BonDeLivraisonAchat <-
    //     AchatPreparationReception; BonDeRetourAchat <- AchatReception; BonAvoirAchat <- AchatReceptionSurDevis;
    //     FactureAchat <- AchatFacture; FactureComptabiliseeAchat <- AchatRetourMarchandise; MouvementEntreeStock,
    //     MouvementDeSortieStock, DepreciationDeStock, VirementDeDepotDepotStock, PreparationDeFabricationStock,
    //     OrdreDeFabricationStock, BonDeFabricationStock <- SaisieGSAjustementStock, SaisieGSApprovisionnement,
    //     SaisieGSDemarque, SaisieGSConsommationReel, SaisieGSTransfertMagasin, SaisieGSConsommationEnvisage,
    //     SaisieGSFondCaisse; DocumentInterne1..6, SaisieDuRealise <- Previsionnel, CommandeReassort, ProFormaMagasin,
    //     OrdreDePreparation, TicketCaisse, TicketIdentifie, TicketEncaissement
    // DocumentHelper.CheckInfoDocument (type labels): BonAvoirAchat <- BAvoirFour; FactureComptabiliseeVente <- FactureCompClient;
    //     FactureComptabiliseeAchat <- FactureCompFournis
    // DocumentHelper.ConditionReglementAndTracking (CheckValiditeConditionReglement, as V5/V6/V10): FactureComptabiliseeAchat <- FactureComptabilisee;
    //     FactureComptabiliseeVente <- FactureComptabiliseeNonLettree
    // DocumentHelper (document by DO_Type, groups as V10/V8/_100C: sales 0-7, purchases 10-17, stock 20-22/24-26,
    //     depot-to-depot 23, internal 40-46): BonDeRetourAchat <- BonReceptionRetour; FactureComptabiliseeAchat <-
    //     FactureComptaAchat; BonAvoirAchat <- FactureAvoirAchat; DemandeAchat <- FactureAvoirComptaAchat;
    //     PreparationDeCommandeAchat <- PrelevementAchat; BonDeRetourVente <- BonLivraisonRetour; FactureComptabiliseeVente <-
    //     FactureComptaVente; BonAvoirVente <- FactureAvoirVente; PreparationDeLivraisonVente <- PrelevementClient;
    //     DepreciationDeStock <- Transfert; PreparationDeFabricationStock <- DepotDepot; OrdreDeFabricationStock <-
    //     Fabrication; BonDeFabricationStock <- Demontage; VirementDeDepotDepotStock <- DE_Depot; DocumentInterne6 <-
    //     Precommande, and DepenseInterne at the sixth internal row (P_INTERNE case 6; DepenseInterne is DocumentInterne2
    //     at case 2); Cotation, FactureAvoirComptaVente stay dropped (a tenth and ninth name for the eight sales members)
    // DocumentHelper.GetF_DOCENTETEByDomaine (header builders, as V10 DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE): PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- ChargementStock, RechargementStock, ChargementSTockProgrammed (delivery date)
    // Manager/Gecomaes/DocumentManager (groups as the V10 twin): PreparationDeLivraisonVente <- TicketDeCaisse;
    //     PreparationDeCommandeAchat <- FactureBorderaux; BonAvoirAchat <- BonRetourFactureReception; FactureAchat <-
    //     FactureReception (purchase-price update, as V5/V6/I8_01); FactureComptabiliseeAchat <- FactureComptabilise;
    //     DepreciationDeStock, PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <-
    //     ArticlesVendus, BonDInventaire, MouvementStockTransfertSorti, MouvementStockTransfertAcceptationEntree;
    //     DocumentInterne5 <- DemandeDAchat; DocumentInterne6 <- ReceptionTechnique
    // Stay dropped: DocumentHelper.CanUpdateChamps FactureSituation, AvoirFiscal, CommandeConso, BonAchat, BonEchange (the DO_Type
    //     exclusions of types Sage 100c does not handle; the siblings exclude archive/ticket types, no member)
    // Bll/_100C_V8 read by position against its _100C_V10 twins (these files' own names; they override the by-look
    // lines above there, path under Bll/_100C_V8):
    // Helper/Gecomaes/DocumentHelper.MapUpdateChampsAndGetF_DOCENTETE (header builders): DevisVente, BonDeCommandeVente, PreparationDeLivraisonVente,
    //     BonDeLivraisonVente, FactureComptabiliseeVente <- DevisVente, CommandeFournisseur, BonCommandeVente,
    //     BonCommandePreparation, DemandePrixVente (21/11); BonDeRetourVente, BonAvoirVente <- CommandeExterne, BonDecaissement
    //     (25/21); FactureVente <- FactureDivers (provenance kept, by provenance, realised delivery date); DemandeAchat,
    //     PreparationDeCommandeAchat, BonDeCommandeAchat, BonDeLivraisonAchat, FactureComptabiliseeAchat <- DevisAchat,
    //     CommandeClient, BonCommandeAchat, BonCommandeReception, DemandePrixAchat (11/11); BonDeRetourAchat, BonAvoirAchat <-
    //     CommandeInterne, BonEncaissement (25/21); FactureAchat <- AvoirFournisseur (provenance kept, by provenance);
    //     VirementDeDepotDepotStock <- DemandeTransfertStock; PreparationDeFabricationStock, OrdreDeFabricationStock,
    //     BonDeFabricationStock <- DemandeTransfert, DemandeAppro, DemandeSortieStock (delivery date, as the V10/V3/V5 twins)
    // Helper/Gecomaes/DocumentHelper.F_DOCREGLAndDocCurrentPiece (GetIndiceOrga, column n of each domain): DevisVente..BonAvoirVente <- Devis, BonCommande,
    //     PreparationLivraison, BonLivraison, BonRetour, AvoirFinancier (1-6); FactureVente <- Facture (7-9);
    //     FactureComptabiliseeVente <- FactureComptabilisee (10); DemandeAchat..BonAvoirAchat <- Cotation, BonAchat,
    //     PreparationReception, BonReception, RetourMarchandise, AvoirFournisseur (1-6); FactureAchat <- FactureFournisseur;
    //     FactureComptabiliseeAchat <- FactureFournisseurComptabilisee; MouvementEntreeStock..BonDeFabricationStock (20-26) <-
    //     DemandeTransfert, BonTransfert, BonReceptionInterne, BonRetourInterne, EntreeStock, SortieStock, InventaireStock (1-7);
    //     SaisieDuRealise <- DocumentInterne7 (7). BuildCriteriaForSearchByTypeExtendedAndNumPiece: FactureVente,
    //     FactureComptabiliseeVente <- Facture, FactureComptabilisee; FactureAchat, FactureComptabiliseeAchat <-
    //     FactureFournisseur, FactureFournisseurComptabilisee
    // Helper/Gecomaes/DocumentHelper.CheckInfoDocument (GetDocumentTypeLibelleBase, enum order): PreparationDeLivraisonVente <- PrepareLivraisonVente
    // Helper/Gecomaes/DocumentHelper.CanUpdateChamps: ArchiveVente, ArchiveAchat, ArchiveStock, Ticket, ArchiveInterne (the list filter's
    //     exclusions, with ComparisonOperator.Different): no member (the twins use the literals 8, 18, 27, 30, 47), dropped
    // Helper/Gecomaes/DocumentLigneHelper.5 (CalculCMUP, GetNbDecimalArrondis): DevisVente, BonDeCommandeVente,
    //     BonDeLivraisonVente, PreparationDeLivraisonVente <- DevisStandard, CommandeStandard, BonDeLivraisonStandard,
    //     CommandeConfirmeeStandard; BonDeRetourVente <- FactureStandard (ignoreGamme); BonAvoirVente <- AvoirFinancierStandard;
    //     FactureVente <- Reliquat (by provenance); DemandeAchat, PreparationDeCommandeAchat, BonDeCommandeAchat <-
    //     BonDeRetourStandard, BonDeRetourPlateforme, BonDeRetourConsignation; BonDeLivraisonAchat <- AvoirStandard;
    //     BonDeRetourAchat <- FactureDaccompteStandard; BonAvoirAchat <- AvoirFactureStandard (amount decimals); FactureAchat <-
    //     AvoirFactureDaccompteStandard (by provenance); MouvementEntreeStock, MouvementDeSortieStock <- BeStandard, BsStandard
    // Helper/Gecomaes/DocumentLigneStaticFunctionHelper: SaisieDuRealise <- TypeBonSortie (DoitGererStockEmplacement,
    //     EstDocumentAGestionDeStock, EstDocumentAGestionStockNumeroLotSerie, GetTypeMouvementStock, the twin's last label)
    // Manager/Gecomaes/DocumentManager (the 23 base types in enum order, as GetDocumentByType's groups): DevisVente..
    //     FactureComptabiliseeVente (0-7) <- DevisClient, CommandeClient, BonPrepa, BonLivraison, RetourMarchandise, AvoirClient,
    //     Facture, FactureComptabilisee; DemandeAchat..FactureComptabiliseeAchat (10-17) <- DevisFournisseur,
    //     PreparationCommandeFournisseur, CommandeFournisseur, BonEntree, RetourMarchandiseFournisseur, AvoirFournisseur,
    //     FactureFournisseur, FactureComptabiliseeFournisseur; MouvementEntreeStock, MouvementDeSortieStock, DepreciationDeStock,
    //     PreparationDeFabricationStock, OrdreDeFabricationStock, BonDeFabricationStock <- VirementEntreeStock,
    //     VirementSortieStock, DepreciationStock, PreparationFabrication, OrdreFabrication, BonFabrication
    // 017_TorveVia/src/DocumentTransformatorOM (the rules and GetDomaineDocument, stock and internal groups in enum
    //     order, 20-26 and 40-46): DepreciationDeStock <- Ajustement; PreparationDeFabricationStock <- DocumentFabricationPrevisionnel;
    //     OrdreDeFabricationStock <- Fabrication; BonDeFabricationStock <- BonFabrication; DocumentInterne1..6 <- PlanIntervention,
    //     IntervAtelier, IntervTerrain, IntervTeleService, IntervDevis, IntervForfait; SaisieDuRealise <- Demande (IntervDevis and
    //     Demande override the DevisVente/DemandeAchat lines above there). 017_TorveVia/src/DocumentTypeHelper: SaisieDuRealise <-
    //     INTERNE7 (DocumentTypeInterne7, 46, after Interne1..6)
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
