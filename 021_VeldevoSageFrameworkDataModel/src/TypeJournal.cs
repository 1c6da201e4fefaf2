/*
 * Journal kind: purchases, sales, treasury, general or situation, stored 0-4.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum TypeJournal
    {
        Achat = 0,
        Vente = 1,
        Tresorerie = 2,
        General = 3,
        Situation = 4
    }
}
