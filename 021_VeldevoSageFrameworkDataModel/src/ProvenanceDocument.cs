namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Origin of a document, such as a return, credit note or correction.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // FactureAvoir <- AVOIR, Avoir, AvoirFinancier
    // FactureDeRetour <- BonDeRetour, NormaleRetour, RETOUR, Retour
    // Normale <- Classique, NORMALE, Normal, Standard, normal
    // Rectificatif <- Rectification
    // 156 other names (637 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // FactureAvoir <- AvoirDisponible, AvoirDocOrigine
    // FactureDeRetour <- RetourDevisFactorise
    // Normale <- Aucune, Cial, Creation, Direct, Enregistre, Flux, Gecoma, Insert, Interne (in AbonnementHelper),
    //     Manuel, ManuelDocument, Manuelle, Neutre, Premiere, Regroupement, Saisi, Saisie, Undefined,
    //     VenteClassique
    // Value positions mended by hand (invoice cases of the lot/serie functions, per their twins):
    // FactureAvoir <- Casse, Fournisseur (EstTypeDocumentInterdisantNumLotSerie)
    // Normale <- Client, Sage, Vente (EstTypeDocumentPermettantEntreeEnStockLotSerie)
    // 122 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // Issue 9/10 (GetQuantiteEffective, as the twins): FactureDeRetour <- eCommerce300 (in I8_01/), Achat (in _100C_V2/);
    //     FactureAvoir <- Internet (in I8_01/), Import (in _100C_V2/)
    // Issue 22, the _100C_V10 helpers read by position against their V5/V6/V7/V8 twins (these files'
    // own names; they override the lines above there, path under Bll/_100C_V10/Helper/Gecomaes):
    // Normale <- Classique (DocumentLigneHelper.5), Gecomaes (DocumentLigneCheckerHelper), Normal
    //     (DocumentLigneStaticFunctionHelper), Utilisateur (DocumentLigneStockHelper)
    // FactureDeRetour <- Client (DocumentLigneStaticFunctionHelper), Comptabilise (DocumentHelper.6), ErpOrigine
    //     (DocumentLigneStockHelper), Gecomaee (DocumentLigneCheckerHelper), Generee (DocumentHelper.3), Intersite
    //     (DocumentLigneHelper.5)
    // FactureAvoir <- ApsOrigine (DocumentLigneStockHelper), AuPoid (DocumentLigneHelper.5), ComptabiliseExterne
    //     (DocumentHelper.6), Fournisseur (DocumentLigneStaticFunctionHelper)
    // Rectificatif <- Refacturation (DocumentLigneHelper.7), supprime_OutilTransformation
    //     (DocumentLigneStaticFunctionHelper)
    public enum ProvenanceDocument
    {
        Normale = 0,
        FactureDeRetour = 1,
        FactureAvoir = 2,
        Ticket = 3,
        Rectificatif = 4,
    }
}
