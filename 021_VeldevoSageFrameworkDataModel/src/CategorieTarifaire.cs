/*
 * Data record for a price category: id, label, and whether its prices include tax.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class CategorieTarifaire
    {
        public short Id { get; set; }
        public string Intitule { get; set; }
        public bool EstPrixTTC { get; set; }
    }
}
