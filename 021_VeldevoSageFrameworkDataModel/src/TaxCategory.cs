/*
 * Defines a tax category with an id, a rate and a scheme, where TaxScheme holds only its own id.
 */
namespace Veldevo.SageFramework.DataModel
{
    public class TaxCategory
    {
        public string ID { get; set; }

        public decimal Percent { get; set; }

        public TaxScheme TaxScheme { get; set; }
    }

    public class TaxScheme
    {
        public string ID { get; set; }
    }
}
