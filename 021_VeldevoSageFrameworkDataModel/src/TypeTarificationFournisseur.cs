/*
 * Supplier pricing basis: quantity, amount or net price, stored 0-2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum TypeTarificationFournisseur
    {
        Quantite = 0,
        Montant = 1,
        PrixNet = 2
    }
}
