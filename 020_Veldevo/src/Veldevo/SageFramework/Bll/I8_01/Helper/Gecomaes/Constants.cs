namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Constantes Sage propres à une version.
    /// </summary>
    internal static class Constants
    {
        internal static class I8_01
        {
            /// <summary>
            /// Valeurs de F_DOCENTETE.DO_Statut : BROUILLARD (0), SAISI (1) et VALIDE (2) sont les statuts
            /// demandés ; SORTI (2) est le statut de sortie quand l'organisation ne permet ni la saisie
            /// ni la confirmation.
            /// </summary>
            internal enum Statut : short
            {
                BROUILLARD = 0,
                SAISI = 1,
                VALIDE = 2,
                SORTI = 2
            }
        }
    }
}
