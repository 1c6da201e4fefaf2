namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Cost expressed as amount, percentage or per unit.
    /// </summary>
    public enum TypeFrais
    {
        Montant = 0, 
        Pourcentage = 1,
        Unite = 2
    }
}
