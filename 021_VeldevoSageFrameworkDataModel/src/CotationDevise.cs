namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Exchange rate quotation: certain or uncertain.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Certain <- CotationDirecte, Direct, Directe
    // Incertain <- Indirecte
    // 6 other names (22 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Certain <- CoursMultiplicateur, Division, Multiplicateur, Multiplication, Multiplie
    // Certain <- UneUnite (in Bll/Common/Helper/PrixUnitaireHelper: the opposite of Incertain there)
    // Certain <- Indirecte (in _100C_V7/Helper/Gecomaes/DocumentLigneCheckerHelper: the multiplying quotation, as every twin)
    public enum CotationDevise
    {
        Certain = 0,
        Incertain = 1
    }
}
