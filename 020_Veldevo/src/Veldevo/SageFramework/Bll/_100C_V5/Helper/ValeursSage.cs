namespace Veldevo.SageFramework.Bll._100C_V5
{
    /// <summary>
    /// F_DOCENTETE.DO_Cloture : 0 tant que le document n'est pas clôturé (valeur écrite à la création).
    /// </summary>
    internal enum ClotureDocument : short
    {
        NONCLOTURE = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_BLFact : 0, une facture par bon de livraison (valeur écrite à la création).
    /// </summary>
    internal enum BLFactFacture : short
    {
        Facture = 0
    }

    /// <summary>
    /// F_DOCENTETE.DO_Colisage : 1 colis par défaut.
    /// </summary>
    internal enum TypeColisAnalytique : short
    {
        Normal = 1
    }

    /// <summary>
    /// Indicateurs Sage stockés en nombre (P_ORGAVEN.D_Saisie, D_Confirme…) : 1 pour vrai.
    /// </summary>
    internal enum BooleanNumerique : short
    {
        True = 1
    }

    /// <summary>
    /// F_DOCLIGNE.DL_Remise0xREM_Type d'une ligne sans remise : 0.
    /// </summary>
    internal enum RemiseType : short
    {
        Aucune = 0
    }

    /// <summary>
    /// F_ARTICLE.AR_Type : 1 article à gamme, 2 ressource prestation (les types à partir de 2 sont
    /// des ressources).
    /// </summary>
    internal enum ArticleType : short
    {
        Gamme = 1,
        Prestation = 2
    }
}

namespace Veldevo.SageFramework.Bll._100C_V5
{
    /// <summary>
    /// Nombre maximal de lignes de document renvoyées par page (le plafond de PaginationHelper).
    /// </summary>
    internal static class GlobalConstants
    {
        internal const int MAX_ROWS_PER_PAGE_LIGNE_DOCUMENT = 1000;
    }
}
