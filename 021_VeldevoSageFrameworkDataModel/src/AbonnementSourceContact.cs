/*
 * Subscription contact source: Modele is 0, so it is the default.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum AbonnementSourceContact
    {
        Modele = 0,
        Aucun = 1,
    }
}
