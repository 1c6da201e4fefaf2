namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Valeurs de F_LOTSERIE.LS_LotEpuise : 1 quand le lot n'a plus de quantité restante.
    /// </summary>
    internal enum LotEpuiseType : short
    {
        Non = 0,
        Oui = 1
    }
}
