/*
 * Internal get-only view of AR_Ref, a nullable int CO_No and EC_Quantite.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface If_Condition
    {
        string AR_Ref { get; }
        int? CO_No { get; }
        decimal? EC_Quantite { get; }
    }
}
