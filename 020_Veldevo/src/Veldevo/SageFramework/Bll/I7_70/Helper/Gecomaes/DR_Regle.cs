namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Valeurs de F_DOCREGL.DR_Regle : 0 tant que l'échéance n'est pas réglée.
    /// </summary>
    internal enum DR_Regle : short
    {
        NonRegle = 0
    }
}
