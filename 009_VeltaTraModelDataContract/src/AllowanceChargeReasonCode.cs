/*
 * Allowance and charge reason codes with explicit values; this is not a data contract, and 0
 * matches no member.
 */
namespace VeltaTra.Model.DataContract
{
    public enum AllowanceChargeReasonCode
    {
        RRR = 95,
        Escompte = 68,
        FraisDePort = 94
    }
}
