/*
 * Internal get-only view of GS_MontSto and GS_QteSto, both nullable decimals.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifGamStock
    {
        decimal? GS_MontSto { get; }
        decimal? GS_QteSto { get; }
    }
}
