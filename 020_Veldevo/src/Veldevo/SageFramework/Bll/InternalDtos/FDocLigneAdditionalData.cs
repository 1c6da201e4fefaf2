using System;

namespace Veldevo.SageFramework.Bll.InternalDtos
{
    /// <summary>
    /// Serial or lot data carried alongside a document line; the lot fields can only be set from
    /// within the assembly.
    /// </summary>
    internal class FDocLigneAdditionalData
    {
        public FDocLigneAdditionalData()
        {
        }

        /// <summary>
        /// Numero de lot serie associe
        /// </summary>
        public string NumLotSerie { get; set; }
        /// <summary>
        /// Complement de description du lot serie associe
        /// </summary>
        public string ComplementLotSerie { get; internal set; }

        /// <summary>
        /// Date de fabrication du lot serie associe
        /// </summary>
        public DateTime? DateFabrication { get; internal set; }

        /// <summary>
        /// Date de peremption du lot serie associe
        /// </summary>
        public DateTime? DatePeremption { get; internal set; }
    }
}
