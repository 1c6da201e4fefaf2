/*
 * Tax direction: deductible is 0 and collected is 1, the default.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum SensTaxe
    {
        Deductible = 0,
        Collecte = 1
    }
}
