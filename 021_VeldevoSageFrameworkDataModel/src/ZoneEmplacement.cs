/*
 * Location zone: Aucun is 0, then A, B and C as 1-3.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum ZoneEmplacement
    {
        Aucun = 0, 
        A = 1, 
        B = 2,
        C = 3
    }
}
