namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// How a customer's outstanding balance is checked.
    /// </summary>
    public enum ModeControleEnCours
    {
        Automatique = 0,
        SelonCodeRisque = 1,
        CompteBloque = 2
    }
}
