/*
 * Stored as short; Aucun is 0, then four countries 1 to 4.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum CodePaysControleCle : short
    {
        Aucun = 0,
        France = 1,
        Espagne = 2,
        Portugal = 3,
        Belgique = 4
    }
}
