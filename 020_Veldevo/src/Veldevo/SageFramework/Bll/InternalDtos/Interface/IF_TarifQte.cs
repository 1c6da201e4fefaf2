/*
 * Get-only view with AR_Ref, TQ_RefCF, an FQ_BorneSup field that keeps the FQ prefix, three
 * value-and-type pairs numbered 01 to 03, TQ_PrixNet, and the cbCreateur and cbModification
 * fields.
 */
using System;

namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifQte
    {
        string AR_Ref { get; }
        string TQ_RefCF { get; }
        decimal? FQ_BorneSup { get; }
        decimal? TQ_Remise01REM_Valeur { get; }
        short? TQ_Remise01REM_Type { get; }
        decimal? TQ_Remise02REM_Valeur { get; }
        short? TQ_Remise02REM_Type { get; }
        decimal? TQ_Remise03REM_Valeur { get; }
        short? TQ_Remise03REM_Type { get; }
        decimal? TQ_PrixNet { get; }
        string cbCreateur { get; }
        DateTime? cbModification { get; }
    }
}
