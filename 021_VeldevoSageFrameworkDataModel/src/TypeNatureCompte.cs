namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Nature of a general account; 0 means none, values run up to 14.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning (path = only in those files):
    // Aucune <- General
    public enum TypeNatureCompte
    {
        Aucune = 0,
        Client = 1,
        Fournisseur = 2,
        Salarie = 3,
        Banque = 4,
        Caisse = 5,
        AmortissementProvision = 6,
        ResultatBilan = 7,
        Charge = 8,
        Produit = 9,
        ResultatGestion = 10,
        Immobilisation = 11,
        Capitaux = 12,
        Stock = 13, 
        Titre = 14
    }
}
