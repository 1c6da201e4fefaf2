namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Which of service code and commitment reference must be present before sending.
    /// </summary>
    public enum FactureElectroniqueControleEmission
    {
        Aucun = 0,
        CodeServiceObligatoire = 1,
        ReferenceEngagementObligatoire = 2,
        CodeServiceEtReferenceEngagementObligatoires = 3,
        CodeServiceOuReferenceEngagementObligatoire = 4

    }
}
