namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    /// <summary>
    /// DO_TypeLigneFrais / DO_TypeLigneFranco of a header whose shipping columns are reset.
    /// </summary>
    internal enum TypeLigneFraisOuFranco
    {
        Aucune = 0
    }
}
