/*
 * Two-member tax type; the member stored as 0 is the default.
 */
namespace Veldevo.SageFramework.DataModel
{
    public enum PeppolTaxTypeEnum
    {
        S = 0, 
        E = 1
    }
}
