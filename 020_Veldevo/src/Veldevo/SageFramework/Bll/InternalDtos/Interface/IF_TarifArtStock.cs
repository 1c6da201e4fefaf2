/*
 * Internal get-only view of AS_QteSto and AS_MontSto, both nullable decimals.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifArtStock
    {
        decimal? AS_QteSto { get; }
        decimal? AS_MontSto { get; }
    }
}
