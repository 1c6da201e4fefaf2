/*
 * Subscription period state: generated, not generated, suspended, or renewal.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum AbonnementEtatPeriodicite
    {
        Generee = 0,
        NonGeneree = 1,
        Suspendue = 2,
        Renouvellement = 3
    }
}
