namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Whether the line is subject to early-payment discount.
    /// </summary>
    // Issue 9/10, names of the Bll and SageFramework2 by meaning (path = only in those files):
    // NonSoumis <- Ligne
    public enum TypeEscompte
    {
        Soumis = 0, 
        NonSoumis = 1
    }
}
