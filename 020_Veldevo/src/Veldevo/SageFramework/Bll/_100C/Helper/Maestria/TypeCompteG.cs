namespace Veldevo.SageFramework.Bll._100C.Helper.Maestria
{
    /// <summary>
    /// CG_Type written for a general account; the same values the V3 helper writes as numbers.
    /// </summary>
    internal enum TypeCompteG : short
    {
        Collectif = 0,
        General = 1
    }
}
