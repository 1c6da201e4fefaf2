// Stands in for Standard.Licensing.Customer of the Standard.Licensing package: the <Customer> element of a licence.
using System.Xml.Linq;

namespace Standard.Licensing
{
    public class Customer
    {
        private readonly XElement _element;

        internal Customer(XElement element)
        {
            _element = element;
        }

        public string Name => _element.Element("Name")?.Value;

        public string Company => _element.Element("Company")?.Value;

        public string Email => _element.Element("Email")?.Value;
    }
}
