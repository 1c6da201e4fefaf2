namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How the e-invoicing party is listed in the directory.
    /// </summary>
    public enum FactureElectroniqueTypeEntite
    {
        NonReferenceAnnuaire = 0,
        PriveeAssujettieTVAFrance = 1,
        Publique = 2
    }
}
