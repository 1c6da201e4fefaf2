namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How the e-invoicing party is listed in the directory.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // NonReferenceAnnuaire <- Inconnu
    // Publique <- PublicNonField
    public enum FactureElectroniqueTypeEntite
    {
        NonReferenceAnnuaire = 0,
        PriveeAssujettieTVAFrance = 1,
        Publique = 2
    }
}
