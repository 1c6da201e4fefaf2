namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Stock effect of an internal document.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Aucun <- AucunMouvement, NonMouvementStock, None, Rien
    // EntreeStock <- AugmentationStock, Entree, Entrée, MouvementEntreeStock
    // SortieStock <- DiminutionStock, MouvementSortieStock, Sortie
    // 67 other names (136 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- AucunMouvementStock, AucuneValorisation, NonGere, SansMouvement
    // EntreeStock <- EntreStock, EntreeEnStock, Positif
    // GainFinancier <- Majoration
    // PerteFinanciere <- Depreciation, Minoration
    // SortieStock <- DebitStock, Negatif, SortieDeStock
    // 54 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // The _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Aucun <- EntreeMemeDocument (DocumentLigneStaticFunctionHelper)
    // SageFramework2/BL/I7_70 (the internal kind that allows negative quantities is Aucun in the _100C_V5 and
    // _100C_V10 twins of EstDocumentAutorisantQuantiteNegative):
    // Aucun <- Transfert (DocumentLigneStaticFunctionHelper), InventaireBrouillard (SensQuantiteLigneArticleChecker; there
    //     Rien and Neutre, pointed at Aucun by look, stay dropped with Inventaire)
    // ComplementEmplacement, Ouverture (DocumentLigneStaticFunctionHelper) stay dropped, as IGNORE/REF in _100C_V10
    // Bll/I7_70/Helper/Gecomaes: Aucun <- Ecart (DocumentLigneHelper), Interne (DocumentLigneStaticFunctionHelper);
    //     PerteFinanciere <- SortieReservable (DocumentLigneHelper CalculPrixRU, the _100C_V10 twin's second label; the first,
    //     EntreeReservable, stays dropped as V10's Transfert); EntreeStock, SortieStock <- Fabrication, DebutPreparation
    //     (DocumentHelper.CanUpdateChamps, as the _100C_V3 twin's Entree || Sortie); GainFinancier, PerteFinanciere, SaisieDuRealise <-
    //     Reservation, Virement, CreationFabrication (SensQuantiteLigneArticleChecker, value order as its SageFramework2 twin)
    // Bll/I8_01 (path under Helper/Gecomaes):
    // Aucun <- Inventaire (DocumentLigneStaticFunctionHelper, the twins' EntreeMemeDocument/NonMouvementStock/AucunMouvement
    //     place), NonGere (DocumentLigneHelper)
    // EntreeStock <- StockLogistique; SortieStock <- StockLogistiqueEtPrixRevient; PerteFinanciere <- StockReelEtPrixRevient
    //     (DocumentLigneHelper, CalculPrixRU/QteBL/DateBL as the _100C_V10 and _100C_V2 twins)
    // Dropped (no member at that place in the twin): Neutre, Transfert (DocumentLigneStaticFunctionHelper), PrixRevientSeulement
    //     (DocumentLigneHelper, the twin's Transfert), Nonemployé, Receptionner (DocumentHelper.CanUpdateChamps, the twin's
    //     Refabrication/VenteAchat)
    // Bll/_100C (path under Bll/_100C/Helper/Gecomaes):
    // EntreeStock, SortieStock <- Depot, Sortie (DocumentLigneStockHelper)
    // Aucun <- Inventaire (DocumentLigneStaticFunctionHelper EstDocumentAutorisantQuantiteNegative, as the _100C_V10/_100C_V5
    //     twins)
    // PerteFinanciere <- SortieEntree (DocumentLigneHelper CalculPrixRU, the V10 twin's Depreciation place); EntreeSortie
    //     there (the twin's Transfert place): dropped
    // Bll/_100C_V2 (path under Bll/_100C_V2/Helper/Gecomaes):
    // DocumentLigneStaticFunctionHelper: EntreeStock <- Positif; SortieStock <- Negatif; Aucun <- NegatifEtPositif (the V10
    //     twin's EntreeMemeDocument place); AucunMouvement, PositifEtNegatif dropped (the V10 twin's Transfert/IGNORE places)
    // DocumentLigneHelper (CalculPrixRU): PerteFinanciere <- SortieOrdreFabrication (V10's Depreciation); EntreeOrdreFabrication
    //     dropped (V10's Transfert)
    // DocumentHelper.CanUpdateChamps: MouvementDeStock, MouvementDInventaire dropped (CanUpdateChampsDepot; the V10 twin dropped its pair)
    // Bll/_100C_V3/Helper/Gecomaes: Aucun <- EntreeSortie (DocumentLigneStaticFunctionHelper, the case that
    //     allows negative quantities, as the V10 twin); None, InventaireVirtuel there: dropped (the twin's Transfert, IGNORE);
    //     PerteFinanciere <- Consommation (DocumentLigneHelper CalculPrixRU); ChargementChantier there: dropped (the twin's
    //     Transfert); EntreeStock, SortieStock <- Entree, Sortie (DocumentLigneStockHelper, DocumentHelper.CanUpdateChamps)
    // Bll/_100C_V5 (path under Bll/_100C_V5/Helper/Gecomaes): Aucun <- SansValeur (DocumentLigneHelper.5, cost 0
    //     as the V10 twin); EntreeStock, SortieStock <- Inventaire, IncorporationProduction (DocumentHelper.CanUpdateChamps, internal
    //     documents keep their depot, as the _100C_V3/I7_70 twins); NonDefinie, Transfert (DocumentLigneStaticFunctionHelper,
    //     stock check): no twin places a member there, dropped
    // Bll/_100C_V6/Helper/Gecomaes: EntreeStock, SortieStock <- Transfert, Assemblage (DocumentHelper.CanUpdateChamps
    //     CanUpdateChampsDepot, as the _100C_V3 first commit's Entree || Sortie and the I7_70 helper; the V10 twin's pair was
    //     dropped); Aucun <- MouvementStock; EntreeStock <- Transformation; SortieStock <- TransfertDepot; PerteFinanciere <-
    //     TransfertEmplacement (DocumentLigneHelper.4 CalculPrixRU; TransformationGamme there: dropped, the twin's Transfert);
    //     Aucun <- ValorisationInventaire (DocumentLigneStaticFunctionHelper, the case that allows negative quantities)
    // DocumentLigneStaticFunctionHelper: EntreeStock <- AugmentationStock; SortieStock <- DiminutionStock; Aucun <-
    //     ConsultationStock (EstDocumentAutorisantQuantiteNegative, as V10)
    // DocumentLigneHelper.4: PerteFinanciere <- StockATerme (Stock stays dropped, as V10's Transfert); Aucun <- SansMouvement
    // DocumentHelper.CanUpdateChamps: Transfert stays dropped (CanUpdateChampsDepot; no member, V10 dropped its test)
    // Bll/_100C_V8/Helper/Gecomaes:
    // Aucun <- TransfertDepotVersDepot (DocumentLigneStaticFunctionHelper EstDocumentAutorisantQuantiteNegative, as the V10/V5
    //     twins: internal documents with no movement accept negative quantities)
    // EntreeStock <- Ecart (DocumentHelper.CanUpdateChamps CanUpdateChampsDepot, as the _100C_V3/I7_70 twins' EntreeStock || SortieStock),
    //     EntreeSortie (DocumentLigneHelper.8 DateBL, every twin), Inventaire (DocumentLigneHelper.7 QteBL, as the _100C_V5/_100C_V6
    //     twins' EntreeStock/SortieStock pair)
    // SortieStock <- SortieEntree (DocumentLigneHelper.8 DateBL)
    // PerteFinanciere <- StockCommande (DocumentLigneHelper.4 CalculPrixRU, the V10 twin's second label); StockReserve there:
    //     dropped (the twin's Transfert)
    public enum TypeMouvementStockDocInterne
    {
        Aucun = 0,
        EntreeStock = 1,
        SortieStock = 2,
        GainFinancier = 3,
        PerteFinanciere = 4,
        SaisieDuRealise = 5
    }
}
