/*
 * Get-only view pairing AR_Ref and TG_RefCF with AG_No1, AG_No2, TG_Prix and TG_Ref.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifGam
    {
        string AR_Ref { get; }
        string TG_RefCF { get; }
        int? AG_No1 { get; }
        int? AG_No2 { get; }
        decimal? TG_Prix { get; }
        string TG_Ref { get; }
    }
}
