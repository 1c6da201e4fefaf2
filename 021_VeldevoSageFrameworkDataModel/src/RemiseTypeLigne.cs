namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Line discount as an amount, percentage or quantity.
    /// </summary>
    public enum RemiseTypeLigne
    {
        Montant = 0,
        Pourcentage = 1,
        Quantite = 2
    }
}
