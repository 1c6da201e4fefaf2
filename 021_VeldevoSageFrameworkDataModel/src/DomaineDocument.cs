namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Document domain; value 3 is skipped, internal documents use 4.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Achat <- ACHAT, AchatAutomatique, AchatFournisseur, Achats, BonCommandeAchat, DocumentAchat, DomaineAchat,
    //     Fournisseur, achat
    // DocumentInterne <- DocIntern, DocInterne, INTERNE, Inter, Interne, Internes
    // Stock <- DocumentStock, Mouvements, STOCK, Stocks, stock
    // Vente <- BonVente, Client, CommandeVente, DevisVente, DocumentVente, DomaineVente, VENTE, VenteComptoir,
    //     Ventes, vente
    // 53 other names (164 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Achat <- Commercial (in _100C_V6/), GP, VenteAchat (in _100C_V10/), VenteCentraleAchats
    // DocumentInterne <- ADesignation, ApporteurAffaire, ArticleServiceTransfertInterne, Atelier, BonsTravail,
    //     Caisse, Divers, Externe, Fabrication, FinanceSortant, Garantie, Immobilisation, Litige, Maintenance,
    //     Null, Planning, PreparationCommande, Prospect, Ressource, SaisieCaisse, SatisfactionCommerciale,
    //     StockInterne, StockVente, Tiers, Tirage, Transfert, Transformation, Tresorerie
    // Stock <- Divers (in SageFramework2/BL/I7_70/LigneArticleQuantiteChecker), EncaissementVente, GI,
    //     Logistique, Production, ReservationRessources, Stocke
    // Vente <- ClientFournisseur, Commercial, GC, None, VenteAchat
    // 9 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // Issue 22, the _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // DocumentInterne <- VenteRetail (in DocumentLigneHelper.6), Achat (in AbonnementHelper.9, the internal
    //     subscription's domain)
    public enum DomaineDocument
    {
        Vente = 0,
        Achat = 1,
        Stock = 2,
        DocumentInterne = 4,
    }
}
