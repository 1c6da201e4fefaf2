namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Which of service code and commitment reference must be present before sending.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucun <- Inconnu
    public enum FactureElectroniqueControleEmission
    {
        Aucun = 0,
        CodeServiceObligatoire = 1,
        ReferenceEngagementObligatoire = 2,
        CodeServiceEtReferenceEngagementObligatoires = 3,
        CodeServiceOuReferenceEngagementObligatoire = 4

    }
}
