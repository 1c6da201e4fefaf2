namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Line discount as an amount, percentage or quantity.
    /// </summary>
    // Names the framework code used for these members: every file uses the defined
    // member on the left; one mapping for the whole code base.
    // Montant <- Euro, RemiseValeurEuros, Valeur
    // Pourcentage <- PourCent, RemisePourCent, RemiseTypePourcentage
    // Quantite <- Unitaire, Unite
    // 7 other names (21 references): see the lines below.
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Montant <- Aucune, LigneENeuf, None, RemiseSurMontant
    // Quantite <- MontantOuPrix, MontantRemisTotal
    // Bll/_100C_V2/Helper/Gecomaes/DocumentLigneCheckerHelper: Montant <- Valeur (the line above; the _100C/V3/V5/I7_70/
    //     I8_01 twins give Montant, the V7/V8/V10 twins Pourcentage)
    // 017_TorveVia/src/RemiseTypeMapper: NonDefini (Remise_NonDefini, 3) stays dropped, no member at 3 (nor in the 015 twin)
    public enum RemiseTypeLigne
    {
        Montant = 0,
        Pourcentage = 1,
        Quantite = 2
    }
}
