/*
 * Internal get-only view of an AR_Ref string and nullable TC_Prix.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifCondition
    {
        string AR_Ref { get; }
        decimal? TC_Prix { get; }
    }
}
