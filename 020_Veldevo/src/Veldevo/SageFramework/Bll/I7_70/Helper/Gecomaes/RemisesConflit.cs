namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    /// <summary>
    /// Choix de résolution des conflits de remises (P_PREFERENCES.PR_ChoixRemise, lu par
    /// Preferences.ChoixRemise). Les choix à partir de 6 font intervenir la remise de la famille
    /// tarifaire (F_FAMTARIF). Client et Fourniss désignent le même choix (remise de la famille du
    /// tiers), côté vente et côté achat.
    /// </summary>
    internal enum RemisesConflit
    {
        Toutes = 0,
        Tarif = 1,
        Client = 2,
        Fourniss = 2,
        Tiers = 3,
        ToutesPositives = 4,
        Cascade = 5,
        TarifAvecFamilleTarif = 6,
        TarifAndFamilleClient = 7,
        FamilleClientAndFamilleTarif = 8,
        FamilleTarif = 9,
        TiersAndFamilleTarif = 10,
        ToutesPositivesAvecFamilleTarif = 11,
        CascadeAvecFamilleTarif = 12
    }
}
