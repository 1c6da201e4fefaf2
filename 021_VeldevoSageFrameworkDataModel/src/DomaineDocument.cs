namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Document domain; value 3 is skipped, internal documents use 4.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Achat <- ACHAT, AchatAutomatique, AchatFournisseur, Achats, BonCommandeAchat, DocumentAchat, DomaineAchat,
    //     Fournisseur, achat
    // DocumentInterne <- DocIntern, DocInterne, INTERNE, Inter, Interne, Internes
    // Stock <- DocumentStock, Mouvements, STOCK, Stocks, stock
    // Vente <- BonVente, Client, CommandeVente, DevisVente, DocumentVente, DomaineVente, VENTE, VenteComptoir,
    //     Ventes, vente
    // 53 other names (164 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Achat <- Commercial (in _100C_V6/), GP, VenteAchat (in _100C_V10/), VenteCentraleAchats
    // DocumentInterne <- ADesignation, ApporteurAffaire, ArticleServiceTransfertInterne, Atelier, BonsTravail,
    //     Caisse, Divers, Externe, Fabrication, FinanceSortant, Garantie, Immobilisation, Litige, Maintenance,
    //     Null, Planning, PreparationCommande, Prospect, Ressource, SaisieCaisse, SatisfactionCommerciale,
    //     StockInterne, StockVente, Tiers, Tirage, Transfert, Transformation, Tresorerie
    // Stock <- Divers (in SageFramework2/BL/I7_70/LigneArticleQuantiteChecker), EncaissementVente, GI,
    //     Logistique, Production, ReservationRessources, Stocke
    // Vente <- ClientFournisseur, Commercial, GC, None, VenteAchat
    // 9 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // The _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // DocumentInterne <- VenteRetail (in DocumentLigneHelper.6), Achat (in AbonnementHelper.InsertLignes, the internal
    //     subscription's domain)
    // SageFramework2/BL/I7_70/LigneArticleConditionnementChecker (as the I8_01 twin, Vente/Planning):
    //     DocumentInterne <- CommandeVente
    // Bll/I7_70/Helper/Gecomaes: DocumentInterne <- VenteCentraleAchats (AbonnementHelper.InsertLignes, the internal
    //     subscription's domain as the _100C_V10 twin); stay dropped (the domain value 3 no member defines): TransSTS
    //     (DocumentLigneCheckerHelper), DocIntern (DocumentLigneHelper), VenteActivite (DocumentHelper.CheckInfo, as the _100C_V8 twin)
    // Bll/I8_01/Helper/Gecomaes: DocumentInterne <- Planning (DocumentLigneCheckerHelper), Divers
    //     (DocumentLigneHelper, MapTaxeArticle as the twins); Stock <- Ticket (DocumentLigneHelper, GetPrixUnitaire as the V10/V6
    //     twins). Dropped: AchatAutomatique (DocumentLigneCheckerHelper, an empty case beside Achat; all four domains are taken)
    // Bll/_100C/Helper/Gecomaes/DocumentHelper.CheckInfo (CheckCollaborateur): Ticket, in Stock's case group,
    //     dropped (DocumentInterne is already Interne's, in the Vente group; no member left)
    // Bll/_100C_V2/Helper/Gecomaes/DocumentLigneHelper (as the _100C and V10 twins): Stock <- Interne;
    //     DocumentInterne <- Fabrication
    // Bll/_100C_V3 (path under Bll/_100C_V3/Helper/Gecomaes):
    // DocumentInterne <- Transformation (DocumentLigneCheckerHelper: RefFournisseur, packaging, accepted domains),
    //     Stock (DocumentLigneCheckerHelper CheckOrInitializePrixUnitaire, the zero-price case), Stock (AbonnementHelper.InsertLignes,
    //     the internal subscription's domain, as the V5/V6/V10 twins)
    // Stock <- Transformation (DocumentLigneCheckerHelper CheckOrInitializePrixUnitaire, the stock-exit price case)
    // Reservation (DocumentLigneCheckerHelper, the twin's default): dropped
    // Bll/_100C_V5 (path under Bll/_100C_V5/Helper/Gecomaes): Stock <- Immobilisation
    //     (DocumentLigneHelper.GetNewF_DOCLIGNE, GetPrixUnitaire's throwing group, as the twins' fourth label);
    //     Immobilisation in DocumentLigneCheckerHelper's RefFournisseur switch and Reservation in DocumentHelper.CheckInfoDocument's seller
    //     check: the switch already holds all four members (DocumentInterne is Tresorerie/Interne there), dropped
    // Bll/_100C_V6/Helper/Gecomaes: Stock <- Piece (DocumentHelper.F_DOCREGLAndDocCurrentPiece GetIndiceOrga; Vente <- ClientFournisseur,
    //     Achat <- Commercial there); DocumentInterne <- Fabrication (DocumentLigneHelper.6 MapValoriseAndRefCompose), SAV
    //     (DocumentLigneHelper.8 MapDepot)
    // DocumentInterne <- BonVente (in _100C_V7/Helper/Gecomaes/DocumentLigneCheckerHelper, the fourth domain as V5/V8/V10);
    //     Transfert (in _100C_V7/Helper/Gecomaes/DocumentLigneHelper.6 MapValoriseAndRefCompose, as _100C/V10)
    // Vente, Achat, Stock <- GC, GP, GI (in _100C_V7/Helper/Gecomaes/DocumentHelper.F_DOCREGLAndDocCurrentPiece)
    // Ticket stays dropped (in _100C_V7/Helper/Gecomaes/DocumentLigneHelper.7 GetUniteVente: a no-op case, no sibling member)
    // Bll/_100C_V8/Helper/Gecomaes: Commercial (DocumentLigneCheckerHelper, three "case: break" where the V10 twin has
    //     its default; all four members already used): dropped; SaisieTemps (DocumentHelper.CheckInfoDocument CheckCollaborateur, second label
    //     of the seller group, the twins' DocumentInterne, which V8 already has in its no-check group): dropped
    public enum DomaineDocument
    {
        Vente = 0,
        Achat = 1,
        Stock = 2,
        DocumentInterne = 4,
    }
}
