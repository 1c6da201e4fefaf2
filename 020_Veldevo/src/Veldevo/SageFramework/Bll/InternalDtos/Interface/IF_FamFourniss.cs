/*
 * Public interface of fifteen properties, all with getters and setters, including FA_CodeFamille
 * and CT_Num; whereas IF_FamClient and IF_FamTarif are internal and get-only, every value here can
 * be assigned.
 */
using System.Runtime.CompilerServices;

namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    public interface IF_FamFourniss
    {
        string FA_CodeFamille { get; set; }
        string CT_Num { get; set; }
        short? FF_Unite { get; set; }
        decimal? FF_Conversion { get; set; }
        short? FF_DelaiAppro { get; set; }
        short? FF_Garantie { get; set; }
        decimal? FF_Colisage { get; set; }
        decimal? FF_QteMini { get; set; }
        short? FF_QteMont { get; set; }
        short? EG_Champ { get; set; }
        short? FF_Principal { get; set; }
        short? FF_Devise { get; set; }
        decimal? FF_Remise { get; set; }
        decimal? FF_ConvDiv { get; set; }
        short? FF_TypeRem { get; set; }
    }
}
