namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Valeurs de F_DOCREGL.DR_Equil : 1 pour l'échéance d'équilibre (le solde), 0 pour une échéance
    /// à montant ou pourcentage fixé.
    /// </summary>
    internal enum DR_Equil : short
    {
        MontantFixe = 0,
        Equilibre = 1
    }
}
