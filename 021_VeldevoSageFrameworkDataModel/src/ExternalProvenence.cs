/*
 * Source of an external record: none, bank, sales, purchases or API import.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum ExternalProvenence
    {
        Aucune = 0,
        Banque = 1,
        Vente = 2,
        Achat = 3,
        ImportAPI = 4
    }
}
