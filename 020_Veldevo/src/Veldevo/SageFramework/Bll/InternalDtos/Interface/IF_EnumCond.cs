/*
 * Internal get-only view of EC_Enumere and a nullable EC_Quantite.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_EnumCond
    {
        string EC_Enumere { get; }
        decimal? EC_Quantite { get; }
    }
}
