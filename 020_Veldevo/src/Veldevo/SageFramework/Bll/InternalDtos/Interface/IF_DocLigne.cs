/*
 * Internal view exposing DL_No and DL_PrixRU, both nullable and settable.
 */
namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    internal interface IF_DocLigne
    {
        int? DL_No { get; set; }
        decimal? DL_PrixRU { get; set; }
    }
}
