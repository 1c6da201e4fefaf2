/*
 * Get-only view of D_Intitule, D_Cours, D_CodeISO and D_Mode, returned by GetDevise.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IP_Devise
    {
        string D_Intitule { get; }
        decimal? D_Cours { get; }
        string D_CodeISO { get; }
        short? D_Mode { get; }
    }
}
