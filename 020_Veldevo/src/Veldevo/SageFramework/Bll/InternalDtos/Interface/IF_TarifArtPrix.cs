/*
 * Internal get-only view exposing one nullable decimal, AR_PUNet.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifArtPrix
    {
        decimal? AR_PUNet { get; }
    }
}
