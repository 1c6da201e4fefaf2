/*
 * Numbering settings for one kind of third party: numbering type, length and root, plus its
 * general account setting.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
    public class ParametresTiers
    {
        public TypeTiers TypeTiers { get; set; }
        public TypeNumerotationTiers TypeNumerotationTiers { get; set; }
        public int Longueur { get; set; }
        public string Racine { get; set; }
        public ParametrageCompteGeneralTiers ParametrageCompteGeneral { get; set; }
    }
}
