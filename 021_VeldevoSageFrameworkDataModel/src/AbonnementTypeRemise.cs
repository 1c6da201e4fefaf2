/*
 * Subscription discount kind: amount, percentage or quantity, stored 0 to 2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum AbonnementTypeRemise
    {
        Montant = 0,
        Pourcentage = 1,
        Quantite = 2
    }
}
