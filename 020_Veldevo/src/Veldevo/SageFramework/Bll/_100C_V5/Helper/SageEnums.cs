namespace Veldevo.SageFramework.Bll._100C_V5.Helper
{
    /// <summary>
    /// Valeurs stockées par Sage dans les colonnes de F_ARTCLIENT lues par le calcul du prix unitaire.
    /// </summary>
    internal static class SageEnums
    {
        /// <summary>
        /// F_ARTCLIENT.AC_Categorie : 0 pour un tarif propre à un tiers (CT_Num renseigné),
        /// sinon l'indice de la catégorie tarifaire.
        /// </summary>
        internal enum TypeAC : short
        {
            Tiers = 0
        }

        /// <summary>
        /// F_ARTCLIENT.AC_Calcul : 1 quand le prix de vente est calculé (coefficient sur le prix de revient).
        /// </summary>
        internal enum CalculTAC : short
        {
            PrixCalcule = 1
        }
    }
}
