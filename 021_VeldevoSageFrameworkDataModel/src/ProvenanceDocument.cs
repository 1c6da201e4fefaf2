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
    // 156 other names (637 references) name no defined member (another version) and were left as is.
    public enum ProvenanceDocument
    {
        Normale = 0,
        FactureDeRetour = 1,
        FactureAvoir = 2,
        Ticket = 3,
        Rectificatif = 4,
    }
}
