/*
 * First day of the week: Monday, Saturday or Sunday, stored 0-2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum PremierJourSemaine
    {
        Lundi = 0,
        Samedi = 1,
        Dimanche = 2
    }
}
