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
    //     VenteRetail, Ventes, vente
    // 53 other names (164 references) name no defined member (another version) and were left as is.
    public enum DomaineDocument
    {
        Vente = 0,
        Achat = 1,
        Stock = 2,
        DocumentInterne = 4,
    }
}
