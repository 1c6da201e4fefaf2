namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes.Entities
{
    /// <summary>
    /// Sage values of the document line (F_DOCLIGNE) flags the line mapping reads and writes.
    /// </summary>
    internal static class LigneArticleController
    {
        /// <summary>DL_Valorise: whether the line is valued (0 = no, 1 = yes).</summary>
        internal enum EstTypeArticleValorise
        {
            NON_L1424 = 0,
            OUI_L1424 = 1
        }

        /// <summary>DL_TRemPied / DL_TRemExep: 1 marks a footer or an exceptional discount line.</summary>
        internal enum TypeRemise
        {
            RemisePied = 1,
            RemiseExceptionnelle = 1
        }

        /// <summary>DL_FactPoids: whether the line is billed by weight (1 = yes).</summary>
        internal enum Facturation_AuPoids
        {
            OUI_1076 = 1
        }
    }
}
