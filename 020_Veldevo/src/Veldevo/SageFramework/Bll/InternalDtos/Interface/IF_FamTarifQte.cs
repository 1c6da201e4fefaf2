/*
 * Internal get-only view holding FA_CodeFamille, FQ_RefCF, FQ_BorneSup, three value-and-type pairs
 * numbered 01 to 03, and the cbCreateur and cbModification fields.
 */
using System;

namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_FamTarifQte
    {
        string FA_CodeFamille { get; }
        string FQ_RefCF { get; }
        decimal? FQ_BorneSup { get; }
        decimal? FQ_Remise01REM_Valeur { get; }
        short? FQ_Remise01REM_Type { get; }
        decimal? FQ_Remise02REM_Valeur { get; }
        short? FQ_Remise02REM_Type { get; }
        decimal? FQ_Remise03REM_Valeur { get; }
        short? FQ_Remise03REM_Type { get; }
        string cbCreateur { get; }
        DateTime? cbModification { get; }
    }
}
