namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Sage values written into a new document header (F_DOCENTETE) when no third party or
    /// setting supplies them.
    /// </summary>
    internal static class EnumSage
    {
        /// <summary>DO_Cloture: 0 = the document is not closed.</summary>
        internal enum Cloture
        {
            Ouvert = 0
        }

        /// <summary>DO_Souche: 0 = the first (main) numbering series.</summary>
        internal enum SoucheDocument
        {
            Principale = 0
        }

        /// <summary>DO_Condition: 0 = no delivery condition (the indices start at 1).</summary>
        internal enum ConditionLivraison
        {
            Aucune = 0
        }

        /// <summary>DO_Expedit: 0 = no shipping mode (the indices start at 1).</summary>
        internal enum ModeExpedition
        {
            Aucun = 0
        }

        /// <summary>DO_Tarif: 0 = no price category (the indices start at 1).</summary>
        internal enum CategorieTarifaire
        {
            Aucun = 0
        }
    }
}
