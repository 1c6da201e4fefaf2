/*
 * Internal get-only view of FT_TypeRem, FT_QteMont and FT_Remise, all nullable.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_FamTarif
    {
        short? FT_TypeRem { get; }
        short? FT_QteMont { get; }
        decimal? FT_Remise { get; }
    }
}
