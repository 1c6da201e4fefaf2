namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of storage location.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // Contrôle <- Controle, EmplacementControle, EmplacementDeControle, ZoneControle
    // Standard <- Classique, EmplacementStandard, Emplacement_standard, Normal
    // Transit <- EmplacementTransit
    // 20 other names (113 references) were not mapped by the first pass (see the lines below).
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Contrôle <- ATraiter, Asservissement, ControleOuAttente, Dechet, ELEMENT, EmplacementReception, Quai,
    //     Quarantaine, Retour, SAGE_EMPLACEMENT_CONTRAINTE, ZoneEmballage
    // Standard <- Aucun, Stock, Stockage, Undefined
    // Issue 9/10: Transit <- Quarantaine, Reception, Emplacement_de_reception, Statut, Entree (in Helper/Gecomaes/DocumentLigneCheckerHelper,
    //     as the I7_70/I8_01 twins)
    public enum TypeEmplacement
    {
        Standard = 0,
        Transit = 1, 
        Contrôle = 2,
    }
}
