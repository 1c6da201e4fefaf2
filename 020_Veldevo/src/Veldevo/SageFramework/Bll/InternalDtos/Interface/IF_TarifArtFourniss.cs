/*
 * Get-only view of ten fields including AR_Ref and CT_Num; IPrixUnitaireReader accepts it in the
 * second overloads of GetF_TarifQte and GetF_TarifGamme.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifArtFourniss
    {
        string AR_Ref { get; }
        decimal? AF_PrixAch { get; }
        short? AF_TypeRem { get; }
        decimal? AF_Remise { get; }
        decimal? AF_PrixDev { get; }
        short? AF_Devise { get; }
        string CT_Num { get; }
        short? AF_QteMont { get; }
        decimal? AF_Conversion { get; }
        decimal? AF_ConvDiv { get; }
    }
}
