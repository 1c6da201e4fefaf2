/*
 * Product life-cycle stage: launch, maturity, decline, stored 0 to 2.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum Cycle
    {
        Lancement = 0, 
        Maturite = 1,
        Declin = 2
    }
}
