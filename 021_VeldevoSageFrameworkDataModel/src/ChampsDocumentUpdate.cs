namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Document header fields that an update may change; values name one field each.
    /// </summary>
    public enum ChampsDocumentUpdate
    {
        Statut = 0,
        DateLivraison = 1,
        Reference = 2,
        Affaire = 3, 
        Representant = 4,
        Expedition = 5,
        Entete1 = 6,
        Entete2 = 7,
        Entete3 = 8,
        Entete4 = 9,
        Depot = 10,
        Escompte = 11
    }
}
