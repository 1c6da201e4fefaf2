/*
 * Rule for the year's first week, stored as 0 to 2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum PremiereSemaineAnnee
    {
        CommencePremierJanvier = 0,
        PremiereSemaine4Jours = 1,
        PremiereSemaineEntiere = 2
    }
}
