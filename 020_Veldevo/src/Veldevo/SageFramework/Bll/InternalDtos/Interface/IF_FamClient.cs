/*
 * Internal get-only view exposing one nullable decimal, FC_Remise.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_FamClient
    {
        decimal? FC_Remise { get; }
    }
}
