/*
 * Get-only view of eleven fields, all nullable shorts or decimals except the string CT_Num;
 * IPrixUnitaireReader takes it back as input to its quantity, gamme and condition lookups.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_TarifArtClient
    {
        short? AC_Calcul { get; }
        short? AC_Devise { get; }
        short? AC_PrixTTC { get; }
        short? AC_QteMont { get; }
        decimal? AC_PrixDev { get; }
        decimal? AC_PrixVen { get; }
        string CT_Num { get; }
        short? AC_Categorie { get; }
        decimal? AC_Coef { get; }
        short? AC_TypeRem { get; }
        decimal? AC_Remise { get; }
    }
}
