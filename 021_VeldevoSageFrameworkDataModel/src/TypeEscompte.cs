namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the line is subject to early-payment discount.
    /// </summary>
    public enum TypeEscompte
    {
        Soumis = 0, 
        NonSoumis = 1
    }
}
