/*
 * Internal enum listing entity kinds, from AdresseLivraison to RegistreRevision, with no explicit
 * values assigned to any member.
 */
namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    /// <summary>
    /// Values are implicit, starting at 0 in declaration order, so inserting a member before
    /// another shifts the number of every later member.
    /// </summary>
    internal enum EntityType
    {
        AdresseLivraison,
        CompteAnalytique,
        CompteGeneral,
        ContactTiers,
        Ecriture,
        Journal,
        ReglementTiers,
        Taxe,
        Tiers,
        Famille,
        Article,
        ArticleFournisseur,
        Depot,
        Stock,
        StockGamme,
        LotSerie,
        Emplacement,
        Document,
        LigneDocument,
        TarifClient,
        TarifArticle,
        TarifFournisseur,
        NomenclatureArticle,
        Collaborateur,
        Remise,
        Banque,
        CompteBancaire,
        FichierLieArticle,
        FichierLieDocument,
        ContactBanque,
        CombinaisonGamme,
        BanqueTiers,
        RemiseFamilleClient,
        Abonnement,
        AbonnementEntete,
        AbonnementLigne,
        AbonnementPeriode,
        EnumereConditionnement,
        ConditionnementArticle,
        Calendrier,
        RegistreRevision
    }
}
