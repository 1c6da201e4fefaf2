/*
 * Document line holding totals: quantity, gross and net weight, and amounts excluding (HT) and
 * including (TTC) tax.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class LigneTotal : LigneDocument
    {
        public LigneTotal(TypeDocument typeDocument) : base(typeDocument)
        {
        }

        public decimal Quantite { get; set; }
        public decimal PoidsBrut { get; set; }
        public decimal PoidsNet { get; set; }
        public decimal MontantHT { get; set; }
        public decimal MontantTTC { get; set; }
    }
}
