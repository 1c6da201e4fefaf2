namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base of the free-shipping threshold.
    /// </summary>
    // SageFramework2: Quantite <- QuantitéArticle
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // MontantForfaitaire <- AUCUN, Montant, None, STANDARD
    // Quantite <- NbCoches
    // 2 other names mean no defined member (another version): their case labels and ||/&& operands were dropped.
    // MontantForfaitaire <- PairEnFrancoPort (in I7_70/Helper/Gecomaes/FraisPortDocumentChecker, as the SageFramework2 twin)
    // Bll/_100C_V8/Helper/Gecomaes/DocumentLigneHelper.3: PasDeFranco (the != operand of the franco test): no
    //     member and no operand in the V10 twin, dropped
    public enum TypeFrancoModeExpedition
    {
        MontantForfaitaire = 0,
        Quantite = 1
    }
}
