namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    /// <summary>
    /// Which of the two ranges of an article: the value is the AG_Type of its F_ARTGAMME rows.
    /// </summary>
    internal enum IndiceGamme : short
    {
        Gamme1 = 0,
        Gamme2 = 1
    }
}
