/*
 * Holds the numbering rule for one kind of tiers: numbering type, length and root string, with no
 * check that Racine fits within Longueur.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class NumerotationTiers
    {
        public TypeTiers TypeTiers { get; set; }
        public TypeNumerotationTiers TypeNumerotationTiers { get; set; }
        public int Longueur { get; set; }
        public string Racine { get; set; }

        public NumerotationTiers()
        {

        }
    }

}
