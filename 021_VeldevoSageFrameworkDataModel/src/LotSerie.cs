/*
 * Lot or serial number of one article in one depot, with its expiry and manufacturing dates,
 * quantities, a movement type and audit fields.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LotSerie
    {
        public string RefArticle { get; set; }
        public string NumLotSerie { get; set; }
        public string Complement { get; set; }
        public DateTime DatePeremption { get; set; }
        public DateTime DateFabrication { get; set; }
        public decimal Quantite { get; set; }
        /// <summary>
        /// Read next to Quantite and QuantiteReserve; EstEpuise is a separate flag, not derived
        /// here.
        /// </summary>
        public decimal QuantiteRestante { get; set; }
        public decimal QuantiteReserve { get; set; }
        public bool EstEpuise { get; set; }
        public int IdDepot { get; set; }
        public TypeMouvement TypeMouvement { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
    }
}
