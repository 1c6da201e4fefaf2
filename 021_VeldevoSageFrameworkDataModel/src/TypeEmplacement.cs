namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of storage location.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Contrôle <- Controle, EmplacementControle, EmplacementDeControle, ZoneControle
    // Standard <- Classique, EmplacementStandard, Emplacement_standard, Normal
    // Transit <- EmplacementTransit
    // 20 other names (113 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Contrôle <- ATraiter, Asservissement, ControleOuAttente, Dechet, ELEMENT, EmplacementReception, Quai,
    //     Quarantaine, Retour, SAGE_EMPLACEMENT_CONTRAINTE, ZoneEmballage
    // Standard <- Aucun, Stock, Stockage, Undefined
    // Transit <- Quarantaine, Reception, Emplacement_de_reception, Statut, Entree (in Helper/Gecomaes/DocumentLigneCheckerHelper,
    //     as the I7_70/I8_01 twins)
    // Contrôle <- ControleOuAttente (in I7_70/Helper/Gecomaes/DocumentLigneStockHelper)
    // Bll/I8_01: Contrôle <- Quarantaine (DocumentLigneStockHelper); Standard <- Normal (DocumentLigneCheckerHelper)
    // Bll/_100C/Helper/Gecomaes: Standard <- Normal (DocumentLigneCheckerHelper destocking), Stock
    //     (DocumentLigneStockHelper); Contrôle <- ZoneControle; Transit <- Quarantaine (as the lines above)
    // Bll/_100C_V2/Helper/Gecomaes/DocumentLigneCheckerHelper (as V10): Standard <- Classique
    // Bll/_100C_V3/Helper/Gecomaes: Transit <- Emplacement_de_reception; Standard <- Emplacement_standard
    //     (DocumentLigneCheckerHelper); Contrôle <- ATraiter (DocumentLigneStockHelper)
    // Bll/_100C_V5/Helper/Gecomaes: Standard <- Stockage (DocumentLigneCheckerHelper); Contrôle <- Controle
    //     (DocumentLigneStockHelper)
    // Bll/_100C_V8/Helper/Gecomaes/DocumentLigneCheckerHelper: Standard <- Preparation (the EmplacementNonPrincipal
    //     body, as the V10 twin)
    public enum TypeEmplacement
    {
        Standard = 0,
        Transit = 1, 
        Contrôle = 2,
    }
}
