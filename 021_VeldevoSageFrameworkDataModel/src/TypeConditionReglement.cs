namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Base date rule for payment terms.
    /// </summary>
    public enum TypeConditionReglement
    {
        JourNet = 0,
        FinMoisCivil = 1,
        FinMois = 2
    }
}
