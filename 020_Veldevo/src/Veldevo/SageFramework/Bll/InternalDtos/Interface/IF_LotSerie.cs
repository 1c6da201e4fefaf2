using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Bll.InternalDtos.Interface
{
    /// <summary>
    /// Links a lot or serial number to a document line.
    /// </summary>
    internal interface IF_LotSerie
    {
        //
        // Résumé :
        //     Identifiant de la ligne d'article
        int? DL_NoIn { get; set; }
    }
}
